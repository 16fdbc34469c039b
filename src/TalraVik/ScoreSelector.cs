/*
 * Managed proxy for the native ScoreSelector, a Selector subclass. Calls to Select and to the
 * parameterless constructor are forwarded into the native runtime through method handles that the
 * static constructor resolves by metadata token. A native exception comes back through an out
 * pointer and is rethrown as a managed Il2CppException.
 */
using System;

namespace TalraVik
{
    public unsafe class ScoreSelector : Selector
    {
        /// <summary>
        /// Handle of the native Select, set once in the static constructor and used as the key for
        /// virtual lookup.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_Select_Public_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0;

        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        // Metadata: TalraVik.IQualifier TalraVik.ScoreSelector::Select(TalraVik.IAIContext context, Il2CppSystem.Collections.Generic.IList`1<TalraVik.IQualifier> qualifiers, TalraVik.IDefaultQualifier defaultQualifier)
        public override IQualifier Select(IAIContext context, Il2CppSystem.Collections.Generic.IList<IQualifier> qualifiers, IDefaultQualifier defaultQualifier)
        {
            // Throws before any argument is marshalled if this wrapper holds no native object.
            var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[3];
            // A null managed argument becomes a zero pointer here rather than an exception, so the
            // native Select receives it as null.
            args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(context);
            args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(qualifiers);
            args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(defaultQualifier);
            // Resolves the override for the object's actual native class, so a native subclass of
            // ScoreSelector runs its own Select.
            var valuePtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(ptr, ScoreSelector.NativeMethodInfoPtr_Select_Public_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0);
            IntPtr exc;
            var @out = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(valuePtr, ptr, (void**)args, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero result maps to null; otherwise the returned pointer is wrapped as an
            // IQualifier proxy.
            return @out == IntPtr.Zero ? null : new TalraVik.IQualifier(@out);
        }

        // Metadata: System.Void TalraVik.ScoreSelector::.ctor()
        public unsafe ScoreSelector() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoreSelector>.NativeClassPtr))
        {
            IntPtr exc;
            // The this(...) chain has already allocated the native object, and this call runs the
            // native constructor on it with no arguments.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ScoreSelector.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        static ScoreSelector()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoreSelector>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ScoreSelector");
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoreSelector>.NativeClassPtr);
			// This lookup must come after the class pointer is set, because the token is resolved
			// within that class.
			ScoreSelector.NativeMethodInfoPtr_Select_Public_Virtual_IQualifier_IAIContext_IList_1_IQualifier_IDefaultQualifier_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoreSelector>.NativeClassPtr, 100663603);
			ScoreSelector.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ScoreSelector>.NativeClassPtr, 100663604);
        }

        public ScoreSelector(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
