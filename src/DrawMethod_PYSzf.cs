/*
 * Draws a closed rectangle in the local XZ plane, turns it about Z by the summed angles, moves it
 * to (x,y,z), tags it with every legend and parameter entry, and records its id. An empty
 * parameter dictionary goes to BuildRoad instead.
 */
using System;
using System.Collections.Generic;
using MainFormWithIterface;

namespace DrawMethod_PYSzf
{
    public class DrawMethod_PYSzf : IDrawMethod
    {
        public (string[], Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>>) DrawMethod()
        {
            return (new string[] { "PYSzf" },
                (a, b, c) => { Draw(a, b, c); });
        }
        void Draw(Dictionary<string, string> legendDic, Dictionary<string,double> dic,List<ulong> tempIds)
        {
            // When parameters are present, each key read below must exist, or the indexer throws
            // KeyNotFoundException.
            if (dic.Count == 0) { BuildRoadExtension.BuildRoad(this, tempIds); return; }
            double h1 = dic["H1"];
            double width = dic["PYSW"];
            double height = dic["PYH"];
            double w1 = dic["W1"];
            double x = dic["x"];
            double y = dic["y"];
            double z = dic["z"];
            double beiPianJiao = dic["北偏角"] * Math.PI / 180;
            //右偏角数值应该是从北顺时针到y坐标轴正方向的角度
            double youPianJiao = dic["右偏角"] * Math.PI / 180;
            // The corners span x from -w1 to -w1-width and z from -h1 down to -h1-height, so the
            // rectangle sits beside and below the origin.
            Mrx.Plugin.Point[] pts = new Mrx.Plugin.Point[] {
                new Mrx.Plugin.Point(-w1,0,-h1),
                new Mrx.Plugin.Point(-w1,0,-h1-height),
                new Mrx.Plugin.Point(-w1-width,0,-h1-height),
                new Mrx.Plugin.Point(-w1-width,0,-h1) };
            var id = Mrx.Plugin.CCreateObject.CreatePline(ref pts[0], pts.Length, true);
            // Angles summing to 90° give zero rotation.
            Mrx.Plugin.CCreateObject.ObjectTransform_Z(id, (beiPianJiao + youPianJiao) - Math.PI / 2);
            Mrx.Plugin.CCreateObject.ObjectMove(id, new Mrx.Plugin.Point(), new Mrx.Plugin.Point(x, y, z));
            foreach (var item in legendDic)
            {
                Mrx.Plugin.Tools.AddXData(id, item.Key, item.Value);
            }
            foreach (var item in dic)
            {
                // Numbers are stored as text using current-culture formatting.
                Mrx.Plugin.Tools.AddXData(id, item.Key, item.Value.ToString());
            }
            tempIds.Add(id);
        }
    }
}
