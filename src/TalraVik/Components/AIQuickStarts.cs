/*
 * Lets managed code call a native IL2CPP class. The static constructor resolves the class pointer
 * and looks up each method handle by metadata token. The public members then pass their arguments
 * to il2cpp_runtime_invoke with those handles and turn any native exception into a managed one.
 * The runtime runs the static constructor before first use, so every handle is set before any
 * call.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem;
using UnityEngine;

namespace TalraVik.Components;

public class AIQuickStarts : Il2CppSystem.Object
{
    private static readonly nint NativeMethodInfoPtr_LoadBalancer_Internal_Static_Void_GameObject_0;
    private static readonly nint NativeMethodInfoPtr_UtilityAIClient_Internal_Static_Void_GameObject_Boolean_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    public static unsafe void LoadBalancer(GameObject target)
    {
        nint exc = default(nint);
        // A one-slot argument array holds the native pointer of target. The instance pointer
        // passed is zero because the method is static.
        nint* ptr = stackalloc nint[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr(target);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LoadBalancer_Internal_Static_Void_GameObject_0, 0, (void**)ptr, out exc);
        // Any native exception reported through exc is rethrown as a managed one.
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Allocates a bare native object through the pointer constructor, then runs the native
    /// parameterless constructor on it.
    /// </summary>
    public unsafe AIQuickStarts(): this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AIQuickStarts>.NativeClassPtr))
    {
        nint exc = default(nint);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static AIQuickStarts()
    {
        Il2CppClassPointerStore<AIQuickStarts>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Components", "AIQuickStarts");
        // Runs the native class's static initialisation before any wrapped method can be invoked.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AIQuickStarts>.NativeClassPtr);
        NativeMethodInfoPtr_LoadBalancer_Internal_Static_Void_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIQuickStarts>.NativeClassPtr, 100663852);
        NativeMethodInfoPtr_UtilityAIClient_Internal_Static_Void_GameObject_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIQuickStarts>.NativeClassPtr, 100663853);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIQuickStarts>.NativeClassPtr, 100663854);
    }

    /// <summary>
    /// Wraps an existing native object without running the native constructor.
    /// </summary>
    public AIQuickStarts(nint pointer)
        : base(pointer)
    {
    }
}
