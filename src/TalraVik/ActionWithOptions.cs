/*
 * Binds a managed wrapper to the native ActionWithOptions closed over TOption. The static
 * constructor, run separately for each TOption, closes the open native definition over TOption's
 * class, stores the resulting class pointer and runs its native static initializer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace TalraVik;

/// <summary>
/// Managed proxy over the native action with options, closed over TOption.
/// </summary>
public class ActionWithOptions<TOption> : Il2CppSystem.Object
{
	static ActionWithOptions()
	{
		// TOption's native class pointer is read here, so it must be stored first.
		Il2CppClassPointerStore<ActionWithOptions<TOption>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ActionWithOptions`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOption>.NativeClassPtr)) })).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionWithOptions<TOption>>.NativeClassPtr);
	}

	public ActionWithOptions(IntPtr pointer)
		: base(pointer)
	{
	}
}
