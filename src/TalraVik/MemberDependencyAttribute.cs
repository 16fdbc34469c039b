/*
 * Gives managed code typed access to a native IL2CPP attribute object that holds a dependsOn
 * string, a boxed value, a match, a compare setting and an isMask flag. The static constructor
 * runs first and stores the class pointer, five field handles and fourteen method handles in
 * static fields that every member reads afterwards. The lowercase properties call the native
 * accessor methods through il2cpp_runtime_invoke and turn any native exception into a managed one.
 * The underscore-prefixed properties skip those methods and read or write the native object's
 * memory directly at each field's offset.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik
{
    // TalraVik.MemberDependencyAttribute : Il2CppSystem.Attribute

    public sealed class MemberDependencyAttribute : Il2CppSystem.Attribute
    {

        /// <summary>
        /// Field handles are set once by the static constructor and never change afterwards; the
        /// underscore-prefixed properties turn each one into a byte offset inside the native
        /// object.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__dependsOn_k__BackingField;

        private static readonly System.IntPtr NativeFieldInfoPtr__value_k__BackingField;

        private static readonly System.IntPtr NativeFieldInfoPtr__match_k__BackingField;

        private static readonly System.IntPtr NativeFieldInfoPtr__compare_k__BackingField;

        private static readonly System.IntPtr NativeFieldInfoPtr__isMask_k__BackingField;

        /// <summary>
        /// Method handles are resolved by token in the static constructor; the public properties
        /// below pass the get_ handles, and the setters of dependsOn and value, to
        /// il2cpp_runtime_invoke.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Int32_MaskMatch_0;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Int32_CompareOperator_0;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Single_CompareOperator_0;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_dependsOn_Public_String_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_set_dependsOn_Private_Void_String_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_value_Public_ValueType_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_set_value_Private_Void_ValueType_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_match_Public_MaskMatch_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_set_match_Private_Void_MaskMatch_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_compare_Public_CompareOperator_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_set_compare_Private_Void_CompareOperator_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_get_isMask_Public_Boolean_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_set_isMask_Private_Void_Boolean_0;

        // Properties
        public unsafe string dependsOn
        {
            // The native getter takes no parameters, so args stays null and only the instance
            // pointer is passed.
            get
            {
                
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc;
                    byte* args = null;
                    // exc receives a native exception pointer; RaiseExceptionIfNecessary throws it
                    // as a managed exception when it is set, so the conversion on the next line
                    // only runs after a successful call.
                    System.IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_dependsOn_Public_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);Il2CppException.RaiseExceptionIfNecessary(exc);
                    // The result is a pointer to a native string, which is copied into a managed
                    // string here.
                    return IL2CPP.Il2CppStringToManaged(result);
                
            }
            // The argument buffer holds one 8-byte slot that carries the pointer to the native
            // copy of the managed string.
            set
            {
                
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc;
                    byte* args = stackalloc byte[1 * 8];
                    *(System.IntPtr*)args = IL2CPP.ManagedStringToIl2Cpp(value);
                    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_dependsOn_Private_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);Il2CppException.RaiseExceptionIfNecessary(exc);
                
            }
        }

        public unsafe Il2CppSystem.ValueType value
        {
            get
            {
                
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc;
                    byte* args = null;
                    System.IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_value_Public_ValueType_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);Il2CppException.RaiseExceptionIfNecessary(exc);
                    // A zero pointer maps to null, so no wrapper is ever built around an empty
                    // native reference.
                    return result == System.IntPtr.Zero ? null : new Il2CppSystem.ValueType(result);
            }
            set
            {
                
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc;
                    byte* args = stackalloc byte[1 * 8];
                    *(System.IntPtr*)args = IL2CPP.Il2CppObjectBaseToPtr(value);
                    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_value_Private_Void_ValueType_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);Il2CppException.RaiseExceptionIfNecessary(exc);
                
            }
        }

        public unsafe Apex.MaskMatch match
        {
            get
            {
                
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc;
                    byte* args = null;
                    System.IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_match_Public_MaskMatch_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);Il2CppException.RaiseExceptionIfNecessary(exc);
                    // The native getter returns the value boxed; il2cpp_object_unbox yields the
                    // address of the raw data inside the box, and dereferencing it copies the
                    // value out.
                    return *(Apex.MaskMatch*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        public unsafe Apex.CompareOperator compare
        {
            get
            {
                
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc;
                    byte* args = null;
                    System.IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_compare_Public_CompareOperator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);Il2CppException.RaiseExceptionIfNecessary(exc);
                    // Read the same way as match: unbox the returned object, then copy the value
                    // out.
                    return *(Apex.CompareOperator*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        public unsafe bool isMask
        {
            get
            {
                
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc;
                    byte* args = null;
                    System.IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isMask_Public_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exc);Il2CppException.RaiseExceptionIfNecessary(exc);
                    // The boxed Boolean is unboxed and its byte is read as a managed bool.
                    return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Runs once before any member is used; the class pointer must be stored first because
        /// every field and method lookup below needs it.
        /// </summary>
        static MemberDependencyAttribute()
        {
            Il2CppClassPointerStore<MemberDependencyAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "MemberDependencyAttribute");
            System.IntPtr classPtr = Il2CppClassPointerStore<MemberDependencyAttribute>.NativeClassPtr;
            // Makes the native runtime run the class's own static initialisation before any handle
            // is used.
            IL2CPP.il2cpp_runtime_class_init(classPtr);

            // Field handles are looked up by their native names, with the angle-bracket form used
            // exactly as it stands.
            NativeFieldInfoPtr__dependsOn_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<dependsOn>k__BackingField");
            NativeFieldInfoPtr__value_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<value>k__BackingField");
            NativeFieldInfoPtr__match_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<match>k__BackingField");
            NativeFieldInfoPtr__compare_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<compare>k__BackingField");
            NativeFieldInfoPtr__isMask_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<isMask>k__BackingField");

            // Methods are resolved by metadata token rather than by name, so each token must match
            // the loaded TalraVik.dll exactly.
            NativeMethodInfoPtr__ctor_Public_Void_String_Int32_MaskMatch_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x06000146);
            NativeMethodInfoPtr__ctor_Public_Void_String_Int32_CompareOperator_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x06000147);
            NativeMethodInfoPtr__ctor_Public_Void_String_Single_CompareOperator_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x06000148);
            NativeMethodInfoPtr__ctor_Public_Void_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x06000149);
            NativeMethodInfoPtr_get_dependsOn_Public_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x0600014A);
            NativeMethodInfoPtr_set_dependsOn_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x0600014B);
            NativeMethodInfoPtr_get_value_Public_ValueType_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x0600014C);
            NativeMethodInfoPtr_set_value_Private_Void_ValueType_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x0600014D);
            NativeMethodInfoPtr_get_match_Public_MaskMatch_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x0600014E);
            NativeMethodInfoPtr_set_match_Private_Void_MaskMatch_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x0600014F);
            NativeMethodInfoPtr_get_compare_Public_CompareOperator_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x06000150);
            NativeMethodInfoPtr_set_compare_Private_Void_CompareOperator_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x06000151);
            NativeMethodInfoPtr_get_isMask_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x06000152);
            NativeMethodInfoPtr_set_isMask_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 0x06000153);
        }

        /// <summary>
        /// Wraps a native object that already exists at pointer; no native constructor runs and
        /// nothing is allocated.
        /// </summary>
        public MemberDependencyAttribute(System.IntPtr pointer) : base(pointer) { }

        // Fields
        public unsafe string _dependsOn_k__BackingField
        {
            get
            {
                // The field is a pointer-sized slot at a fixed offset from the object's start; the
                // string it points to is copied into a managed string.
                IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(void*)(obj + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dependsOn_k__BackingField)));
            }
            set
            {
                IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr val = IL2CPP.ManagedStringToIl2Cpp(value);
                // The store goes through the garbage collector's write barrier so the collector
                // records the new reference; a plain memory write would leave it unaware of the
                // stored string.
                IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__dependsOn_k__BackingField), val);
            }
        }


        public unsafe Il2CppSystem.ValueType _value_k__BackingField
        {
            get
            {
                // The field address is the object pointer plus the field offset; with an offset of
                // 0x10, for example, the slot sits 16 bytes past the start of the object.
                IntPtr field = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
                    + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__value_k__BackingField));

                // The slot holds a reference to a boxed value, so reading it through a ref gives
                // the stored pointer without calling the native getter.
                ref IntPtr val = ref *(IntPtr*)(void*)field;
                // An empty slot comes back as null, as it does in the value property.
                return val == IntPtr.Zero ? null : new Il2CppSystem.ValueType(val);
            }
            set
            {
                IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr val = IL2CPP.Il2CppObjectBaseToPtr(value);
                // Like the dependsOn field setter, this stores a reference and so goes through the
                // write barrier; a null value stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__value_k__BackingField), val);
            }
        }

        // public CompareOperator <compare>k__BackingField
        public unsafe Apex.CompareOperator _compare_k__BackingField
		{
			get
			{
				// The compare value is stored inline in the object, so its address is simply
				// object pointer plus offset.
				IntPtr field = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
                    + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__compare_k__BackingField));

				// Dereferencing copies the value straight out of the native object without any
				// boxing.
				return *(Apex.CompareOperator*)(void*)field;
            }
			set
			{
				// The new value is written directly to memory with no write barrier, because the
				// slot holds plain data rather than a reference the collector tracks.
				IntPtr field = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
                    + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__compare_k__BackingField));
                *(Apex.CompareOperator*)(void*)field = value;
            }
		}

        // MaskMatch <match>k__BackingField
        public unsafe Apex.MaskMatch _match_k__BackingField
        {
            get
            {
                IntPtr field = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
                    + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__match_k__BackingField));

                // match is stored inline like compare and is copied straight out of the object's
                // memory.
                return *(Apex.MaskMatch*)(void*)field;
            }
            set
            {
                // The address is computed and written in one expression; as with compare, no
                // barrier is needed for inline data.
                IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                *(Apex.MaskMatch*)(void*)((IntPtr)((byte*)(void*)obj + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__match_k__BackingField))) = value;
            }
        }

        // Boolean <isMask>k__BackingField
        public unsafe bool _isMask_k__BackingField
        {
            get
            {
                IntPtr field = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
                    + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isMask_k__BackingField));
                // The flag is read as a single bool directly at its offset inside the native
                // object.
                return *(bool*)(void*)field;
            }
            set
            {
                // Writes the bool directly into the object's memory, changing the native field
                // without calling any native method.
                IntPtr obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                *(bool*)(void*)((IntPtr)((byte*)(void*)obj + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isMask_k__BackingField))) = value;
            }
        }
    }

}
