using System;
using Il2CppInterop.Runtime;

namespace TalraVik;

/// <summary>
/// Stored AI data, handed on as a native object.
/// </summary>
public class AIStorage : Il2CppSystem.Object
{
	static AIStorage()
	{
		Il2CppClassPointerStore<AIStorage>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "AIStorage");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AIStorage>.NativeClassPtr);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor.
	/// </summary>
	public AIStorage(IntPtr pointer)
		: base(pointer)
	{
	}
}
