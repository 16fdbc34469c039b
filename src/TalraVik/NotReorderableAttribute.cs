/*
 * Exposes a native attribute class from TalraVik.dll to managed code. The static constructor finds
 * the class and its constructor, and the parameterless constructor allocates a native object,
 * wraps it and then runs the native constructor on it.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;

namespace TalraVik;

public sealed class NotReorderableAttribute : Il2CppSystem.Attribute
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe NotReorderableAttribute()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NotReorderableAttribute>.NativeClassPtr))
	{
		// Any exception the native constructor raises lands in exc and is rethrown here as a
		// managed exception.
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static NotReorderableAttribute()
	{
		Il2CppClassPointerStore<NotReorderableAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "NotReorderableAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NotReorderableAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NotReorderableAttribute>.NativeClassPtr, 100663597);
	}

	public NotReorderableAttribute(IntPtr pointer)
		: base(pointer)
	{
	}
}
