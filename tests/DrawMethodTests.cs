/*
 * Runs the plug-in's draw action against the logging stubs and compares the captured console text:
 * a full value set gives one tagged, turned and moved polyline, an empty set falls back to the
 * host's default road, and a partial set throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class DrawMethodTests
{
    static (string[], List<ulong>, string) Draw(Dictionary<string, double> dic)
    {
        var (names, draw) = new DrawMethod_PYSzf.DrawMethod_PYSzf().DrawMethod();
        var ids = new List<ulong>();
        var output = new StringWriter();
        // Redirects console output so the stub's lines are captured.
        Console.SetOut(output);
        draw(new Dictionary<string, string> { ["名称"] = "排烟" }, dic, ids);
        return (names, ids, output.ToString());
    }

    [Fact]
    public void DrawsTurnedMovedAndTaggedSection()
    {
        var (names, ids, output) = Draw(new Dictionary<string, double> { ["H1"] = 1, ["PYSW"] = 2, ["PYH"] = 3, ["W1"] = 4, ["x"] = 10, ["y"] = 20, ["z"] = 30, ["北偏角"] = 1, ["右偏角"] = 180 });
        Assert.Equal(new[] { "PYSzf" }, names);
        var id = Assert.Single(ids);
        var expected = "pline (-4,0,-1) (-4,0,-4) (-6,0,-4) (-6,0,-1) closed=True|turn 1.5882496193148397|move (0,0,0) (10,20,30)|xdata 名称=排烟|xdata H1=1|xdata PYSW=2|xdata PYH=3|xdata W1=4|xdata x=10|xdata y=20|xdata z=30|xdata 北偏角=1|xdata 右偏角=180";
        // Each fragment becomes its own line, prefixed with the single new id.
        Assert.Equal($"{id}: {expected.Replace("|", $"\n{id}: ")}\n", output);
    }

    [Fact]
    public void EmptySetHandsOverAndPartialSetThrows()
    {
        var (_, ids, output) = Draw(new Dictionary<string, double>());
        Assert.Empty(ids);
        Assert.Equal("BuildRoad: default road for DrawMethod_PYSzf\n", output);
        // A set holding only H1 fails on a missing key.
        Assert.Throws<KeyNotFoundException>(() => Draw(new Dictionary<string, double> { ["H1"] = 1 }));
    }
}
