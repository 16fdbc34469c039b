/*
 * Wraps a native qualifier whose score is a plain public field, and exposes both that field and
 * the native scoring method. The static constructor resolves the class, the field and two methods
 * before any instance member uses them. Score marshals the context, invokes the method, rethrows
 * native exceptions and unboxes the float result.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik;

public class FixedScoreQualifier : QualifierBase
{
	private static readonly nint NativeFieldInfoPtr_score;

	private static readonly nint NativeMethodInfoPtr_Score_Public_Virtual_Single_IAIContext_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe override float Score(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(context);
		// This class is not sealed, so the implementation is first looked up on the object's own
		// native class. That way an override in a native subclass is the one that runs.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Score_Public_Virtual_Single_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Allocates the native object and then runs its native constructor. Wrapping an existing
	/// pointer goes through the IntPtr constructor instead, which runs no native constructor.
	/// </summary>
	public unsafe FixedScoreQualifier()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FixedScoreQualifier>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		void** param = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static FixedScoreQualifier()
	{
		Il2CppClassPointerStore<FixedScoreQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "FixedScoreQualifier");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FixedScoreQualifier>.NativeClassPtr);
		NativeFieldInfoPtr_score = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FixedScoreQualifier>.NativeClassPtr, "score");
		NativeMethodInfoPtr_Score_Public_Virtual_Single_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedScoreQualifier>.NativeClassPtr, 100663539);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FixedScoreQualifier>.NativeClassPtr, 100663540);
	}

	public FixedScoreQualifier(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe float score
	{
		get
		{
			// Reads the float stored at the object pointer plus the field offset, with no native
			// call. The setter writes in place the same way, with no write barrier because a float
			// holds no reference.
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_score));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_score)) = value;
		}
	}
}
