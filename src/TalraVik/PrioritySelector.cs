/*
 * Wraps a native selector that picks one qualifier from a list, given a context and a fallback
 * default qualifier. Its static constructor finds the native class, runs the class initializer and
 * resolves the handles for Select and the constructor, so all of them are set before any instance
 * is used.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;

namespace TalraVik;

public class PrioritySelector : Selector
{
	private static readonly IntPtr NativeMethodInfoPtr_Select_Public_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public override unsafe IQualifier Select(IAIContext context, IList<IQualifier> qualifiers, IDefaultQualifier defaultQualifier)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The three arguments go to the native side as an array of object pointers, in the same
		// order as the native method's parameters.
		IntPtr* ptr = stackalloc IntPtr[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(qualifiers);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(defaultQualifier);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Select_Public_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (obj == IntPtr.Zero) ? null : new IQualifier(obj);
	}

	public unsafe PrioritySelector()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PrioritySelector>.NativeClassPtr))
	{
		// The chained constructor only allocates the native object, so the native parameterless
		// constructor is invoked here on that fresh instance.
		IntPtr exc;
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static PrioritySelector()
	{
		Il2CppClassPointerStore<PrioritySelector>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "PrioritySelector");
		// Runs the native static initialization before any method lookup or call on this class.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PrioritySelector>.NativeClassPtr);
		NativeMethodInfoPtr_Select_Public_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PrioritySelector>.NativeClassPtr, 100663582);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PrioritySelector>.NativeClassPtr, 100663583);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or constructing it again.
	/// </summary>
	public PrioritySelector(IntPtr pointer)
		: base(pointer)
	{
	}
}
