/*
 * Exposes a native IL2CPP interface type to managed code. The static constructor registers its
 * class pointer and resolves one method handle by metadata token, and instances only wrap an
 * existing native pointer.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppSystem;

namespace TalraVik.Components;

public class IContextProvider : Il2CppObjectBase
{
    private static readonly nint NativeMethodInfoPtr_GetContext_Public_Abstract_Virtual_New_IAIContext_Guid_0;

    static IContextProvider()
    {
        Il2CppClassPointerStore<IContextProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Components", "IContextProvider");
        NativeMethodInfoPtr_GetContext_Public_Abstract_Virtual_New_IAIContext_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IContextProvider>.NativeClassPtr, 100663855);
    }

    public IContextProvider(nint pointer)
        : base(pointer)
    {
    }
}
