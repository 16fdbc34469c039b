/*
 * Proxies a generic native class derived from the ActionBase generic proxy, with separate static
 * state for each closed TContext. The static constructor builds the closed native class from
 * "TerminableActionBase`1" and TContext's native type, initialises it, and resolves its handles by
 * token. The parameterless constructor allocates an instance of that closed class and then runs
 * its native constructor.
 */
using System;
using TalraVik;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik;

public class TerminableActionBase<TContext> : ActionBase<TContext> where TContext : class
{
	private static readonly IntPtr NativeMethodInfoPtr_Terminate_Public_Abstract_Virtual_New_Void_TContext_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	/// <summary>
	/// Passing the new pointer through the pointer constructor stops the base proxy from allocating
	/// a second native object.
	/// </summary>
	public unsafe TerminableActionBase()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TerminableActionBase<TContext>>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static TerminableActionBase()
	{
		// For each TContext, the open class is closed over TContext's native type; the handle of
		// the resulting type becomes this instantiation's class pointer.
		Il2CppClassPointerStore<TerminableActionBase<TContext>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "TerminableActionBase`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TContext>.NativeClassPtr)) })).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TerminableActionBase<TContext>>.NativeClassPtr);
		NativeMethodInfoPtr_Terminate_Public_Abstract_Virtual_New_Void_TContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TerminableActionBase<TContext>>.NativeClassPtr, 100663450);
		// Both handles come from the closed class, so they belong to this TContext's
		// instantiation.
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TerminableActionBase<TContext>>.NativeClassPtr, 100663451);
	}

	/// <summary>
	/// Forwards the native pointer to the ActionBase generic proxy, which wraps it without any
	/// allocation.
	/// </summary>
	public TerminableActionBase(IntPtr pointer)
		: base(pointer)
	{
	}
}
