/*
 * Wraps a native IL2CPP comparer of ScoredOption<T> values so managed code can read and write its
 * descending flag and call its Compare method through the runtime. The static constructor resolves
 * the closed generic class for T, initializes it, and caches the field and method handles that the
 * other members depend on. The property reads and writes raw memory at the field's offset from the
 * object's base address. Compare passes the unboxed arguments to the native method and converts
 * any native exception into a managed one.
 */
using System;

namespace TalraVik
{
    public sealed unsafe class ScoredOptionComparer<T> : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Field handle resolved once per closed type; its offset is looked up again on every get
        /// and set.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr_descending;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Boolean_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_Compare_Public_Virtual_Final_New_Int32_ScoredOption_1_T_ScoredOption_1_T_0;

        // Metadata: System.Boolean TalraVik.ScoredOptionComparer`1::descending
        public bool descending
        {
            get
            {
                // Address of the flag is the object's base pointer plus the field offset, read
                // directly as a bool.
                var ptr = (IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ScoredOptionComparer<T>.NativeFieldInfoPtr_descending));
				return *(bool*)ptr;
            }
            set
            {
                *(bool*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ScoredOptionComparer<T>.NativeFieldInfoPtr_descending)) = value;
            }
        }

        // Metadata: System.Int32 TalraVik.ScoredOptionComparer`1::Compare(TalraVik.ScoredOption<T> x, TalraVik.ScoredOption<T> y)
        public int Compare(ScoredOption<T> x, ScoredOption<T> y)
        {
            IntPtr* args = stackalloc IntPtr[2];
            // Unboxing yields a pointer to the value's data, which is what the native call takes
            // for a value-type argument.
            args[0] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(x));
            args[1] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(y));
            IntPtr exc;
            // The receiver is also passed unboxed because the native comparer is itself a value
            // type.
            var @out = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ScoredOptionComparer<T>.NativeMethodInfoPtr_Compare_Public_Virtual_Final_New_Int32_ScoredOption_1_T_ScoredOption_1_T_0, Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, out exc);
            // Runs before the result is read, so a native failure never returns a garbage integer.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(@out);
        }

        static ScoredOptionComparer()
        {
            // Closes the open generic definition over T's native class and stores the result for
            // every member of this closed type.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoredOptionComparer<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ScoredOptionComparer`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
			// The class is initialized before the field and method lookups below use it.
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoredOptionComparer<T>>.NativeClassPtr);
			ScoredOptionComparer<T>.NativeFieldInfoPtr_descending = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoredOptionComparer<T>>.NativeClassPtr, "descending");
			// Methods are found by metadata token instead of by name.
			ScoredOptionComparer<T>.NativeMethodInfoPtr__ctor_Public_Void_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoredOptionComparer<T>>.NativeClassPtr, 100663601);
			ScoredOptionComparer<T>.NativeMethodInfoPtr_Compare_Public_Virtual_Final_New_Int32_ScoredOption_1_T_ScoredOption_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoredOptionComparer<T>>.NativeClassPtr, 100663602);
        }

        /// <summary>
        /// Wraps an existing native object at this pointer and runs no native constructor.
        /// </summary>
        public ScoredOptionComparer(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
