/*
 * Wraps a native IL2CPP attribute class that holds one string field, Token. The static constructor
 * resolves the class, the field and the parameterless constructor once. The property and the
 * constructors then work on the wrapped native object through those cached handles.
 */
using System;
namespace Cpp2IlInjected
{
    public unsafe class TokenAttribute : global::Il2CppSystem.Attribute
    {
        static unsafe TokenAttribute()
        {
            // The class pointer is stored first because the init call and both lookups below read
            // it from this store.
            global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Cpp2IlInjected.TokenAttribute>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("TalraVik.dll", "Cpp2IlInjected", "TokenAttribute");
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Cpp2IlInjected.TokenAttribute>.NativeClassPtr);
            global::Cpp2IlInjected.TokenAttribute.NativeFieldInfoPtr_Token = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Cpp2IlInjected.TokenAttribute>.NativeClassPtr, "Token");
            global::Cpp2IlInjected.TokenAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Cpp2IlInjected.TokenAttribute>.NativeClassPtr, false, ".ctor", "System.Void", new string[0]);
        }

        /// <summary>
        /// Wraps an already existing native object without running its native constructor.
        /// </summary>
        public TokenAttribute(System.IntPtr pointer) : base(pointer)
        {
        }

        private static readonly System.IntPtr NativeFieldInfoPtr_Token;

        public unsafe string Token
        {
            get
            {
                // The field's address is the object's base pointer plus the field offset that the
                // runtime reports; the slot holds a native string pointer.
                var fieldPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Token);
                return global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(System.IntPtr*) fieldPtr);
            }

            set
            {
                var thisPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the collector tracks the new
                // string reference, which a plain pointer write would skip.
                global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int) global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Token), global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Allocates a fresh native object first, then runs the native constructor on it.
        /// </summary>
        public unsafe TokenAttribute() : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<Cpp2IlInjected.TokenAttribute>.NativeClassPtr))
        {
            System.IntPtr exception;
            // The native constructor takes no parameters, so the argument array is empty.
            System.IntPtr* ptr = stackalloc System.IntPtr[0];
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ptr, out exception);
            // An exception thrown inside the native constructor is raised here as a managed
            // exception.
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
