// Stand-in for the host program that loads the plug-ins; it draws nothing.
using System;
using System.Collections.Generic;

namespace MainFormWithIterface
{
    public interface IDrawMethod
    {
        (string[], Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>>) DrawMethod();
    }

    public static class BuildRoadExtension
    {
        public static void BuildRoad(this IDrawMethod method, List<ulong> tempIds)
        {
            Console.WriteLine("BuildRoad: default road for " + method.GetType().Name);
        }
    }
}
