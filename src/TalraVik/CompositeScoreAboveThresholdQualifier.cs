/*
 * Proxies a native composite qualifier with a float threshold and a Score method. The threshold is
 * stored in the native object and accessed in place at the field offset that the static
 * constructor resolves. Score passes the context and scorers to the native implementation,
 * rethrows any native exception, and unboxes the returned float. Every member uses handles set up
 * in the static constructor, so they must be resolved before any call.
 */
using System;
using System.Runtime.CompilerServices;
using TalraVik;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;

namespace TalraVik;

public class CompositeScoreAboveThresholdQualifier : CompositeQualifier
{
	private static readonly IntPtr NativeFieldInfoPtr_threshold;

	private static readonly IntPtr NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Neither accessor makes a native call; each one dereferences memory inside the live native
	/// object.
	/// </summary>
	public unsafe float threshold
	{
		get
		{
			// Example: with a field offset of 24, the getter reads the four-byte float at the
			// object address plus 24.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_threshold));
			return *(float*)intPtr;
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_threshold)) = value;
		}
	}

	/// <summary>
	/// Uses the stored method handle directly instead of a vtable lookup on the instance.
	/// </summary>
	public unsafe override float Score(IAIContext context, Il2CppSystem.Collections.Generic.IList<IContextualScorer> scorers)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[2];
		*args = IL2CPP.Il2CppObjectBaseToPtr(context);
		// Argument order must follow the native signature: context first, then the scorer list.
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(scorers);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Value-type results come back boxed, so the float is read from the unboxed payload
		// pointer.
		return Unsafe.Read<float>((void*)IL2CPP.il2cpp_object_unbox(result));
	}

	public unsafe CompositeScoreAboveThresholdQualifier()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CompositeScoreAboveThresholdQualifier>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static CompositeScoreAboveThresholdQualifier()
	{
		Il2CppClassPointerStore<CompositeScoreAboveThresholdQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "CompositeScoreAboveThresholdQualifier");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CompositeScoreAboveThresholdQualifier>.NativeClassPtr);
		// Resolved by name; a missing field would leave this handle unusable for both accessors.
		NativeFieldInfoPtr_threshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CompositeScoreAboveThresholdQualifier>.NativeClassPtr, "threshold");
		NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeScoreAboveThresholdQualifier>.NativeClassPtr, 100663454);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeScoreAboveThresholdQualifier>.NativeClassPtr, 100663455);
	}

	public CompositeScoreAboveThresholdQualifier(IntPtr pointer)
		: base(pointer)
	{
	}
}
