/*
 * Wraps the native AILinkAction so managed code can read its id, reach the linked AI, and run
 * Execute or Select against a context. Every call goes through method pointers that the static
 * constructor resolves by token, so that constructor must finish before any member is used. The
 * two raw field properties instead read and write native memory at offsets looked up on each
 * access. Native exceptions come back through an out pointer and are rethrown as managed
 * exceptions. The nested BrokenLink wraps a second native class found inside AILinkAction's class
 * and follows the same pattern.
 */
using System;
using Il2CppInterop.Runtime;
using Object = Il2CppSystem.Object;

namespace TalraVik
{
    /// <summary>
    /// Managed wrapper over the native TalraVik.AILinkAction; each member forwards to native code or
    /// reads native fields at their runtime offsets.
    /// </summary>
    public sealed class AILinkAction : Object
    {
        /// <summary>
        /// Field handle for the native _aiId; its offset is asked for on every access to the _aiId
        /// property below.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__aiId;
        
        /// <summary>
        /// Field handle for the native _linkedAI reference, which is written through a write
        /// barrier when set.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__linkedAI;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Guid_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_aiId_Public_Guid_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_set_aiId_Public_Void_Guid_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_linkedAI_Internal_IUtilityAI_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_IAIContext_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Select_Public_Virtual_Final_New_IAction_IAIContext_0;
        /// <summary>
        /// Allocates an empty native object, wraps it through the pointer constructor, then runs
        /// the native parameterless constructor on it; allocation alone runs no native constructor
        /// code.
        /// </summary>
        public unsafe AILinkAction() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr))
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        /// <summary>
        /// The first call only fails early when this wrapper has no native object. The native
        /// getter returns the Guid boxed, so unboxing yields a pointer to its data and the
        /// dereference copies the value out.
        /// </summary>
        public unsafe Il2CppSystem.Guid aiId { get { IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
IntPtr exc;
var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_aiId_Public_Guid_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc); Il2CppException.RaiseExceptionIfNecessary(exc); return *(Il2CppSystem.Guid*) IL2CPP.il2cpp_object_unbox(result); } }
        /// <summary>
        /// A zero result means the native getter returned null, which maps to a managed null rather
        /// than a wrapper around address zero.
        /// </summary>
        public unsafe IUtilityAI linkedAI { get { IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
IntPtr exc;
var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_linkedAI_Internal_IUtilityAI_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc); Il2CppException.RaiseExceptionIfNecessary(exc); return result == IntPtr.Zero ? null : new IUtilityAI(pointer: result); } }
        /// <summary>
        /// Passes the context as the single native argument; unlike this, a null context is not
        /// rejected and goes through as a zero pointer.
        /// </summary>
        public unsafe void Execute(IAIContext context)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(context);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
        /// <summary>
        /// Uses the same argument passing as Execute; the returned native action is wrapped as
        /// IAction, or is null when native code returned none.
        /// </summary>
        public unsafe IAction Select(IAIContext context)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc IntPtr[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(context);
            var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Select_Public_Virtual_Final_New_IAction_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);

            return result == IntPtr.Zero ? null : new IAction(pointer: result);
        }
        /// <summary>
        /// Order matters: the class pointer is set and the native class initialized before any
        /// field or method is looked up, since every lookup below takes that pointer.
        /// </summary>
        static AILinkAction()
        {
            Il2CppClassPointerStore<AILinkAction>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "AILinkAction");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr);
            NativeFieldInfoPtr__aiId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, "_aiId");
            NativeFieldInfoPtr__linkedAI = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, "_linkedAI");
            // Methods are found by metadata token, so these numbers must match the loaded
            // TalraVik.dll; a rebuilt library with different tokens would bind the wrong method or
            // none.
            NativeMethodInfoPtr__ctor_Internal_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, 100663477);
            NativeMethodInfoPtr__ctor_Public_Void_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, 100663478);
            NativeMethodInfoPtr_get_aiId_Public_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, 100663479);
            NativeMethodInfoPtr_set_aiId_Public_Void_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, 100663480);
            NativeMethodInfoPtr_get_linkedAI_Internal_IUtilityAI_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, 100663481);
            NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, 100663482);
            NativeMethodInfoPtr_Select_Public_Virtual_Final_New_IAction_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, 100663483);
        }
        /// <summary>
        /// Native nested class of AILinkAction, bound through the outer class's pointer; its id and
        /// Select forward to native code like the outer members.
        /// </summary>
        public class BrokenLink : Object
        {
            private static readonly IntPtr NativeMethodInfoPtr_get_id_Public_Virtual_Final_New_Guid_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_Select_Public_Virtual_Final_New_IAction_IAIContext_0;
            
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
            /// <summary>
            /// Unboxes the native Guid result the same way as AILinkAction.aiId.
            /// </summary>
            public virtual unsafe Il2CppSystem.Guid id { get { IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
IntPtr exc;
var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_id_Public_Virtual_Final_New_Guid_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc); Il2CppException.RaiseExceptionIfNecessary(exc); return *(Il2CppSystem.Guid*) IL2CPP.il2cpp_object_unbox(result); } }
            public virtual unsafe IAction Select(IAIContext context)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var args = stackalloc IntPtr[1];
                *args = IL2CPP.Il2CppObjectBaseToPtr(context);
                var result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Select_Public_Virtual_Final_New_IAction_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);

                return result == IntPtr.Zero ? null : new IAction(pointer: result);
            }
            /// <summary>
            /// Allocates, wraps, then runs the native parameterless constructor, in that order, as
            /// AILinkAction's constructor does.
            /// </summary>
            public unsafe BrokenLink() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BrokenLink>.NativeClassPtr))
            {
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
            static BrokenLink()
            {
                // A nested type is found inside its outer class, so this reads AILinkAction's
                // stored class pointer and depends on it being set.
                Il2CppClassPointerStore<BrokenLink>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AILinkAction>.NativeClassPtr, "BrokenLink");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BrokenLink>.NativeClassPtr);
                NativeMethodInfoPtr_get_id_Public_Virtual_Final_New_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BrokenLink>.NativeClassPtr, 100663975);
                NativeMethodInfoPtr_Select_Public_Virtual_Final_New_IAction_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BrokenLink>.NativeClassPtr, 100663976);
                NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BrokenLink>.NativeClassPtr, 100663977);
            }
            /// <summary>
            /// Wraps an existing native BrokenLink without running any native constructor.
            /// </summary>
            public BrokenLink(IntPtr pointer) : base(pointer)
            {
            }
        }
        /// <summary>
        /// Wraps an existing native object; no native code runs, unlike the parameterless
        /// constructor.
        /// </summary>
        public AILinkAction(IntPtr pointer) : base(pointer)
        {
        }
        /// <summary>
        /// Reads and writes the Guid in place at the object's address plus the field offset,
        /// bypassing the native aiId getter; for example, an offset of 16 means the Guid starts 16
        /// bytes past the object pointer.
        /// </summary>
        public unsafe Il2CppSystem.Guid _aiId { get { return *(Il2CppSystem.Guid*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__aiId)); } set { *(Il2CppSystem.Guid*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__aiId)) = value; } }
        /// <summary>
        /// Reads the raw reference stored in _linkedAI and wraps it as ISelect, unlike linkedAI,
        /// which asks the native getter and wraps its result as IUtilityAI.
        /// </summary>
        public unsafe ISelect _linkedAI { get { var intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__linkedAI));

// Storing a reference goes through il2cpp_gc_wbarrier_set_field so the native garbage collector
// sees the new reference, which a plain pointer store would skip; a null value stores a zero
// pointer.
return intPtr == IntPtr.Zero ? null : new ISelect(pointer: intPtr); } set { var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr) (intPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__linkedAI)), IL2CPP.Il2CppObjectBaseToPtr(value)); } }
    }
}
