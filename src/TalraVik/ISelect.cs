/*
 * Wraps a native IL2CPP object that exposes an id and a Select operation, and forwards each
 * managed call into the native runtime. The static constructor resolves the native class and both
 * method handles once. Each member then looks up the object's own override of that method with
 * il2cpp_object_get_virtual_method, invokes it, and rethrows any native exception as a managed
 * one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik;

public class ISelect : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_get_id_Public_Abstract_Virtual_New_Guid_0;

	private static readonly IntPtr NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0;

	public virtual unsafe Il2CppSystem.Guid id
	{
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_id_Public_Abstract_Virtual_New_Guid_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native call returns a boxed Guid, so unboxing gives a pointer to the value, and
			// the value is copied out from there.
			return *(Il2CppSystem.Guid*)(void*)IL2CPP.il2cpp_object_unbox(obj);
		}
	}

	public virtual unsafe IAction Select(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
		IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer from the native side becomes null. Any other result is wrapped as IAction
		// without its concrete native type being checked.
		return (obj == IntPtr.Zero) ? null : new IAction(obj);
	}

	static ISelect()
	{
		Il2CppClassPointerStore<ISelect>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ISelect");
		NativeMethodInfoPtr_get_id_Public_Abstract_Virtual_New_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISelect>.NativeClassPtr, 100663569);
		NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ISelect>.NativeClassPtr, 100663570);
	}

	public ISelect(IntPtr pointer)
		: base(pointer)
	{
	}
}
