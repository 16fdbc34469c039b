/*
 * Resolves the native ApexQuickStartComponent class by assembly, namespace and name, runs its
 * native static initializer, and wraps existing native instances by pointer.
 */
using System;
using Il2CppInterop.Runtime;

namespace ApexShared;

/// <summary>
/// Native base of the quick start components.
/// </summary>
public class ApexQuickStartComponent : Il2CppSystem.Object
{
	static ApexQuickStartComponent()
	{
		Il2CppClassPointerStore<ApexQuickStartComponent>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "ApexShared", "ApexQuickStartComponent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ApexQuickStartComponent>.NativeClassPtr);
	}

	public ApexQuickStartComponent(IntPtr pointer)
		: base(pointer)
	{
	}
}
