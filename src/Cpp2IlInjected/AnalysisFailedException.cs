/*
 * Managed face of a native exception class. Constructing one with a message allocates a native
 * object, runs the native string constructor on it, and rethrows any native exception that
 * constructor raises. The static constructor must finish first, since it stores both the class
 * pointer and the constructor's method pointer.
 */
using System;
namespace Cpp2IlInjected
{
    public unsafe class AnalysisFailedException : global::Il2CppSystem.Exception
    {
        static unsafe AnalysisFailedException()
        {
            global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Cpp2IlInjected.AnalysisFailedException>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("TalraVik.dll", "Cpp2IlInjected", "AnalysisFailedException");
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Cpp2IlInjected.AnalysisFailedException>.NativeClassPtr);
            // Found by name, return type and parameter type rather than by token, so it binds as
            // long as the class has a .ctor taking one string.
            global::Cpp2IlInjected.AnalysisFailedException.NativeMethodInfoPtr__ctor_Public_Void_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethod(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Cpp2IlInjected.AnalysisFailedException>.NativeClassPtr, false, ".ctor", "System.Void", new string[]{global::Il2CppInterop.Runtime.IL2CPP.RenderTypeName<string>()});
        }

        public AnalysisFailedException(System.IntPtr pointer) : base(pointer)
        {
        }

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

        /// <summary>
        /// Allocation only reserves the native object; the native constructor body runs in the call
        /// below.
        /// </summary>
        public unsafe AnalysisFailedException(string message) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr))
        {
            System.IntPtr exception;
            // One slot, because the native constructor takes exactly one argument; the message is
            // converted to a native string before the call.
            System.IntPtr* ptr = stackalloc System.IntPtr[1];
            *ptr = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(message);

            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) ptr, out exception);
            // A non-zero exception pointer from the call becomes a managed exception here, so a
            // failed native constructor surfaces to the caller.
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
