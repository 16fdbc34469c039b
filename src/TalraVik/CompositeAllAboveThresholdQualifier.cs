/*
 * Proxies a native composite qualifier that holds a float threshold and produces a float score.
 * The threshold lives in the native object and is read and written in place through its field
 * offset, with no managed copy. Score hands the context and the scorer list to the native method
 * and unboxes the float it returns. The static constructor fills in the field and method handles
 * that every member depends on, so it must run before any member is used.
 */
using System;
using System.Runtime.CompilerServices;
using TalraVik;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;

namespace TalraVik;

public class CompositeAllAboveThresholdQualifier : CompositeQualifier
{
	private static readonly IntPtr NativeFieldInfoPtr_threshold;

	private static readonly IntPtr NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Every get or set goes straight to native memory, so a change is seen at once by native code
	/// reading the field.
	/// </summary>
	public unsafe float threshold
	{
		get
		{
			// The address is the object's base plus the field offset; with an offset of 16, for
			// example, the float is read from base + 16.
			IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_threshold));
			return *(float*)intPtr;
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_threshold)) = value;
		}
	}

	/// <summary>
	/// Called through the stored handle with no vtable lookup, so exactly the method named by that
	/// handle runs.
	/// </summary>
	public unsafe override float Score(IAIContext context, Il2CppSystem.Collections.Generic.IList<IContextualScorer> scorers)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[2];
		*args = IL2CPP.Il2CppObjectBaseToPtr(context);
		// The scorer list is passed as a native object pointer, not copied; a null list becomes a
		// zero pointer.
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(scorers);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native invoke returns a float boxed as an object; unboxing yields a pointer to the
		// raw four bytes, which are read as a float.
		return Unsafe.Read<float>((void*)IL2CPP.il2cpp_object_unbox(result));
	}

	public unsafe CompositeAllAboveThresholdQualifier()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CompositeAllAboveThresholdQualifier>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static CompositeAllAboveThresholdQualifier()
	{
		Il2CppClassPointerStore<CompositeAllAboveThresholdQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "CompositeAllAboveThresholdQualifier");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CompositeAllAboveThresholdQualifier>.NativeClassPtr);
		// The field is resolved by name, while the methods are resolved by metadata token.
		NativeFieldInfoPtr_threshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CompositeAllAboveThresholdQualifier>.NativeClassPtr, "threshold");
		NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeAllAboveThresholdQualifier>.NativeClassPtr, 100663456);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeAllAboveThresholdQualifier>.NativeClassPtr, 100663457);
	}

	public CompositeAllAboveThresholdQualifier(IntPtr pointer)
		: base(pointer)
	{
	}
}
