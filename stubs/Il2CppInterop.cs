// Stand-in for Il2CppInterop over the game's IL2CPP runtime: a loaded assembly stands for the native image, a handle for a native pointer.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Runtime.InteropTypes { }

namespace Il2CppInterop.Runtime.Runtime { }

namespace Il2CppInterop.Runtime
{
	public static class Il2CppClassPointerStore<T>
	{
		public static IntPtr NativeClassPtr;

		static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
	}

	public static class IL2CPP
	{
		public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className) =>
			Type.GetType($"{namespaceName}.{className}, {Path.GetFileNameWithoutExtension(assemblyName)}")?.TypeHandle.Value ?? IntPtr.Zero;

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) =>
			Type.GetTypeFromHandle(RuntimeTypeHandle.FromIntPtr(clazz))?.GetField(fieldName)?.FieldHandle.Value ?? IntPtr.Zero;

		/// <summary>
		/// Runs the managed static constructor, not a native class initialiser.
		/// </summary>
		public static void il2cpp_runtime_class_init(IntPtr klass) => RuntimeHelpers.RunClassConstructor(RuntimeTypeHandle.FromIntPtr(klass));
	}
}
