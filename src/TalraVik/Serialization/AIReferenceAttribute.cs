/*
 * Wraps a native IL2CPP attribute class so managed code can create instances of it. The static
 * constructor looks up the native class and its parameterless constructor once. The public
 * constructor allocates a native object through the pointer-taking constructor, runs that cached
 * native constructor on it, and rethrows any native exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik.Serialization;

public sealed class AIReferenceAttribute : MemberEditorAttribute
{
	//
	// Fields
	//
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	//
	// Methods
	//
	public unsafe AIReferenceAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AIReferenceAttribute>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(AIReferenceAttribute.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static AIReferenceAttribute()
	{
		Il2CppClassPointerStore<AIReferenceAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Serialization", "AIReferenceAttribute");
		// The class is initialized before its constructor is looked up, so later native calls see
		// it ready.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AIReferenceAttribute>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIReferenceAttribute>.NativeClassPtr, 100663660);
	}

	//
	// Constructors
	//
	public AIReferenceAttribute(nint pointer) : base(pointer)
	{
	}
}
