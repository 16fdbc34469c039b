/*
 * Wraps a native value type that pairs an option of type TOption with a float score. The static
 * constructor closes the native ScoredOption`1 over TOption's native type, finds both fields by
 * name and finds the accessors by token. The wrapper holds a boxed native value. The option and
 * score getters call the native accessors on the unboxed data, while _option and _score read
 * fields directly from the box at their offsets.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace TalraVik;

public sealed class ScoredOption<TOption> : Il2CppSystem.ValueType
{
	private static readonly nint NativeFieldInfoPtr__option;

	private static readonly nint NativeFieldInfoPtr__score;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_TOption_Single_0;

	private static readonly nint NativeMethodInfoPtr_get_option_Public_TOption_0;

	private static readonly nint NativeMethodInfoPtr_get_score_Public_Single_0;

	public unsafe TOption option
	{
		get
		{
			IntPtr exc = default(IntPtr);
			// A value type's methods take a pointer to its raw data, not to the box, so the
			// unboxed address is passed as the instance.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_option_Public_TOption_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The flags tell the helper that ptr is an invoke result, which is boxed when TOption
			// is a value type, rather than a field address.
			return IL2CPP.PointerToValueGeneric<TOption>(ptr, false, true);
		}
	}

	public unsafe float score
	{
		get
		{
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_score_Public_Single_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The float comes back boxed, so it is unboxed before the read.
			return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	static ScoredOption()
	{
		// Il2CppClassPointerStore<TOption> must already hold TOption's native class, because that
		// class supplies the type argument that closes ScoredOption`1.
		Il2CppClassPointerStore<ScoredOption<TOption>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ScoredOption`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOption>.NativeClassPtr)) })).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ScoredOption<TOption>>.NativeClassPtr);
		NativeFieldInfoPtr__option = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ScoredOption<TOption>>.NativeClassPtr, "_option");
		NativeFieldInfoPtr__score = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ScoredOption<TOption>>.NativeClassPtr, "_score");
		NativeMethodInfoPtr__ctor_Public_Void_TOption_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ScoredOption<TOption>>.NativeClassPtr, 100663598);
		NativeMethodInfoPtr_get_option_Public_TOption_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ScoredOption<TOption>>.NativeClassPtr, 100663599);
		NativeMethodInfoPtr_get_score_Public_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ScoredOption<TOption>>.NativeClassPtr, 100663600);
	}

	/// <summary>
	/// Wraps an existing boxed native value.
	/// </summary>
	public ScoredOption(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe TOption _option
	{
		get
		{
			IntPtr pointer = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__option));
			// Here the pointer is the field's address inside the box, so the flags are the reverse
			// of those in the option getter.
			return IL2CPP.PointerToValueGeneric<TOption>(pointer, true, false);
		}
	}

	public unsafe float _score
	{
		get
		{
			// The field offset is added to the box pointer, not to the unboxed address used by the
			// accessor calls.
			IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__score));
			return *(float*)(void*)ptr;
		}
		set
		{
			*(float*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__score)) = value;
		}
	}
}
