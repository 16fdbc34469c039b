/*
 * Managed proxy for the native LoadBalancer class, which wraps existing native objects by pointer.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik.LoadBalancing;

/// <summary>
/// Native base of the load balancers.
/// </summary>
public class LoadBalancer : Il2CppSystem.Object
{
	static LoadBalancer()
	{
		Il2CppClassPointerStore<LoadBalancer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.LoadBalancing", "LoadBalancer");
		// Runs the native class's static initialization right after its pointer is recorded,
		// before any instance can be wrapped.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadBalancer>.NativeClassPtr);
	}

	public LoadBalancer(IntPtr pointer)
		: base(pointer)
	{
	}
}
