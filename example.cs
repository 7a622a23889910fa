/*
 * Exercises TimeOfDay on stub engine types: two drops print their destroy flags, and the private
 * Update runs in edit mode and then in play mode, printing the sun's rotation each time.
 */
#:project .
using System.Reflection;
using DraroTia.MicroSplat;
using DraroTia.MicroVerseCore.Demo.TimeOfDay;
using Il2CppInterop.Runtime;
using UnityEngine;

RenderSettings.sun = new Light();
var first = new TimeOfDay();
first.Execute(out bool destroy);
Console.WriteLine($"first drop destroyed: {destroy}");
// Update is non-public, so it is fetched by reflection.
var update = typeof(TimeOfDay).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance)!;
first.transform.rotation = new(0, 1, 0, 0);
update.Invoke(first, null);
Console.WriteLine($"sun in edit mode: {RenderSettings.sun.transform.rotation}");
Application.isPlaying = true;
first.transform.rotation = new(1, 0, 0, 0);
update.Invoke(first, null);
Console.WriteLine($"sun in play mode: {RenderSettings.sun.transform.rotation}");
var second = new TimeOfDay();
second.transform.rotation = new(0, 0, 1, 0);
second.Execute(out destroy);
Console.WriteLine($"second drop destroyed: {destroy}, first anchor: {first.transform.rotation}");
// Reading the field first runs PixelBounds' class constructor through the store's static
// constructor.
Console.WriteLine($"PixelBounds bound: {Il2CppClassPointerStore<PixelBounds>.NativeClassPtr != IntPtr.Zero}");
