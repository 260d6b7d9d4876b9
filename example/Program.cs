// Prints the pen samples given as arguments, each fired as onPenData by a stand-in pad and
// received through ITabletEvents2_Event.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using StandIn;
using wgssSTU;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- x,y,pressure [x,y,pressure ...]");
    return 1;
}

Pad pad = new Pad();

// The runtime's one step on Windows, when a caller adds a handler on the native tablet object:
// the _Event interface's attribute names the provider to create for that object.
ComEventInterfaceAttribute attribute = typeof(ITabletEvents2_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
ITabletEvents2_Event tablet = (ITabletEvents2_Event)Activator.CreateInstance(attribute.EventProvider, pad);

tablet.onPenData += penData => Console.WriteLine($"pen x={penData.x} y={penData.y} pressure={penData.pressure}");

foreach (string sample in args)
{
    string[] values = sample.Split(',');
    PenData penData = new PenData { x = ushort.Parse(values[0]), y = ushort.Parse(values[1]), pressure = ushort.Parse(values[2]) };
    pad.Fire<ITabletEvents2>(sink => sink.onPenData(penData));
}
return 0;
