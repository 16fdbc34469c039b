/*
 * Lets managed code call the two native draw methods of a visualizer class, each taking one AI
 * context. The static constructor finds and initializes the native class, then stores a handle for
 * each draw method. Each draw call puts the context pointer in a one-slot argument array, finds
 * the implementation for the receiver's class, invokes it and turns any native exception into a
 * managed one.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik.Visualization;

/// <summary>
/// Native base of the components that draw both gizmos and GUI. Both draw methods are abstract
/// natively, so each call reaches the override of the object's class.
/// </summary>
public class ContextGizmoGUIVisualizerComponent : ContextVisualizerComponent
{
	/// <summary>
	/// Set once by the static constructor and read by every DrawGizmos call, so the static
	/// constructor must finish before any draw call.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_DrawGizmos_Protected_Abstract_Virtual_New_Void_IAIContext_0;

	private static readonly nint NativeMethodInfoPtr_DrawGUI_Protected_Abstract_Virtual_New_Void_IAIContext_0;

	public virtual unsafe void DrawGizmos(IAIContext context)
	{
		// One slot because the native method takes exactly one argument. A null context becomes a
		// null pointer, but a receiver without a native pointer throws.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_DrawGizmos_Protected_Abstract_Virtual_New_Void_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		// Without this check, an exception thrown inside the native method would be lost and the
		// call would appear to succeed.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public virtual unsafe void DrawGUI(IAIContext context)
	{
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
		// Same path as DrawGizmos, with the DrawGUI handle.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_DrawGUI_Protected_Abstract_Virtual_New_Void_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static ContextGizmoGUIVisualizerComponent()
	{
		// The class must be found and initialized first, because both method lookups below search
		// this class pointer.
		Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "ContextGizmoGUIVisualizerComponent");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent>.NativeClassPtr);
		NativeMethodInfoPtr_DrawGizmos_Protected_Abstract_Virtual_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent>.NativeClassPtr, false, "DrawGizmos", "System.Void", new string[] { "TalraVik.IAIContext" });
		NativeMethodInfoPtr_DrawGUI_Protected_Abstract_Virtual_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent>.NativeClassPtr, false, "DrawGUI", "System.Void", new string[] { "TalraVik.IAIContext" });
	}

	/// <summary>
	/// Wraps a native object that already exists at pointer and creates nothing new.
	/// </summary>
	public ContextGizmoGUIVisualizerComponent(IntPtr pointer)
		: base(pointer)
	{
	}
}
