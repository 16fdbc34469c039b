/*
 * Resolves the native CompositeAction class once, runs its native static initializer, and wraps
 * existing native composite action objects by pointer.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik;

/// <summary>
/// Native base of the composite actions.
/// </summary>
public class CompositeAction : Il2CppSystem.Object
{
	static CompositeAction()
	{
		Il2CppClassPointerStore<CompositeAction>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "CompositeAction");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CompositeAction>.NativeClassPtr);
	}

	public CompositeAction(IntPtr pointer)
		: base(pointer)
	{
	}
}
