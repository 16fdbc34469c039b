/*
 * Proxies a native CompositeAction subclass that adds Terminate. Terminate sends a context to the
 * native method through its stored handle and rethrows any exception that native code raises. The
 * parameterless constructor first allocates the native object and then runs its native
 * constructor. The static constructor resolves the class and both handles before any of these
 * members can be used.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik;

public class TerminableCompositeAction : CompositeAction
{
	private static readonly IntPtr NativeMethodInfoPtr_Terminate_Public_Virtual_Final_New_Void_IAIContext_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Sends the context as a single native argument; a null context becomes a zero pointer.
	/// </summary>
	public unsafe virtual void Terminate(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(context);
		// Calls exactly the method the handle names; there is no vtable lookup on the instance.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Terminate_Public_Virtual_Final_New_Void_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocation and the native constructor call are separate steps; skipping the second would
	/// leave the native object's state unset.
	/// </summary>
	public unsafe TerminableCompositeAction()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TerminableCompositeAction>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static TerminableCompositeAction()
	{
		Il2CppClassPointerStore<TerminableCompositeAction>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "TerminableCompositeAction");
		// Initialises the native class so its static state is ready before the method handles are
		// looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TerminableCompositeAction>.NativeClassPtr);
		NativeMethodInfoPtr_Terminate_Public_Virtual_Final_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TerminableCompositeAction>.NativeClassPtr, 100663452);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TerminableCompositeAction>.NativeClassPtr, 100663453);
	}

	public TerminableCompositeAction(IntPtr pointer)
		: base(pointer)
	{
	}
}
