using System;
using Il2CppInterop.Runtime;

namespace TalraVik.Visualization.Internal;

/// <summary>
/// Managed view of the native Visualizer, which holds the context being visualized.
/// </summary>
public static class Visualizer
{
	private static readonly nint NativeMethodInfoPtr_get_Context_Public_Static_IAIContext_0;

	/// <summary>
	/// Reads the native static property on each call; a zero pointer becomes null.
	/// </summary>
	public static unsafe IAIContext Context
	{
		get
		{
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Context_Public_Static_IAIContext_0, IntPtr.Zero, null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return (intPtr == IntPtr.Zero) ? null : new IAIContext(intPtr);
		}
	}

	static Visualizer()
	{
		nint classPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization.Internal", "Visualizer");
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		NativeMethodInfoPtr_get_Context_Public_Static_IAIContext_0 = IL2CPP.GetIl2CppMethod(classPtr, false, "get_Context", "TalraVik.IAIContext", new string[0]);
	}
}
