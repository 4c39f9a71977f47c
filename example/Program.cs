/*
 * Prints the plug-in's names, sorts key=value arguments into numeric values or text legends, and
 * draws with an empty id list.
 */
#:project ../src/DrawMethod_PYSzf.csproj
using System;
using System.Collections.Generic;

var (names, draw) = new DrawMethod_PYSzf.DrawMethod_PYSzf().DrawMethod();
Console.WriteLine(string.Join(", ", names));
var legendDic = new Dictionary<string, string>();
var dic = new Dictionary<string, double>();
foreach (var arg in args)
{
    var pair = arg.Split('=', 2);
    // A repeated key keeps its last value.
    if (double.TryParse(pair[1], out var value)) dic[pair[0]] = value;
    else legendDic[pair[0]] = pair[1];
}
draw(legendDic, dic, new List<ulong>());
