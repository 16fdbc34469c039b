/*
 * Binds a managed wrapper to the native IDynamicArray type closed over T, so each T gets its own
 * native class pointer; instances only wrap existing native objects.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Apex.DataStructures
{
    /// <summary>
    /// Native generic dynamic array contract exposed as a class, bound to the native type closed
    /// over T.
    /// </summary>
    public class IDynamicArray<T> : Il2CppObjectBase
    {
        /// <summary>
        /// Runs once for each closed T, because each instantiation of a generic type has its own
        /// statics and its own stored class pointer.
        /// </summary>
        static IDynamicArray()
        {
            nint definitionClass = IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.DataStructures", "IDynamicArray`1");
            Il2CppSystem.Type definitionType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(definitionClass));
            // T's native class pointer is read here, so it must already be stored when this runs.
            Il2CppSystem.Type argumentType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
            // Closes the open definition over its one argument; for example T = IAIContext gives
            // the native IDynamicArray of IAIContext, whose handle then yields the class pointer.
            Il2CppSystem.Type closedType = definitionType.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { argumentType }));
            Il2CppClassPointerStore<IDynamicArray<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);
        }

        public IDynamicArray(nint pointer) : base(pointer)
        {
        }
    }
}
