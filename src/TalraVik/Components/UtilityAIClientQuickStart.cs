/*
 * Wraps the native UtilityAIClientQuickStart class, a subclass of ApexQuickStartComponent. The
 * static constructor resolves the native class and its method handles; the public constructor
 * allocates a native object and runs its parameterless native constructor, while the pointer
 * constructor wraps an existing object without constructing it.
 */
using System;
using UnityEngine;
using TalraVik.Components;
using Il2CppInterop.Runtime;
using ApexShared;
using Apex;

namespace TalraVik.Components;

public class UtilityAIClientQuickStart : ApexQuickStartComponent
{
	private static readonly nint NativeMethodInfoPtr_Apply_Public_Virtual_GameObject_Boolean_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe UtilityAIClientQuickStart()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UtilityAIClientQuickStart>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, this.Pointer, (void**)args, out exception);
		// A failure in the native constructor is rethrown here as a managed exception, so no
		// wrapper is returned.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static UtilityAIClientQuickStart()
	{
		Il2CppClassPointerStore<UtilityAIClientQuickStart>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Components", "UtilityAIClientQuickStart");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UtilityAIClientQuickStart>.NativeClassPtr);
		UtilityAIClientQuickStart.NativeMethodInfoPtr_Apply_Public_Virtual_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClientQuickStart>.NativeClassPtr, 100663897);
		UtilityAIClientQuickStart.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClientQuickStart>.NativeClassPtr, 100663898);
	}

	public UtilityAIClientQuickStart(IntPtr pointer)
		: base(pointer)
	{
	}
}
