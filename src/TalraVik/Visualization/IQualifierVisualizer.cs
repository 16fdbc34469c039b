/*
 * Managed proxy for the native IQualifierVisualizer, which resolves its class once and wraps
 * existing native objects by pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik.Visualization;

public class IQualifierVisualizer : Il2CppObjectBase
{
	static IQualifierVisualizer()
	{
		Il2CppClassPointerStore<IQualifierVisualizer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "IQualifierVisualizer");
	}

	public IQualifierVisualizer(IntPtr pointer)
		: base(pointer)
	{
	}
}
