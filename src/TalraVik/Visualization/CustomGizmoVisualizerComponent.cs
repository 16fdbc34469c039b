/*
 * Binds a generic native gizmo visualizer component for one pair of type arguments at a time.
 * Static state in a generic class is kept per closed type, so each T and TData pair runs its own
 * static constructor, builds its own closed native class and binds its own method handles.
 * Instance methods invoke the native gizmo-drawing methods on the wrapped object. Construction
 * allocates a native object and runs its constructor.
 */
using System;
using Il2CppInterop.Runtime;
using TalraVik.Serialization;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using TalraVik;
using TalraVik.Visualization;

namespace TalraVik.Visualization;

public class CustomGizmoVisualizerComponent<T, TData> : CustomVisualizerComponent<T, TData> where T : class
{
    private static readonly nint NativeMethodInfoPtr_DrawGizmos_Protected_Abstract_Virtual_New_Void_TData_0;

    private static readonly nint NativeMethodInfoPtr_OnDrawGizmos_Private_Void_0;

    private static readonly nint NativeMethodInfoPtr_DrawGizmoData_Private_Void_IAIContext_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

    public unsafe void OnDrawGizmos()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        void** __args = null;
        // Invokes the native method with no arguments and without a virtual lookup; native
        // exceptions are rethrown as managed ones.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnDrawGizmos_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    public unsafe void DrawGizmoData(IAIContext context)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr* __args = stackalloc IntPtr[1];
        *__args = IL2CPP.Il2CppObjectBaseToPtr(context);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DrawGizmoData_Private_Void_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }
    
    /// <summary>
    /// The class pointer used here is the closed one for this T and TData, so the object is
    /// allocated as that exact generic instance.
    /// </summary>
    public unsafe CustomGizmoVisualizerComponent() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CustomGizmoVisualizerComponent<T, TData>>.NativeClassPtr))
    {
        IntPtr exception;
        void** __args = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static CustomGizmoVisualizerComponent()
    {
        // Resolves the open two-parameter native class and turns it into a type. It then closes
        // that type over the native types of T and TData and takes the closed class from the
        // result's handle. This needs the class pointers for T and TData to be set already.
        Il2CppClassPointerStore<CustomGizmoVisualizerComponent<T, TData>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "CustomGizmoVisualizerComponent`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]{Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)),Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TData>.NativeClassPtr))})).TypeHandle.value);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomGizmoVisualizerComponent<T, TData>>.NativeClassPtr);
        // Tokens are resolved on the closed class, so each handle belongs to this instantiation
        // rather than to the open generic.
        NativeMethodInfoPtr_DrawGizmos_Protected_Abstract_Virtual_New_Void_TData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomGizmoVisualizerComponent<T, TData>>.NativeClassPtr, 100663671);
        NativeMethodInfoPtr_OnDrawGizmos_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomGizmoVisualizerComponent<T, TData>>.NativeClassPtr, 100663672);
        NativeMethodInfoPtr_DrawGizmoData_Private_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomGizmoVisualizerComponent<T, TData>>.NativeClassPtr, 100663673);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomGizmoVisualizerComponent<T, TData>>.NativeClassPtr, 100663674);
    }
    
    public CustomGizmoVisualizerComponent(IntPtr pointer) : base(pointer)
    {
    }
}
