/*
 * Wraps a native qualifier object so managed code can read its disabled flag, get or set its
 * action, and ask it for a score. The static constructor resolves the native class, its two
 * backing fields by name and its methods by token into static pointers that every member relies
 * on. Accessors and Score go through il2cpp_runtime_invoke and turn a native exception into a
 * managed one. The backing-field properties skip the native methods and read or write object
 * memory at the field's offset.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;

namespace TalraVik;

public class QualifierBase : Il2CppSystem.Object
{
	/// <summary>
	/// These are field handles, not offsets; each backing-field access asks for the offset again.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__isDisabled_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__action_k__BackingField;

	private static readonly nint NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_get_action_Public_Virtual_Final_New_IAction_0;

	private static readonly nint NativeMethodInfoPtr_set_action_Public_Virtual_Final_New_Void_IAction_0;

	private static readonly nint NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_IAIContext_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	/// <summary>
	/// Only a getter is wrapped here, and it calls the native accessor rather than reading the
	/// field.
	/// </summary>
	public virtual unsafe bool isDisabled
	{
		get
		{
			// The result is discarded: the call throws early if this wrapper has no native object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A value-type return comes back boxed, so the box is unboxed before its contents are
			// read as a bool.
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
			// A zero pointer means the native action is null. Otherwise each call builds a new
			// IAction wrapper, so two reads give equal pointers but different wrapper objects.
			return (result == IntPtr.Zero) ? null : new IAction(result);
		}
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The single argument slot holds value's native pointer. Il2CppObjectBaseToPtr, unlike
			// the NotNull form used for this, accepts null.
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_action_Public_Virtual_Final_New_Void_IAction_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public virtual unsafe float Score(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.Il2CppObjectBaseToPtr(context);
		// il2cpp_object_get_virtual_method picks the implementation for this object's runtime
		// class, so a native subclass's override of the abstract Score is the one that runs.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(float*)(void*)IL2CPP.il2cpp_object_unbox(result);
	}

	/// <summary>
	/// Construction takes two steps. il2cpp_object_new allocates raw native memory, which the
	/// IntPtr constructor wraps, and then the native .ctor runs on it. NativeClassPtr is already
	/// set by the static constructor.
	/// </summary>
	public unsafe QualifierBase()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static QualifierBase()
	{
		Il2CppClassPointerStore<QualifierBase>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "QualifierBase");
		// Runs the native class's static initialization before any of its members are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr);
		NativeFieldInfoPtr__isDisabled_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr, "<isDisabled>k__BackingField");
		NativeFieldInfoPtr__action_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr, "<action>k__BackingField");
		// Methods are found by metadata token, so these numbers must match the loaded
		// TalraVik.dll.
		NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr, 100663584);
		NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr, 100663585);
		NativeMethodInfoPtr_get_action_Public_Virtual_Final_New_IAction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr, 100663586);
		NativeMethodInfoPtr_set_action_Public_Virtual_Final_New_Void_IAction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr, 100663587);
		NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr, 100663588);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<QualifierBase>.NativeClassPtr, 100663589);
	}

	/// <summary>
	/// Wraps an existing native object and runs no native constructor.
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
			// Any nonzero byte reads as true, and the setter writes only 0 or 1.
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
			// The store goes through the GC write barrier instead of a plain write, so the
			// collector is told about the new reference held in this field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
