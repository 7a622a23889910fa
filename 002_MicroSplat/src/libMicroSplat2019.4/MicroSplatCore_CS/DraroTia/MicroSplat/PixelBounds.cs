/*
 * Gives managed code a view of a native IL2CPP value type that holds four integer bounds, with the
 * same memory layout. A static constructor looks up the native class, runs its initializer, and
 * stores a field handle for each bound.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace DraroTia.MicroSplat;

/// <summary>
/// Explicit offsets put the four ints at 0, 4, 8 and 12, for 16 bytes in total, so the layout stays
/// fixed for native interop.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 16)]
public struct PixelBounds
{
	private static readonly IntPtr NativeFieldInfoPtr_xmin;

	[FieldOffset(0)]
	public int xmin;

	private static readonly IntPtr NativeFieldInfoPtr_xmax;

	[FieldOffset(4)]
	public int xmax;

	private static readonly IntPtr NativeFieldInfoPtr_ymin;

	[FieldOffset(8)]
	public int ymin;

	private static readonly IntPtr NativeFieldInfoPtr_ymax;

	[FieldOffset(12)]
	public int ymax;

	static PixelBounds()
	{
		Il2CppClassPointerStore<PixelBounds>.NativeClassPtr = IL2CPP.GetIl2CppClass("DraroTia.MicroSplat.Core.dll", "DraroTia.MicroSplat", "PixelBounds");
		// Runs the native class initializer once the class pointer is stored, before the field
		// lookups that use the same pointer.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PixelBounds>.NativeClassPtr);
		NativeFieldInfoPtr_xmin = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PixelBounds>.NativeClassPtr, "xmin");
		NativeFieldInfoPtr_xmax = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PixelBounds>.NativeClassPtr, "xmax");
		NativeFieldInfoPtr_ymin = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PixelBounds>.NativeClassPtr, "ymin");
		NativeFieldInfoPtr_ymax = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PixelBounds>.NativeClassPtr, "ymax");
	}
}
