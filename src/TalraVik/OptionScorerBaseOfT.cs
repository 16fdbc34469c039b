/*
 * Wraps a native generic class, closed over T, that holds one boolean flag. The static constructor
 * closes the open native class over T's native class, initialises it, and then looks up the field
 * and method handles that every other member uses. The parameterless constructor allocates a new
 * native object and runs its native constructor. The IntPtr constructor wraps an object that
 * already exists. The flag can be read two ways: through the native virtual getter, or straight
 * from the backing field's memory.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik
{
    public class OptionScorerBase<T> : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr__isDisabled_k__BackingField;

        /// <summary>
        /// Goes through the native virtual getter, so an override in a native subclass decides the
        /// value; the backing-field property below skips that dispatch.
        /// </summary>
        public unsafe virtual bool isDisabled
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc;
                IntPtr* arg = null;
                // The getter takes no parameters, so a null argument array is passed; the boxed
                // Boolean result is unboxed on the return line.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arg, out exc);
                // Turns any native exception into a managed one before the result is unboxed.
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        private static readonly IntPtr NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_IAIContext_T_0;

        /// <summary>
        /// The chained constructor allocates and wraps the native object first, so the native
        /// constructor below runs on an object this wrapper already holds.
        /// </summary>
        public unsafe OptionScorerBase() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OptionScorerBase<T>>.NativeClassPtr))
        {
            IntPtr exc;
            IntPtr* arg = null;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arg, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

        static OptionScorerBase()
        {
            // Closing the generic type needs Il2CppClassPointerStore<T>.NativeClassPtr to be set
            // already for T's native class.
            Il2CppClassPointerStore<OptionScorerBase<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "OptionScorerBase`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			})).TypeHandle.value);
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OptionScorerBase<T>>.NativeClassPtr);
            NativeFieldInfoPtr__isDisabled_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OptionScorerBase<T>>.NativeClassPtr, "<isDisabled>k__BackingField");
            NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OptionScorerBase<T>>.NativeClassPtr, 100663518);
            NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OptionScorerBase<T>>.NativeClassPtr, 100663519);
            NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_IAIContext_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OptionScorerBase<T>>.NativeClassPtr, 100663520);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OptionScorerBase<T>>.NativeClassPtr, 100663521);
        }

        public OptionScorerBase(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe bool _isDisabled_k__BackingField
        {
            get
            {
                // The field's address is the object's base pointer plus its offset in the native
                // class layout; the value there is read as a bool.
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
