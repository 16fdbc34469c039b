/*
 * Exposes a native CompositePriorityQualifier object to managed code through Il2CppInterop,
 * forwarding its threshold field, Score and constructor to the IL2CPP runtime. The static
 * constructor resolves the class, the field and two method handles that every member later uses.
 * Score sends context and scorers as a pointer array, rethrows native exceptions, and unboxes the
 * float result.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

public class CompositePriorityQualifier : CompositeQualifier
{
	public unsafe float threshold
	{
		get
		{
			// Reads the float at the runtime-reported offset inside the native object; the setter
			// writes to that same address, so no managed copy of the value is kept.
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CompositePriorityQualifier.NativeFieldInfoPtr_threshold));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CompositePriorityQualifier.NativeFieldInfoPtr_threshold)) = value;
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr_threshold;

	private static readonly IntPtr NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public override unsafe float Score(IAIContext context, Il2CppSystem.Collections.Generic.IList<IContextualScorer> scorers)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		// Slot order must match the native signature: context first, then scorers.
		IntPtr* array = stackalloc IntPtr[2];
		*array = IL2CPP.Il2CppObjectBaseToPtr(context);
		array[1] = IL2CPP.Il2CppObjectBaseToPtr(scorers);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(CompositePriorityQualifier.NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out exc);
		// Raises any native exception before the returned box is unboxed.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Allocation and construction are separate steps: the pointer constructor only wraps the new
	/// object, then the native constructor initialises it.
	/// </summary>
	public unsafe CompositePriorityQualifier()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CompositePriorityQualifier>.NativeClassPtr))
	{
		IntPtr exc;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(CompositePriorityQualifier.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Runs once before first use; each later member depends on the class, field and method handles
	/// it stores.
	/// </summary>
	static CompositePriorityQualifier()
	{
		Il2CppClassPointerStore<CompositePriorityQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "CompositePriorityQualifier");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CompositePriorityQualifier>.NativeClassPtr);
		CompositePriorityQualifier.NativeFieldInfoPtr_threshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CompositePriorityQualifier>.NativeClassPtr, "threshold");
		CompositePriorityQualifier.NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositePriorityQualifier>.NativeClassPtr, 100663499);
		CompositePriorityQualifier.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositePriorityQualifier>.NativeClassPtr, 100663500);
	}

	/// <summary>
	/// Serves both the parameterless constructor and wrapping of objects already created natively.
	/// </summary>
	public CompositePriorityQualifier(IntPtr pointer)
		: base(pointer)
	{
	}
}
