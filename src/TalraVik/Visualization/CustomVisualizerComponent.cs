/*
 * Exposes a native IL2CPP generic component class to managed code by holding its native object
 * pointer and forwarding every member to the native runtime. The static constructor runs first: it
 * builds the closed native class from T and TData, initializes it, and caches field and method
 * handles. Field properties use those handles to find byte offsets and read or write memory at
 * those offsets. Methods pass the cached method handles to il2cpp_runtime_invoke, then rethrow any
 * native exception as a managed one.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;

namespace TalraVik.Visualization;

/// <summary>
/// T must be a class; both T and TData need a native class pointer in Il2CppClassPointerStore
/// before the static constructor can build the closed type.
/// </summary>
public class CustomVisualizerComponent<T, TData> : ContextVisualizerComponent where T : class
{
    /// <summary>
    /// Field handles are only used to ask the runtime for byte offsets within the native object.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr__data;

    private static readonly nint NativeFieldInfoPtr__registerForDerivedTypes_k__BackingField;

    /// <summary>
    /// Method handles are filled by metadata token in the static constructor and passed to
    /// il2cpp_runtime_invoke.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_registerForDerivedTypes_Protected_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_set_registerForDerivedTypes_Protected_Void_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_Awake_Protected_Virtual_Void_0;

    private static readonly nint NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0;

    private static readonly nint NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0;

    private static readonly nint NativeMethodInfoPtr_GetDataForVisualization_Protected_Abstract_Virtual_New_TData_T_IAIContext_Guid_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

    public unsafe bool registerForDerivedTypes
    {
        get
        {
            IntPtr exception;
            // The getter takes no arguments, so the argument array is null; it is called directly
            // rather than through virtual lookup.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_registerForDerivedTypes_Protected_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The runtime returns the bool boxed; unboxing yields a pointer to its payload, which
            // is read as a bool.
            return *(bool*)(void*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
    }

    public override unsafe void Awake()
    {
        IntPtr exception;
        // The handle is resolved against the object's runtime class first, so a native override in
        // a derived class runs instead of the base body.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Awake_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public virtual unsafe void OnEnable()
    {
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public virtual unsafe void OnDisable()
    {
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// A native object of the closed generic class is allocated before the body runs; only then can
    /// the native constructor be invoked on it.
    /// </summary>
    public unsafe CustomVisualizerComponent()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr))
    {
        IntPtr exception;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static CustomVisualizerComponent()
    {
        // Builds the closed native type from the open two-parameter class in TalraVik.dll and the
        // native types of T and TData, then keeps its class pointer for every later lookup.
        Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "CustomVisualizerComponent`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2]
        {
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)),
            Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TData>.NativeClassPtr))
        })).TypeHandle.value);
        // Runs native class initialization before any field or method handle is looked up.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr);
        NativeFieldInfoPtr__data = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, "_data");
        NativeFieldInfoPtr__registerForDerivedTypes_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, "<registerForDerivedTypes>k__BackingField");
        // Methods are found by metadata token rather than by name, so these tokens must match the
        // loaded TalraVik.dll.
        NativeMethodInfoPtr_get_registerForDerivedTypes_Protected_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, 100663742u);
        NativeMethodInfoPtr_set_registerForDerivedTypes_Protected_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, 100663743u);
        NativeMethodInfoPtr_Awake_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, 100663744u);
        NativeMethodInfoPtr_OnEnable_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, 100663745u);
        NativeMethodInfoPtr_OnDisable_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, 100663746u);
        NativeMethodInfoPtr_GetDataForVisualization_Protected_Abstract_Virtual_New_TData_T_IAIContext_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, 100663748u);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomVisualizerComponent<T, TData>>.NativeClassPtr, 100663749u);
    }

    public CustomVisualizerComponent(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe Il2CppSystem.Collections.Generic.Dictionary<IAIContext, TData> _data
    {
        get
        {
            // The object's field holds a reference; a zero pointer comes back as null, and any
            // other value gets a fresh wrapper on every read.
            IntPtr intPtr = *(IntPtr*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__data));
            return (intPtr == IntPtr.Zero) ? null : new Il2CppSystem.Collections.Generic.Dictionary<IAIContext, TData>(intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stores the reference through the GC write barrier so the collector sees the new
            // reference from this object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__data)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe bool _registerForDerivedTypes_k__BackingField
    {
        get
        {
            // Reads the bool straight from the object's memory, so no native getter code runs and
            // no exception check is needed.
            return *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__registerForDerivedTypes_k__BackingField));
        }
        set
        {
            *(bool*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__registerForDerivedTypes_k__BackingField)) = value;
        }
    }
}
