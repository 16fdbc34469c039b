/*
 * Wraps a native context object as an opaque handle that scoring and action methods receive.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

public class IAIContext : Il2CppObjectBase
{
	static IAIContext()
	{
		Il2CppClassPointerStore<IAIContext>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "IAIContext");
	}

	public IAIContext(IntPtr pointer)
		: base(pointer)
	{
	}
}
