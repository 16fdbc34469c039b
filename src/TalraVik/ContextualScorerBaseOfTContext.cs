/*
 * Managed wrapper for the native ContextualScorerBase closed over TContext. The static
 * constructor, run once for each TContext, closes the open native generic over TContext's class,
 * then resolves three fields by name and six methods by token against the closed class.
 * CanInvalidatePlan and isDisabled read through native getters. The two backing field properties
 * and score read and write the object's memory directly at the field offsets, so setting them runs
 * no native code. The parameterless constructor allocates a native object and runs the native
 * protected constructor on it.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik
{
    public class ContextualScorerBase<TContext> : Il2CppSystem.Object where TContext : class
    {
        /// <summary>
        /// Handle of the native backing field of CanInvalidatePlan, found by its exact native name
        /// with the angle brackets.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__CanInvalidatePlan_k__BackingField;

        /// <summary>
        /// Calls the native getter rather than reading the field; the boxed bool result is unboxed
        /// and copied out.
        /// </summary>
        public unsafe virtual bool CanInvalidatePlan
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc;
                // A null argument array is enough, because the getter takes no parameters.
                IntPtr* arg = null;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CanInvalidatePlan_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arg, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Handle of the native float field score, which the score property reads and writes
        /// directly.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_score;

        private static readonly IntPtr NativeFieldInfoPtr__isDisabled_k__BackingField;

        /// <summary>
        /// Follows the same path as CanInvalidatePlan, through the native isDisabled getter.
        /// </summary>
        public unsafe virtual bool isDisabled
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc;
                IntPtr* arg = null;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arg, out exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        private static readonly IntPtr NativeMethodInfoPtr_get_CanInvalidatePlan_Public_Virtual_Final_New_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_CanInvalidatePlan_Public_Virtual_Final_New_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_TContext_0;

        /// <summary>
        /// Allocates an object of the class closed over TContext, wraps it, then runs the native
        /// protected parameterless constructor; allocation alone runs no native constructor.
        /// </summary>
        public unsafe ContextualScorerBase() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr))
        {
            IntPtr exc;
            IntPtr* arg = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arg, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

        /// <summary>
        /// Each TContext gets its own run of this constructor and its own stored class pointer,
        /// since generic statics are per instantiation; TContext's native class pointer is read to
        /// close the generic.
        /// </summary>
        static ContextualScorerBase()
        {
            Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ContextualScorerBase`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TContext>.NativeClassPtr))
			})).TypeHandle.value);
			// The native static initializer of the closed class runs before any field or method is
			// looked up on it.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr);
            // Fields are looked up by name on the closed class, so the names must match the native
            // declarations exactly.
            NativeFieldInfoPtr__CanInvalidatePlan_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, "<CanInvalidatePlan>k__BackingField");
            NativeFieldInfoPtr_score = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, "score");
            NativeFieldInfoPtr__isDisabled_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, "<isDisabled>k__BackingField");
            // Tokens select each accessor, Score and the constructor on the closed class rather
            // than on the open definition.
            NativeMethodInfoPtr_get_CanInvalidatePlan_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, 100663528);
            NativeMethodInfoPtr_set_CanInvalidatePlan_Public_Virtual_Final_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, 100663529);
            NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, 100663530);
            NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, 100663531);
            NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_TContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, 100663533);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextualScorerBase<TContext>>.NativeClassPtr, 100663534);
        }

        /// <summary>
        /// Wraps an existing native scorer without running any native constructor.
        /// </summary>
        public ContextualScorerBase(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Gives raw access to the backing field: the pointer is cast to byte* so the offset counts
        /// bytes. For example, an offset of 24 addresses the byte 24 past the object start, where
        /// one bool is read or written.
        /// </summary>
        public unsafe bool _CanInvalidatePlan_k__BackingField
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CanInvalidatePlan_k__BackingField));
                return *(bool*)intPtr;
            }
            set
            {
                *(bool*)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CanInvalidatePlan_k__BackingField)) = value;
            }
        }

        /// <summary>
        /// Reads or writes the four-byte float at the score field's offset; a write changes native
        /// memory at once and calls no native setter.
        /// </summary>
        public unsafe float score
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_score));
                return *(float*)intPtr;
            }
            set
            {
                *(float*)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_score)) = value;
            }
        }

        /// <summary>
        /// Uses the same raw byte-offset access as the CanInvalidatePlan backing field, for the
        /// isDisabled flag; writing it here skips the native isDisabled setter.
        /// </summary>
        public unsafe bool _isDisabled_k__BackingField
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isDisabled_k__BackingField));
                return *(bool*)intPtr;
            }
            set
            {
                *(bool*)((byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isDisabled_k__BackingField)) = value;
            }
        }
    }
}
