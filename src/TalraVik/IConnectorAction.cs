/*
 * Proxies a native interface with one method, Select. Select gives a context to the implementing
 * native object's override and wraps the native action it returns. The static constructor resolves
 * the class pointer and the method handle that Select needs.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik;

public class IConnectorAction : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0;

	/// <summary>
	/// Dispatches through the instance's vtable so that the implementing class's Select runs.
	/// </summary>
	public unsafe virtual IAction Select(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(context);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer from native code becomes null, so callers never get a wrapper around no
		// object.
		return (result != IntPtr.Zero) ? new IAction(result) : null;
	}

	static IConnectorAction()
	{
		Il2CppClassPointerStore<IConnectorAction>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "IConnectorAction");
		// The handle refers to the interface's declaration, which the vtable lookup in Select
		// resolves for each instance.
		NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IConnectorAction>.NativeClassPtr, 100663459);
	}

	public IConnectorAction(IntPtr pointer)
		: base(pointer)
	{
	}
}
