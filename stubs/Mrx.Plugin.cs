// Stand-in for the CAD system's plug-in API: each call only writes a line.
using System;
using System.Runtime.InteropServices;

namespace Mrx.Plugin
{
    public struct Point
    {
        public double X, Y, Z;
        public Point(double x, double y, double z) { X = x; Y = y; Z = z; }
        public override string ToString() => $"({X},{Y},{Z})";
    }

    public static class CCreateObject
    {
        static ulong lastId;
        public static ulong CreatePline(ref Point first, int count, bool closed)
        {
            var pts = string.Join(" ", MemoryMarshal.CreateReadOnlySpan(ref first, count).ToArray());
            Console.WriteLine($"{++lastId}: pline {pts} closed={closed}");
            return lastId;
        }
        public static void ObjectTransform_Z(ulong id, double angle)
        {
            Console.WriteLine($"{id}: turn {angle}");
        }
        public static void ObjectMove(ulong id, Point from, Point to)
        {
            Console.WriteLine($"{id}: move {from} {to}");
        }
    }

    public static class Tools
    {
        public static void AddXData(ulong id, string key, string value)
        {
            Console.WriteLine($"{id}: xdata {key}={value}");
        }
    }
}
