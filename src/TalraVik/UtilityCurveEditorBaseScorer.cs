/*
 * Exposes a native IL2CPP scorer class to managed code, with read and write access to its
 * AnimationCurve field. The static constructor looks up the class, the field and two methods once,
 * and the members below use those cached pointers. Construction allocates a native object and runs
 * its native constructor. The curve property reads and writes the field directly at its native
 * offset.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;

namespace TalraVik;

public class UtilityCurveEditorBaseScorer : ContextualScorerBase
{
	//
	// Fields
	//
	private static readonly nint NativeFieldInfoPtr_curve;

	private static readonly nint NativeMethodInfoPtr_GetCurveScore_Public_Single_Single_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	//
	// Methods
	//
	public unsafe UtilityCurveEditorBaseScorer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UtilityCurveEditorBaseScorer>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(UtilityCurveEditorBaseScorer.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static UtilityCurveEditorBaseScorer()
	{
		Il2CppClassPointerStore<UtilityCurveEditorBaseScorer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "UtilityCurveEditorBaseScorer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UtilityCurveEditorBaseScorer>.NativeClassPtr);
		NativeFieldInfoPtr_curve = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UtilityCurveEditorBaseScorer>.NativeClassPtr, "curve");
		NativeMethodInfoPtr_GetCurveScore_Public_Single_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityCurveEditorBaseScorer>.NativeClassPtr, 100663658);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityCurveEditorBaseScorer>.NativeClassPtr, 100663659);
	}

	//
	// Constructors
	//
	public UtilityCurveEditorBaseScorer(nint pointer) : base(pointer)
	{
	}

	//
	// Properties
	//
	public unsafe AnimationCurve curve
	{
		get
		{
			// The field's address is the object's native base pointer plus the offset the runtime
			// reports for the field.
			IntPtr pointer = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UtilityCurveEditorBaseScorer.NativeFieldInfoPtr_curve));
			IntPtr intPtr = *(IntPtr*)(void*)pointer;
			AnimationCurve result;
			// A zero pointer means the native field holds no curve, so null is returned instead of
			// a wrapper.
			if (intPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// Each read builds a new managed wrapper, so two reads give distinct objects over
				// the same native curve.
				result = new AnimationCurve(intPtr);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier, not a raw pointer write, so the
			// collector tracks the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(UtilityCurveEditorBaseScorer.NativeFieldInfoPtr_curve)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
