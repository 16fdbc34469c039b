/*
 * Three extension methods forward to native static methods of BasicExtensions. Each one puts its
 * arguments in a stack-allocated pointer array, calls il2cpp_runtime_invoke with a zero instance,
 * raises any native exception, and then unboxes or wraps the result. The static constructor runs
 * before the first call and fills the readonly method handles those calls depend on, so a lookup
 * string that fails to match leaves that method without a usable handle. The nested
 * _AllQualifiers_d__1 wraps a native iterator object. Its MoveNext calls native code, and its
 * properties read and write the iterator's fields at offsets resolved in its own static
 * constructor.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using Object = Il2CppSystem.Object;

namespace TalraVik
{
    /// <summary>
    /// Static extension helpers bound to native static methods of BasicExtensions.
    /// </summary>
    public static class BasicExtensions
    {
        /// <summary>
        /// Set once by the static constructor from a lookup by name, return type and parameter
        /// types. Every ExecuteOnce call passes this handle to il2cpp_runtime_invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_ExecuteOnce_Public_Static_Boolean_IUtilityAI_IAIContext_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_AllQualifiers_Internal_Static_IEnumerable_1_IQualifier_Selector_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_IsConnectedTo_Internal_Static_Boolean_Selector_Selector_0;
        /// <summary>
        /// Can be called as ai.ExecuteOnce(context). It returns the native boolean and throws the
        /// native exception instead of returning a value.
        /// </summary>
        public static unsafe bool ExecuteOnce(this IUtilityAI ai, IAIContext context)
        {
            // Each argument slot holds an object pointer; a null managed argument is passed as a
            // zero pointer, and the native side decides how to handle it.
            var args = stackalloc IntPtr[2];
            *args = IL2CPP.Il2CppObjectBaseToPtr(ai);
            *(args + 1) = IL2CPP.Il2CppObjectBaseToPtr(context);
            // The method is static, so the instance pointer is IntPtr.Zero; arguments go in
            // declaration order: ai first, then context.
            var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ExecuteOnce_Public_Static_Boolean_IUtilityAI_IAIContext_0, IntPtr.Zero, (void**) args, out var exc);
            // The exception check comes before the unbox below, because a native throw leaves no
            // boxed bool in the result.
            Il2CppException.RaiseExceptionIfNecessary(exc);

            // The boxed native bool is unboxed and dereferenced with no zero check; this relies on
            // the native method always returning a boxed value when no exception was raised.
            return *(bool*) IL2CPP.il2cpp_object_unbox(result);
        }
        /// <summary>
        /// A zero native result gives null, so callers must check for null before they enumerate
        /// what comes back.
        /// </summary>
        public static unsafe IEnumerable<IQualifier> AllQualifiers(this Selector source)
        {
            // One slot, because the native method has a single parameter.
            var args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(source);
            // The instance pointer is zero because the native method is static; only the argument
            // block carries the selector.
            var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AllQualifiers_Internal_Static_IEnumerable_1_IQualifier_Selector_0, IntPtr.Zero, (void**) args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);

            // The native result is an iterator object; it is wrapped as an enumerable only when
            // the pointer is non-zero.
            return result == IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.IEnumerable<IQualifier>(pointer: result);
        }
        /// <summary>
        /// Works the same way as ExecuteOnce but with two Selector arguments. A null target is
        /// passed on as a zero pointer and is not rejected here.
        /// </summary>
        public static unsafe bool IsConnectedTo(this Selector source, Selector target)
        {
            var args = stackalloc IntPtr[2];
            *args = IL2CPP.Il2CppObjectBaseToPtr(source);
            *(args + 1) = IL2CPP.Il2CppObjectBaseToPtr(target);
            // Static call with no instance; source and target are passed in that order, so
            // swapping them changes the question asked.
            var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsConnectedTo_Internal_Static_Boolean_Selector_Selector_0, IntPtr.Zero, (void**) args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);

            // Unboxed without a zero check, like ExecuteOnce, so it depends on the exception check
            // above having caught every failed call.
            return *(bool*) IL2CPP.il2cpp_object_unbox(result);
        }
        /// <summary>
        /// Runs once, before the first call to any of the three methods, because they all read the
        /// handles it assigns.
        /// </summary>
        static BasicExtensions()
        {
            // A static class cannot be a type argument, so its class pointer stays local here.
            var classPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "BasicExtensions");
            // The native class initializer must run before the method lookups below, which read
            // from this class pointer.
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            // The parameter type names must match the native signature exactly and in order. A
            // mismatch finds no method.
            NativeMethodInfoPtr_ExecuteOnce_Public_Static_Boolean_IUtilityAI_IAIContext_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "ExecuteOnce", "System.Boolean", new string[] { "TalraVik.IUtilityAI", "TalraVik.IAIContext" });
            // The return type is matched as the full generic type name string, not as a type
            // pointer.
            NativeMethodInfoPtr_AllQualifiers_Internal_Static_IEnumerable_1_IQualifier_Selector_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "AllQualifiers", "System.Collections.Generic.IEnumerable<TalraVik.IQualifier>", new string[] { "TalraVik.Selector" });
            // Both parameters have the same type, so only the name and the parameter count set
            // this signature apart.
            NativeMethodInfoPtr_IsConnectedTo_Internal_Static_Boolean_Selector_Selector_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "IsConnectedTo", "System.Boolean", new string[] { "TalraVik.Selector", "TalraVik.Selector" });
        }
        /// <summary>
        /// Maps to the native compiler-generated iterator class for AllQualifiers, whose native
        /// name cannot be written as a C# identifier.
        /// </summary>
        [ObfuscatedName("TalraVik.BasicExtensions/<AllQualifiers>d__1")]
        public sealed class _AllQualifiers_d__1 : Object
        {
            /// <summary>
            /// Every field handle here is resolved by name in the static constructor below. Each
            /// property access turns the handle into a byte offset with il2cpp_field_get_offset.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            
            private static readonly IntPtr NativeFieldInfoPtr___2__current;
            
            private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;
            
            private static readonly IntPtr NativeFieldInfoPtr_source;
            
            private static readonly IntPtr NativeFieldInfoPtr___3__source;
            
            private static readonly IntPtr NativeFieldInfoPtr__qualifiers_5__2;
            
            private static readonly IntPtr NativeFieldInfoPtr__count_5__3;
            
            private static readonly IntPtr NativeFieldInfoPtr__i_5__4;
            
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
            /// <summary>
            /// Calls the native MoveNext on the wrapped iterator and returns its boolean.
            /// </summary>
            public unsafe bool MoveNext()
            {
                // This call is made only for its check: it throws if the wrapper has no native
                // object, and its result is discarded.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Advances the native iterator; the state and current fields below change only
                // through this native call.
                var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);

                // Unboxed with no zero check. A failed native call has already thrown above.
                return *(bool*) IL2CPP.il2cpp_object_unbox(result);
            }
            /// <summary>
            /// BasicExtensions keeps its class pointer in a local variable, so this constructor
            /// looks up the outer class again before it resolves the nested type.
            /// </summary>
            static _AllQualifiers_d__1()
            {
                // The nested name is matched against native metadata as written, angle brackets
                // included.
                Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "BasicExtensions"), "<AllQualifiers>d__1");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr);
                // The strings are the native field names. Renaming a managed property leaves the
                // lookup unchanged, but changing a string breaks it.
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, "<>2__current");
                NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, "<>l__initialThreadId");
                NativeFieldInfoPtr_source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, "source");
                NativeFieldInfoPtr___3__source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, "<>3__source");
                NativeFieldInfoPtr__qualifiers_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, "<qualifiers>5__2");
                NativeFieldInfoPtr__count_5__3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, "<count>5__3");
                NativeFieldInfoPtr__i_5__4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, "<i>5__4");
                NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, false, ".ctor", "System.Void", new string[] { "System.Int32" });
                // An empty parameter list selects the parameterless MoveNext.
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<_AllQualifiers_d__1>.NativeClassPtr, false, "MoveNext", "System.Boolean", new string[0]);
            }
            /// <summary>
            /// Wraps an existing native iterator, such as one reached through the result of
            /// AllQualifiers, without running a native constructor.
            /// </summary>
            public _AllQualifiers_d__1(IntPtr pointer) : base(pointer)
            {
            }
            /// <summary>
            /// Reads and writes the iterator's state directly in native memory, so writing it
            /// bypasses MoveNext's own control of the state.
            /// </summary>
            public unsafe int __1__state { get { return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)); } set { *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value; } }
            /// <summary>
            /// The stored pointer is wrapped as IQualifier without a type check, and a zero pointer
            /// reads as null.
            /// </summary>
            public unsafe IQualifier __2__current { get { var intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current));

// Each read builds a new wrapper, so two reads give different managed objects for the same native
// reference.
return intPtr == IntPtr.Zero ? null : new IQualifier(pointer: intPtr); } set { var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
// A null value is stored as a zero pointer, and the write barrier is used as for any other
// reference store.
IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr) (intPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
            /// <summary>
            /// The int fields are plain values stored inline, so they are read and written directly
            /// with no write barrier.
            /// </summary>
            public unsafe int __l__initialThreadId { get { return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)); } set { *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)) = value; } }
            /// <summary>
            /// source and __3__source are separate native fields at their own offsets, so writing
            /// one leaves the other as it was.
            /// </summary>
            public unsafe Selector source { get { var intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_source));

return intPtr == IntPtr.Zero ? null : new Selector(pointer: intPtr); } set { var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr) (intPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_source)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
            public unsafe Selector __3__source { get { var intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__source));

return intPtr == IntPtr.Zero ? null : new Selector(pointer: intPtr); } set { var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr) (intPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__source)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
            /// <summary>
            /// Wraps the native list reference as List&lt;IQualifier&gt;. A zero pointer reads as
            /// null.
            /// </summary>
            public unsafe List<IQualifier> _qualifiers_5__2 { get { var intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__qualifiers_5__2));

// Writes a List reference through the write barrier, like the other reference fields here.
return intPtr == IntPtr.Zero ? null : new List<IQualifier>(pointer: intPtr); } set { var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr) (intPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__qualifiers_5__2)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
            /// <summary>
            /// Written straight into native memory, so the native iterator sees the new value the
            /// next time MoveNext runs.
            /// </summary>
            public unsafe int _count_5__3 { get { return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__count_5__3)); } set { *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__count_5__3)) = value; } }
            public unsafe int _i_5__4 { get { return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__i_5__4)); } set { *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__i_5__4)) = value; } }
        }
    }
}
