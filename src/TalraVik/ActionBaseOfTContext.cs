/*
 * Proxies a generic native class, so each closed TContext gets its own static handles. The static
 * constructor builds the native closed class from the open generic class and TContext's native
 * type. It then initialises that class and resolves its method handles by token. The parameterless
 * constructor allocates an instance of that closed class and runs its native constructor.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik;

public class ActionBase<TContext> : Il2CppSystem.Object where TContext : class
{
	private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_TContext_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	/// <summary>
	/// Allocation uses the closed class pointer that the static constructor computed for this
	/// TContext.
	/// </summary>
	public unsafe ActionBase()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionBase<TContext>>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static ActionBase()
	{
		// For a given TContext, this reads TContext's native class pointer from its store and
		// closes the open "ActionBase`1" type over it. The type handle of the result becomes this
		// class's pointer, so TContext's pointer must already be resolvable when this runs.
		Il2CppClassPointerStore<ActionBase<TContext>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ActionBase`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TContext>.NativeClassPtr)) })).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionBase<TContext>>.NativeClassPtr);
		// Tokens are looked up on the closed class, so the handles belong to this TContext's
		// instantiation.
		NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_TContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionBase<TContext>>.NativeClassPtr, 100663463);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionBase<TContext>>.NativeClassPtr, 100663464);
	}

	public ActionBase(IntPtr pointer)
		: base(pointer)
	{
	}
}
