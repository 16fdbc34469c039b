/*
 * Wraps a native marker attribute that holds no data, only a parameterless constructor.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik;

public sealed class HiddenAttribute : Il2CppSystem.Attribute
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Allocates the native object and runs its native constructor. The IntPtr constructor only
	/// wraps an existing object.
	/// </summary>
	public unsafe HiddenAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HiddenAttribute>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		void** param = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static HiddenAttribute()
	{
		Il2CppClassPointerStore<HiddenAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "HiddenAttribute");
		// Runs the native class initializer before the constructor is resolved by its token.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<HiddenAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HiddenAttribute>.NativeClassPtr, 100663549);
	}

	public HiddenAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
