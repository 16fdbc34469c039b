using System;
using Il2CppInterop.Runtime;

namespace TalraVik;

/// <summary>
/// Native base of the scorers that are not bound to a context type.
/// </summary>
public class ContextualScorerBase : Il2CppSystem.Object
{
	static ContextualScorerBase()
	{
		Il2CppClassPointerStore<ContextualScorerBase>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ContextualScorerBase");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ContextualScorerBase>.NativeClassPtr);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor.
	/// </summary>
	public ContextualScorerBase(IntPtr pointer)
		: base(pointer)
	{
	}
}
