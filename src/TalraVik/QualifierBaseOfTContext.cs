/*
 * Wraps a native generic qualifier closed over TContext. It offers the same disabled flag and
 * action accessors as the non-generic QualifierBase, plus direct access to the backing fields. The
 * static constructor builds the closed native class from the open QualifierBase`1 definition and
 * TContext's native type, so each TContext gets its own set of static pointers. Members then call
 * native methods through those pointers, or read fields at offsets looked up on each access.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace TalraVik;

public class QualifierBase<TContext> : Il2CppSystem.Object where TContext : class
{
	private static readonly nint NativeFieldInfoPtr__isDisabled_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__action_k__BackingField;

	private static readonly nint NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_get_action_Public_Virtual_Final_New_IAction_0;

	private static readonly nint NativeMethodInfoPtr_set_action_Public_Virtual_Final_New_Void_IAction_0;

	private static readonly nint NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_TContext_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	public virtual unsafe bool isDisabled
	{
		get
		{
			// This call only checks that a native object exists; its result is unused.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed bool returned by the invoke is unboxed before it is read.
			return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe IAction action
	{
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_action_Public_Virtual_Final_New_IAction_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A null native action gives null. Any other pointer gets a new IAction wrapper on
			// every read.
			return (result == IntPtr.Zero) ? null : new IAction(result);
		}
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// value's pointer goes in the only argument slot, and null passes through as a zero
			// pointer.
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_action_Public_Virtual_Final_New_Void_IAction_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Allocates through the closed class pointer, so the native object has the concrete
	/// QualifierBase&lt;TContext&gt; type before the native .ctor runs.
	/// </summary>
	public unsafe QualifierBase()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static QualifierBase()
	{
		// `1 marks the one-parameter generic definition in metadata. TContext must already have a
		// NativeClassPtr in Il2CppClassPointerStore, because its native type is the argument
		// passed to MakeGenericType. The closed type's handle then becomes this instantiation's
		// class pointer.
		Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "QualifierBase`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TContext>.NativeClassPtr)) })).TypeHandle.value);
		// Static initialization of the closed class has to finish before its fields and methods
		// are resolved against it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr);
		NativeFieldInfoPtr__isDisabled_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr, "<isDisabled>k__BackingField");
		NativeFieldInfoPtr__action_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr, "<action>k__BackingField");
		// Tokens must match the loaded TalraVik.dll.
		NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr, 100663590);
		NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr, 100663591);
		NativeMethodInfoPtr_get_action_Public_Virtual_Final_New_IAction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr, 100663592);
		NativeMethodInfoPtr_set_action_Public_Virtual_Final_New_Void_IAction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr, 100663593);
		NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_TContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr, 100663595);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase<TContext>>.NativeClassPtr, 100663596);
	}

	/// <summary>
	/// Adopts an existing native object without constructing it.
	/// </summary>
	public QualifierBase(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe bool _isDisabled_k__BackingField
	{
		get
		{
			IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isDisabled_k__BackingField));
			// Nonzero means true, matching the setter, which stores 1 or 0.
			return *(byte*)(void*)ptr != 0;
		}
		set
		{
			*(byte*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isDisabled_k__BackingField)) = (value ? ((byte)1) : ((byte)0));
		}
	}

	public unsafe IAction _action_k__BackingField
	{
		get
		{
			IntPtr ptr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action_k__BackingField));
			IntPtr intPtr = *(IntPtr*)(void*)ptr;
			return (intPtr == IntPtr.Zero) ? null : new IAction(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing through il2cpp_gc_wbarrier_set_field keeps the garbage collector aware of
			// the reference stored in the object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
