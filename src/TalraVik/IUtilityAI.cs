/*
 * Managed proxy for the native IUtilityAI: it resolves the native class once and wraps existing
 * native objects by pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

public class IUtilityAI : Il2CppObjectBase
{
	static IUtilityAI()
	{
		Il2CppClassPointerStore<IUtilityAI>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "IUtilityAI");
	}

	public IUtilityAI(IntPtr pointer)
		: base(pointer)
	{
	}
}
