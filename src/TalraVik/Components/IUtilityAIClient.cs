/*
 * Lets managed code drive a native IL2CPP object that acts as a utility AI client: read or replace
 * its AI, read its state, and call Start, Stop, Execute, Pause and Resume on it. The static
 * constructor resolves the native class and one method handle per member. Each member then
 * resolves the override on the object's actual class with il2cpp_object_get_virtual_method, calls
 * it through il2cpp_runtime_invoke, and rethrows any native exception as a managed one. The only
 * state is the wrapped pointer and the static handles.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using TalraVik;
using TalraVik.Components;

namespace TalraVik.Components;

public class IUtilityAIClient : Il2CppObjectBase
{
    /// <summary>
    /// The method handle fields are written once by the static constructor and only read
    /// afterwards, so every member can rely on them being set before its first call.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_ai_Public_Abstract_Virtual_New_IUtilityAI_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_ai_Public_Abstract_Virtual_New_Void_IUtilityAI_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_state_Public_Abstract_Virtual_New_UtilityAIClientState_0;

    private static readonly IntPtr NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Stop_Public_Abstract_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Pause_Public_Abstract_Virtual_New_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Resume_Public_Abstract_Virtual_New_Void_0;

    public unsafe virtual IUtilityAI ai
    {
        get
        {
            // The return value is discarded; the call is made for its not-null check on this
            // wrapper's native pointer, which runs before anything is invoked.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // The lookup uses the object's own class, so the abstract slot resolves to the
            // implementing type's method. The getter takes no arguments, so the argument array is
            // null.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_ai_Public_Abstract_Virtual_New_IUtilityAI_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero native result becomes managed null. Otherwise a fresh wrapper is built on
            // every read, so two reads give two distinct wrapper objects around the same native
            // object.
            return (ptr == IntPtr.Zero) ? null : new IUtilityAI(ptr);
        }
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            // This one-slot argument array lives on the stack and holds only the native pointer of
            // value. It uses the plain pointer conversion, not the NotNull variant used for this.
            void** ptrs = stackalloc void*[1];
            ptrs[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_ai_Public_Abstract_Virtual_New_Void_IUtilityAI_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptrs, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    /// <summary>
    /// The state has no setter here, so it can only be read from managed code.
    /// </summary>
    public unsafe virtual UtilityAIClientState state
    {
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default(IntPtr);
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_state_Public_Abstract_Virtual_New_UtilityAIClientState_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The runtime returns value types boxed. Unboxing yields a pointer to the payload, and
            // dereferencing it copies the UtilityAIClientState out of the box.
            return *(UtilityAIClientState*)(void*)IL2CPP.il2cpp_object_unbox(ptr);
        }
    }

    /// <summary>
    /// Start and the four lifecycle methods below share one pattern: no arguments, no return value,
    /// and a virtual dispatch to the native implementation.
    /// </summary>
    public unsafe virtual void Start()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        // A non-zero exc means the native call threw. Converting it here makes the failure surface
        // in the caller rather than being lost.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public unsafe virtual void Stop()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Stop_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public unsafe virtual void Execute()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Pause and Resume pass nothing, so any bookkeeping between the two calls is kept on the
    /// native side.
    /// </summary>
    public unsafe virtual void Pause()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Pause_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public unsafe virtual void Resume()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr exc = default(IntPtr);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Resume_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static IUtilityAIClient()
    {
        // The class pointer must be looked up first, because every token lookup below takes it as
        // input. Storing it in Il2CppClassPointerStore also lets generic interop code find this
        // type.
        Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Components", "IUtilityAIClient");
        // Each handle is found by a fixed token within the class. A token that does not match this
        // class's methods would break only the member that uses that handle.
        NativeMethodInfoPtr_get_ai_Public_Abstract_Virtual_New_IUtilityAI_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr, 100663856);
        NativeMethodInfoPtr_set_ai_Public_Abstract_Virtual_New_Void_IUtilityAI_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr, 100663857);
        NativeMethodInfoPtr_get_state_Public_Abstract_Virtual_New_UtilityAIClientState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr, 100663858);
        NativeMethodInfoPtr_Start_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr, 100663859);
        NativeMethodInfoPtr_Stop_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr, 100663860);
        NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr, 100663861);
        NativeMethodInfoPtr_Pause_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr, 100663862);
        NativeMethodInfoPtr_Resume_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IUtilityAIClient>.NativeClassPtr, 100663863);
    }

    /// <summary>
    /// The constructor wraps an existing native object at pointer and does not create a new one.
    /// </summary>
    public IUtilityAIClient(IntPtr pointer)
        : base(pointer)
    {
    }
}
