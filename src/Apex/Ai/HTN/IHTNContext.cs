/*
 * Wraps an existing native HTN context object by pointer; its native class pointer is resolved
 * once, before first use.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Apex.Ai.HTN;

public class IHTNContext : Il2CppObjectBase
{
	static IHTNContext()
	{
		Il2CppClassPointerStore<IHTNContext>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.Ai.HTN", "IHTNContext");
	}

	public IHTNContext(IntPtr pointer)
		: base(pointer)
	{
	}
}
