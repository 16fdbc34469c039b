/*
 * Managed proxy for the native Selector base class. Select forwards its three arguments to a
 * native method that is found by name and signature, and virtual lookup then selects the override
 * that the object's class provides.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;

namespace TalraVik;

/// <summary>
/// Native base of the selectors. Select is abstract natively, so each call reaches the override of
/// the object's class.
/// </summary>
public class Selector : Il2CppSystem.Object
{
	private static readonly IntPtr NativeMethodInfoPtr_Select_Public_Abstract_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0;

	public virtual unsafe IQualifier Select(IAIContext context, IList<IQualifier> qualifiers, IDefaultQualifier defaultQualifier)
	{
		// The result is discarded: the call only throws early when this wrapper holds no native
		// object.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* ptr = stackalloc IntPtr[3];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(qualifiers);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(defaultQualifier);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Select_Public_Abstract_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer becomes null instead of an IQualifier wrapper that holds no native
		// object.
		return (obj == IntPtr.Zero) ? null : new IQualifier(obj);
	}

	static Selector()
	{
		Il2CppClassPointerStore<Selector>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "Selector");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Selector>.NativeClassPtr);
		// The method is found by its name, return type and parameter type names rather than by a
		// token, and these strings choose the native overload.
		NativeMethodInfoPtr_Select_Public_Abstract_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<Selector>.NativeClassPtr, false, "Select", "TalraVik.IQualifier", new string[] { "TalraVik.IAIContext", "System.Collections.Generic.IList<TalraVik.IQualifier>", "TalraVik.IDefaultQualifier" });
	}

	public Selector(IntPtr pointer)
		: base(pointer)
	{
	}
}
