/*
 * Wraps a native visualizer whose Select picks an action for a given AI context. The static
 * constructor resolves the native class and binds the method handles before any call is made.
 * Construction allocates a native object and runs its two-argument constructor. Select dispatches
 * virtually on the native object, so the override of its concrete class runs.
 */
using System;
using Il2CppInterop.Runtime;
using TalraVik.Serialization;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using TalraVik;

namespace TalraVik.Visualization;

public class ConnectorActionVisualizer : ActionVisualizer
{
    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0;

    private static readonly nint NativeMethodInfoPtr_Execute_Internal_Virtual_Void_IAIContext_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0;

    /// <summary>
    /// Allocates the native object first and wraps it through the pointer constructor. Then it
    /// invokes the native constructor with the action and parent pointers in that order.
    /// </summary>
    public unsafe ConnectorActionVisualizer(IAction action, IQualifierVisualizer parent) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ConnectorActionVisualizer>.NativeClassPtr))
    {
        IntPtr exception;
        IntPtr* __args = stackalloc IntPtr[2];
        *__args = IL2CPP.Il2CppObjectBaseToPtr(action);
        *(__args + 1) = IL2CPP.Il2CppObjectBaseToPtr(parent);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public virtual unsafe IAction Select(IAIContext context)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr* __args = stackalloc IntPtr[1];
        *__args = IL2CPP.Il2CppObjectBaseToPtr(context);
        // The method handle is resolved against the runtime type of this native object before
        // invoking. The abstract declaration is thus replaced by the override of whatever concrete
        // class the object has.
        var __result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exception);
        // A native exception is rethrown here before the result pointer is read.
        Il2CppException.RaiseExceptionIfNecessary(exception);
        IAction __returnValue;
        // A zero result means the native method returned null. Otherwise a fresh IAction wrapper
        // is made around the returned pointer, so two calls yield distinct wrappers even for the
        // same native object.
        if (__result == IntPtr.Zero)
        {
            __returnValue = null;
        }
        else
        {
            __returnValue = new IAction(__result);
        }
        return __returnValue;
    }

    static ConnectorActionVisualizer()
    {
        Il2CppClassPointerStore<ConnectorActionVisualizer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "ConnectorActionVisualizer");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConnectorActionVisualizer>.NativeClassPtr);
        // Method pointers are bound by metadata token on the resolved class, so the tokens must
        // match the loaded TalraVik.dll.
        NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConnectorActionVisualizer>.NativeClassPtr, 100663668);
        NativeMethodInfoPtr_Execute_Internal_Virtual_Void_IAIContext_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConnectorActionVisualizer>.NativeClassPtr, 100663669);
        NativeMethodInfoPtr_Select_Public_Abstract_Virtual_New_IAction_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConnectorActionVisualizer>.NativeClassPtr, 100663670);
    }
    
    public ConnectorActionVisualizer(IntPtr pointer) : base(pointer)
    {
    }
}
