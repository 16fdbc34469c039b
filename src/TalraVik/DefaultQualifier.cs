/*
 * Wraps a native qualifier object so managed code can read its score and call its scoring method.
 * The static constructor resolves the native class, one backing field and four methods once. Each
 * member then passes its arguments as a pointer array to il2cpp_runtime_invoke, rethrows any
 * native exception and unboxes the float result. The score property goes through the native
 * getter, while _score_k__BackingField reads and writes the backing field directly at its byte
 * offset.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik;

public sealed class DefaultQualifier : QualifierBase
{
	private static readonly nint NativeFieldInfoPtr__score_k__BackingField;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr_get_score_Public_Virtual_Final_New_Single_0;

	private static readonly nint NativeMethodInfoPtr_set_score_Public_Virtual_Final_New_Void_Single_0;

	private static readonly nint NativeMethodInfoPtr_Score_Public_Virtual_Single_IAIContext_0;

	public unsafe float score
	{
		get
		{
			// Its result is unused; the call only checks up front that this wrapper holds a native
			// object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_score_Public_Virtual_Final_New_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
			// This check must come before unboxing, because after a native exception the returned
			// pointer holds no valid result.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	public unsafe override float Score(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(context);
		// The resolved method pointer is invoked as it is, without a virtual lookup, which fits
		// this class being sealed. The context goes in slot 0 and is converted without the
		// not-null check, so a null context is passed on as a null pointer.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Score_Public_Virtual_Single_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Allocates a fresh native object through the IntPtr constructor, then runs the native
	/// parameterless constructor on it. The IntPtr constructor alone only wraps an existing object.
	/// </summary>
	public unsafe DefaultQualifier()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		void** param = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static DefaultQualifier()
	{
		// The class pointer has to be set first, because every field and method lookup below takes
		// it as its first argument.
		Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "DefaultQualifier");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr);
		NativeFieldInfoPtr__score_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr, "<score>k__BackingField");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr, 100663535);
		NativeMethodInfoPtr_get_score_Public_Virtual_Final_New_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr, 100663536);
		NativeMethodInfoPtr_set_score_Public_Virtual_Final_New_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr, 100663537);
		NativeMethodInfoPtr_Score_Public_Virtual_Single_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr, 100663538);
	}

	public DefaultQualifier(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe float _score_k__BackingField
	{
		get
		{
			// The address is the object pointer plus the field's byte offset; with an offset of
			// 16, the four bytes at object+16 are read as a float.
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__score_k__BackingField));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__score_k__BackingField)) = value;
		}
	}
}
