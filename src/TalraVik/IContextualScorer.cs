/*
 * Proxy for the native IContextualScorer. It records only the native class pointer and wraps
 * native objects it is given by pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

public class IContextualScorer : Il2CppObjectBase
{
	static IContextualScorer()
	{
		Il2CppClassPointerStore<IContextualScorer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "IContextualScorer");
	}

	public IContextualScorer(IntPtr pointer)
		: base(pointer)
	{
	}
}
