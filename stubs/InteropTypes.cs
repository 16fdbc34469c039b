// Stand-in for the game's interop runtime library (Il2CppInterop): not the real host. The managed
// wrapper base, native arrays and the name attribute, as the proxies call them.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using NativeRuntime = Il2CppInterop.Runtime.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes
{
	/// <summary>A managed wrapper around a native object; pointer 0 means it holds none.</summary>
	public abstract class Il2CppObjectBase
	{
		protected Il2CppObjectBase(IntPtr pointer)
		{
			Pointer = pointer;
		}

		public IntPtr Pointer { get; }

		/// <summary>The same native object seen through another proxy type.</summary>
		public T Cast<T>() where T : Il2CppObjectBase => (T)Activator.CreateInstance(typeof(T), Pointer);
	}
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
	public class Il2CppArrayBase<T> : Il2CppObjectBase
	{
		public Il2CppArrayBase(IntPtr pointer)
			: base(pointer)
		{
		}

		public static Il2CppArrayBase<T> WrapNativeGenericArrayPointer(IntPtr pointer) => pointer == 0 ? null : new Il2CppArrayBase<T>(pointer);
	}

	/// <summary>A native array of object pointers.</summary>
	public class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
	{
		public Il2CppReferenceArray(T[] arr)
			: base(NativeRuntime.NewArray(arr.Select(IL2CPP.Il2CppObjectBaseToPtr).ToArray()))
		{
		}
	}
}

namespace Il2CppInterop.Common.Attributes
{
	/// <summary>The native name of a type whose name is not a C# identifier.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class ObfuscatedNameAttribute : Attribute
	{
		public ObfuscatedNameAttribute(string obfuscatedName)
		{
			ObfuscatedName = obfuscatedName;
		}

		public string ObfuscatedName { get; }
	}
}
