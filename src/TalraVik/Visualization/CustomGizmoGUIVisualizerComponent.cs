/*
 * Proxy whose native class is built separately for each closed generic pair: the static
 * constructor closes the native two-parameter definition over the native classes of T and TData.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;

namespace TalraVik.Visualization;

/// <summary>
/// Managed proxy over the native generic component closed over T and TData, which draws both
/// gizmos and GUI.
/// </summary>
public class CustomGizmoGUIVisualizerComponent<T, TData> : CustomVisualizerComponent<T, TData> where T : class
{
    static CustomGizmoGUIVisualizerComponent()
    {
        // Turns the class into a type, applies MakeGenericType over the two argument types, then
        // turns the closed type's handle back into a class pointer. Both T and TData must already
        // have native classes.
        Il2CppClassPointerStore<CustomGizmoGUIVisualizerComponent<T, TData>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "CustomGizmoGUIVisualizerComponent`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]
        {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TData>.NativeClassPtr))
        })).TypeHandle.value);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomGizmoGUIVisualizerComponent<T, TData>>.NativeClassPtr);
    }

    public CustomGizmoGUIVisualizerComponent(IntPtr pointer)
        : base(pointer)
    {
    }
}
