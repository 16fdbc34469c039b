/*
 * Exposes a native attribute class to managed code. The static constructor resolves the class and
 * its parameterless constructor once. Each managed construction then allocates a native object and
 * runs that constructor on it.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik.Serialization;

/// <summary>
/// Managed wrapper over the native attribute class in TalraVik.dll; each instance holds a pointer to
/// a native object.
/// </summary>
public class MemberEditorAttribute : Il2CppSystem.Attribute
{
    private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;
    
    /// <summary>
    /// Allocates an uninitialised native object, wraps it through the pointer constructor, then
    /// runs the native constructor with no arguments; a native exception is rethrown here as a
    /// managed one.
    /// </summary>
    public unsafe MemberEditorAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MemberEditorAttribute>.NativeClassPtr))
    {
        IntPtr exception;
        void** __args = null;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    static MemberEditorAttribute()
    {
        Il2CppClassPointerStore<MemberEditorAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Serialization", "MemberEditorAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MemberEditorAttribute>.NativeClassPtr);
        // The class pointer must be stored before this line, because the method is looked up on
        // that class.
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MemberEditorAttribute>.NativeClassPtr, 100663661);
    }
    
    public MemberEditorAttribute(IntPtr pointer) : base(pointer)
    {
    }
}
