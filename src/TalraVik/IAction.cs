/*
 * Wraps a native action type whose only method, Execute, runs against a context.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

public class IAction : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_IAIContext_0;

	/// <summary>
	/// A null context is passed on as a null pointer, but a wrapper with no native object is
	/// rejected first.
	/// </summary>
	public virtual unsafe void Execute(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(context);
		// The implementation is looked up on the object's own native class before the call, so
		// whichever concrete class the object belongs to supplies the body.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static IAction()
	{
		Il2CppClassPointerStore<IAction>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "IAction");
		NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IAction>.NativeClassPtr, 100663550);
	}

	public IAction(IntPtr pointer)
		: base(pointer)
	{
	}
}
