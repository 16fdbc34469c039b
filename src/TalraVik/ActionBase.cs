/*
 * Wraps a native IL2CPP class in a managed proxy. The static constructor resolves the class
 * pointer and the method handles once. Each later call packs its arguments into a native pointer
 * array, invokes the native method, and turns any native exception into a managed throw. Execute
 * is looked up through the instance's vtable, so an override in a native subclass runs.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik;

public class ActionBase : Il2CppSystem.Object
{
	private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_IAIContext_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	public unsafe virtual void Execute(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// One slot per parameter; a null context goes through as a zero pointer.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(context);
		// Looking up the virtual method on this instance selects the most derived native Execute
		// rather than the base definition.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		// A non-zero exception pointer from the native call becomes a thrown managed exception;
		// zero means the call succeeded.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates the native object through the pointer constructor first, then runs the native
	/// constructor on that object.
	/// </summary>
	public unsafe ActionBase()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionBase>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static ActionBase()
	{
		// Must come first: class initialisation and both token lookups need this class pointer.
		Il2CppClassPointerStore<ActionBase>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ActionBase");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionBase>.NativeClassPtr);
		NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionBase>.NativeClassPtr, 100663460);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionBase>.NativeClassPtr, 100663461);
	}

	/// <summary>
	/// Wraps an existing native object without allocating anything or running a native constructor.
	/// </summary>
	public ActionBase(IntPtr pointer)
		: base(pointer)
	{
	}
}
