/*
 * Lets managed code call a native qualifier's action property and its Score method. Static
 * construction looks up the native class and three method handles by name, return type and
 * parameter types. Each member then finds the instance's override of its handle and passes any
 * argument as an array of native pointers. It raises any native exception before it reads the
 * result.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

/// <summary>
/// Native interface exposed as a class; each member is resolved against the object's class before
/// the call.
/// </summary>
public class IQualifier : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_get_action_Public_Abstract_Virtual_New_IAction_0;

	private static readonly nint NativeMethodInfoPtr_set_action_Public_Abstract_Virtual_New_Void_IAction_0;

	private static readonly nint NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_IAIContext_0;

	public virtual unsafe IAction action
	{
		get
		{
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_get_action_Public_Abstract_Virtual_New_IAction_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A zero pointer means the native action is null. Otherwise a new wrapper is made over
			// the same native object, so two reads give distinct wrapper instances for one object.
			return (intPtr == IntPtr.Zero) ? null : new IAction(intPtr);
		}
		set
		{
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_set_action_Public_Abstract_Virtual_New_Void_IAction_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public virtual unsafe float Score(IAIContext context)
	{
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The float result comes back boxed, and unboxing gives a pointer to the value, which is
		// read directly.
		return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	static IQualifier()
	{
		// The static constructor runs before first use, so every member above sees these handles
		// already set.
		Il2CppClassPointerStore<IQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "IQualifier");
		NativeMethodInfoPtr_get_action_Public_Abstract_Virtual_New_IAction_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IQualifier>.NativeClassPtr, false, "get_action", "TalraVik.IAction", new string[0]);
		NativeMethodInfoPtr_set_action_Public_Abstract_Virtual_New_Void_IAction_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IQualifier>.NativeClassPtr, false, "set_action", "System.Void", new string[] { "TalraVik.IAction" });
		NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_IAIContext_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IQualifier>.NativeClassPtr, false, "Score", "System.Single", new string[] { "TalraVik.IAIContext" });
	}

	public IQualifier(IntPtr pointer)
		: base(pointer)
	{
	}
}
