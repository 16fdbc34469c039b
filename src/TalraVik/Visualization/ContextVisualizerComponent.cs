using System;
using Il2CppInterop.Runtime;

namespace TalraVik.Visualization;

/// <summary>
/// Native base of the visualizer components. Awake is virtual natively, so each call reaches the
/// override of the object's class.
/// </summary>
public class ContextVisualizerComponent : Il2CppSystem.Object
{
	private static readonly nint NativeMethodInfoPtr_Awake_Protected_Virtual_New_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	public virtual unsafe void Awake()
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_Awake_Protected_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Allocates a native object of this class, then runs the native constructor on it.
	/// </summary>
	public unsafe ContextVisualizerComponent()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ContextVisualizerComponent>.NativeClassPtr))
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static ContextVisualizerComponent()
	{
		Il2CppClassPointerStore<ContextVisualizerComponent>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "ContextVisualizerComponent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ContextVisualizerComponent>.NativeClassPtr);
		NativeMethodInfoPtr_Awake_Protected_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<ContextVisualizerComponent>.NativeClassPtr, false, "Awake", "System.Void", new string[0]);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<ContextVisualizerComponent>.NativeClassPtr, false, ".ctor", "System.Void", new string[0]);
	}

	/// <summary>
	/// Wraps an existing native object without running its constructor.
	/// </summary>
	public ContextVisualizerComponent(IntPtr pointer)
		: base(pointer)
	{
	}
}
