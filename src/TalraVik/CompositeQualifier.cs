/*
 * Lets managed code ask a native composite qualifier for a score or a validity check, given a
 * context and a list of contextual scorers. Both methods pack their two arguments into a native
 * argument array, resolve the method on the object's own class at each call, invoke it and unbox
 * the result. The static constructor resolves both methods by name and signature, so it must run
 * before either method is called.
 */
using System;
using Apex.Ai.HTN;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;

namespace TalraVik;

/// <summary>
/// Native base of the composite qualifiers. Score and Validate are abstract natively, so each call
/// reaches the override of the object's class.
/// </summary>
public class CompositeQualifier : Il2CppSystem.Object
{
	private static readonly IntPtr NativeMethodInfoPtr_Score_Public_Abstract_Virtual_Single_IAIContext_IList_1_IContextualScorer_0;

	private static readonly IntPtr NativeMethodInfoPtr_Validate_Public_Abstract_Virtual_Boolean_IHTNContext_IList_1_IContextualScorer_0;

	public virtual unsafe float Score(IAIContext context, IList<IContextualScorer> scorers)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Two slots in the native parameter order, context first and scorers second; swapping them
		// would pass each object as the wrong parameter type.
		IntPtr* array = stackalloc IntPtr[2];
		*array = IL2CPP.Il2CppObjectBaseToPtr(context);
		// A null scorer list is not rejected here and is passed to native code as a zero pointer.
		array[1] = IL2CPP.Il2CppObjectBaseToPtr(scorers);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Score_Public_Abstract_Virtual_Single_IAIContext_IList_1_IContextualScorer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native float comes back boxed; unboxing gives a pointer to it, and the dereference
		// copies it out.
		return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	public virtual unsafe bool Validate(IHTNContext context, IList<IContextualScorer> scorers)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* array = stackalloc IntPtr[2];
		*array = IL2CPP.Il2CppObjectBaseToPtr(context);
		array[1] = IL2CPP.Il2CppObjectBaseToPtr(scorers);
		// The same lookup on the object's class as in Score, so Validate also reaches the subclass
		// implementation.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Validate_Public_Abstract_Virtual_Boolean_IHTNContext_IList_1_IContextualScorer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The boxed native bool is unboxed and copied the same way as the Score result.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	static CompositeQualifier()
	{
		Il2CppClassPointerStore<CompositeQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "CompositeQualifier");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CompositeQualifier>.NativeClassPtr);
		// Matched by name, return type and parameter type names, as exact strings including the
		// generic IList form, not by token.
		NativeMethodInfoPtr_Score_Public_Abstract_Virtual_Single_IAIContext_IList_1_IContextualScorer_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<CompositeQualifier>.NativeClassPtr, false, "Score", "System.Single", new string[] { "TalraVik.IAIContext", "System.Collections.Generic.IList<TalraVik.IContextualScorer>" });
		NativeMethodInfoPtr_Validate_Public_Abstract_Virtual_Boolean_IHTNContext_IList_1_IContextualScorer_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<CompositeQualifier>.NativeClassPtr, false, "Validate", "System.Boolean", new string[] { "Apex.Ai.HTN.IHTNContext", "System.Collections.Generic.IList<TalraVik.IContextualScorer>" });
	}

	public CompositeQualifier(IntPtr pointer)
		: base(pointer)
	{
	}
}
