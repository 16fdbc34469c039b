/*
 * Wraps a native attribute that carries a display name, a description and a sort order. The static
 * constructor resolves the class, three backing fields and eight constructor and accessor methods.
 * The name, description and sortOrder properties call the native accessors and convert strings
 * between managed and native form. The underscore-prefixed properties instead read and write the
 * backing fields directly at their byte offsets. The two public constructors allocate a native
 * object and run the matching native constructor with one or two string arguments.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik;

public sealed class FriendlyNameAttribute : Il2CppSystem.Attribute
{
	private static readonly nint NativeFieldInfoPtr__name_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__description_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__sortOrder_k__BackingField;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_String_0;

	private static readonly nint NativeMethodInfoPtr_get_name_Public_String_0;

	private static readonly nint NativeMethodInfoPtr_set_name_Private_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_get_description_Public_String_0;

	private static readonly nint NativeMethodInfoPtr_set_description_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_get_sortOrder_Public_Int32_0;

	private static readonly nint NativeMethodInfoPtr_set_sortOrder_Public_Void_Int32_0;

	public unsafe string name
	{
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_name_Public_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native getter returns a native string pointer, which is converted to a managed
			// string here. Nothing is cached, so every read crosses into the native runtime and
			// yields a new managed string.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(value);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_name_Private_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public unsafe string description
	{
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_description_Public_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The conversion runs only after the exception check, so a failed native call never
			// reaches it.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(value);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_description_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public unsafe int sortOrder
	{
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			void** param = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_sortOrder_Public_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The int comes back boxed, so its value is read through the pointer that unboxing
			// returns.
			return *(int*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
	}

	/// <summary>
	/// Allocates the native attribute and runs the native one-string constructor with name in slot
	/// 0.
	/// </summary>
	public unsafe FriendlyNameAttribute(string name)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(name);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe FriendlyNameAttribute(string name, string description)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// Arguments go in declaration order: slot 0 holds name and slot 1 holds description,
		// matching the native two-string constructor.
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(name);
		ptr[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(description);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static FriendlyNameAttribute()
	{
		// The class must be resolved and its native static initializer run before the field and
		// method lookups below use the class pointer.
		Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "FriendlyNameAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr);
		NativeFieldInfoPtr__name_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, "<name>k__BackingField");
		NativeFieldInfoPtr__description_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, "<description>k__BackingField");
		NativeFieldInfoPtr__sortOrder_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, "<sortOrder>k__BackingField");
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, 100663541);
		NativeMethodInfoPtr__ctor_Public_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, 100663542);
		NativeMethodInfoPtr_get_name_Public_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, 100663543);
		NativeMethodInfoPtr_set_name_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, 100663544);
		NativeMethodInfoPtr_get_description_Public_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, 100663545);
		NativeMethodInfoPtr_set_description_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, 100663546);
		NativeMethodInfoPtr_get_sortOrder_Public_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, 100663547);
		NativeMethodInfoPtr_set_sortOrder_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FriendlyNameAttribute>.NativeClassPtr, 100663548);
	}

	/// <summary>
	/// Wraps an existing native attribute object without running any native constructor.
	/// </summary>
	public FriendlyNameAttribute(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe string _name_k__BackingField
	{
		get
		{
			// Reads the raw string reference stored at the field offset and converts it to a
			// managed string.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__name_k__BackingField)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A reference field is written through the GC write barrier rather than a raw store,
			// so the collector learns of the new native string. The int field below needs no
			// barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__name_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string _description_k__BackingField
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__description_k__BackingField)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__description_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe int _sortOrder_k__BackingField
	{
		get
		{
			// Value-type field: the int is read and written in place at the object pointer plus
			// offset, with no native call.
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sortOrder_k__BackingField));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__sortOrder_k__BackingField)) = value;
		}
	}
}
