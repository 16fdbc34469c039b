/*
 * Proxy for the native ILoadBalancer. It records the class pointer without running native class
 * initialization, and wraps existing objects by pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik.LoadBalancing;

public class ILoadBalancer : Il2CppObjectBase
{
	static ILoadBalancer()
	{
		Il2CppClassPointerStore<ILoadBalancer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.LoadBalancing", "ILoadBalancer");
	}

	public ILoadBalancer(IntPtr pointer)
		: base(pointer)
	{
	}
}
