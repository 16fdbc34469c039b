/*
 * Managed proxy for the native ICompositeScorer: its static constructor resolves the native class,
 * and its pointer constructor wraps an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

public class ICompositeScorer : Il2CppObjectBase
{
	static ICompositeScorer()
	{
		Il2CppClassPointerStore<ICompositeScorer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ICompositeScorer");
	}

	public ICompositeScorer(IntPtr pointer)
		: base(pointer)
	{
	}
}
