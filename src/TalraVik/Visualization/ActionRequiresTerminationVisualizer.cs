/*
 * Wraps a native visualizer that holds an object needing termination and forwards termination
 * calls to native code. The static constructor resolves the native class, runs its class
 * initialiser and binds the field and method handles. Every member below reads or calls through
 * those handles, so they must be set before any instance is used. Instances are either built
 * natively from an action and a parent, or wrapped around an existing native pointer.
 */
using System;
using Il2CppInterop.Runtime;
using TalraVik.Serialization;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using TalraVik;

namespace TalraVik.Visualization;

public class ActionRequiresTerminationVisualizer : ActionVisualizer
{
    private static readonly nint NativeFieldInfoPtr__action;

    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0;

    private static readonly nint NativeMethodInfoPtr_Terminate_Public_Virtual_Final_New_Void_IAIContext_0;

    public unsafe IRequireTermination _action
    {
        get
        {
            // The field is read in place at its runtime offset from the native object pointer.
            // Each get returns a new wrapper around the stored pointer, or null when the slot
            // holds zero.
            var fieldAddress = (IntPtr)((byte*)this.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action));
            var valuePtr = *(IntPtr*)fieldAddress;
            IRequireTermination result;
            if (valuePtr == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new IRequireTermination(valuePtr);
            }
            return result;
        }
        set
        {
            IntPtr pointer = this.Pointer;
            // The store goes through the GC write barrier rather than a raw pointer write, so the
            // native collector tracks the new reference; a null value writes zero.
            IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe ActionRequiresTerminationVisualizer(IAction action, IQualifierVisualizer parent) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionRequiresTerminationVisualizer>.NativeClassPtr))
    {
        IntPtr exception;
        // Arguments are passed as native object pointers in parameter order, with action first and
        // parent second; a null argument becomes a zero pointer.
        IntPtr* __args = stackalloc IntPtr[2];
        *__args = IL2CPP.Il2CppObjectBaseToPtr(action);
        *(__args + 1) = IL2CPP.Il2CppObjectBaseToPtr(parent);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    public virtual unsafe void Terminate(IAIContext context)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exception;
        IntPtr* __args = stackalloc IntPtr[1];
        *__args = IL2CPP.Il2CppObjectBaseToPtr(context);
        // Calls the bound method directly, with no virtual lookup on the object; a native
        // exception is rethrown as a managed one.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Terminate_Public_Virtual_Final_New_Void_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static ActionRequiresTerminationVisualizer()
    {
        Il2CppClassPointerStore<ActionRequiresTerminationVisualizer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "ActionRequiresTerminationVisualizer");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionRequiresTerminationVisualizer>.NativeClassPtr);
        // The field is looked up by its native name, while the methods below are bound by token.
        NativeFieldInfoPtr__action = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ActionRequiresTerminationVisualizer>.NativeClassPtr, "_action");
        NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionRequiresTerminationVisualizer>.NativeClassPtr, 100663666);
        NativeMethodInfoPtr_Terminate_Public_Virtual_Final_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionRequiresTerminationVisualizer>.NativeClassPtr, 100663667);
    }
    
    public ActionRequiresTerminationVisualizer(IntPtr pointer) : base(pointer)
    {
    }
}
