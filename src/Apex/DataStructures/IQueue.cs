/*
 * Wraps a native generic queue interface so that calls on it reach the implementation of whatever
 * object the wrapper points to. The static constructor resolves the closed interface type for T
 * and caches the Enqueue and Dequeue method handles. Dequeue uses those handles to pick the
 * concrete override and invoke it.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Apex.DataStructures
{
    public class IQueue<T> : Il2CppObjectBase
    {
        public virtual unsafe T Dequeue()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint* args = null;
            nint exception;
            // The cached handle names the abstract interface slot, so
            // il2cpp_object_get_virtual_method first resolves the override on the object's actual
            // class before invoking it.
            nint returned = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IQueue<T>.NativeMethodInfoPtr_Dequeue_Public_Abstract_Virtual_New_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // Converts the returned pointer into T in the same way the other wrappers do.
            return IL2CPP.PointerToValueGeneric<T>(returned, false, true);
        }

        static IQueue()
        {
            nint definitionClass = IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.DataStructures", "IQueue`1");
            Il2CppSystem.Type definitionType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(definitionClass));
            Il2CppSystem.Type argumentType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
            Il2CppSystem.Type closedType = definitionType.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { argumentType }));
            // Unlike CircularStack, the class pointer is stored without a runtime class-init call.
            Il2CppClassPointerStore<IQueue<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);

            // The Enqueue handle is cached here, but no wrapper method in this class uses it.
            IQueue<T>.NativeMethodInfoPtr_Enqueue_Public_Abstract_Virtual_New_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IQueue<T>>.NativeClassPtr, 100663303);
            IQueue<T>.NativeMethodInfoPtr_Dequeue_Public_Abstract_Virtual_New_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IQueue<T>>.NativeClassPtr, 100663304);
        }

        public IQueue(nint pointer) : base(pointer)
        {
        }

        private static readonly nint NativeMethodInfoPtr_Enqueue_Public_Abstract_Virtual_New_Void_T_0;

        private static readonly nint NativeMethodInfoPtr_Dequeue_Public_Abstract_Virtual_New_T_0;
    }
}
