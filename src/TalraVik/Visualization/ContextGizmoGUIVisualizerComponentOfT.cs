/*
 * Binds the generic visualizer, closed over T, to its own native class. The static constructor
 * builds the native closed type from the open definition and T's native class, then fetches its
 * method handles from that closed class. The IAIContext draw overrides call their native
 * counterparts directly. The parameterless constructor allocates a new native object and runs the
 * native constructor on it. The pointer constructor only wraps an object that already exists.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System;

namespace TalraVik.Visualization;

public class ContextGizmoGUIVisualizerComponent<T> : ContextGizmoGUIVisualizerComponent
{
	private static readonly nint NativeMethodInfoPtr_DrawGizmos_Protected_Virtual_Final_Void_IAIContext_0;

	private static readonly nint NativeMethodInfoPtr_DrawGizmos_Protected_Abstract_Virtual_New_Void_T_0;

	private static readonly nint NativeMethodInfoPtr_DrawGUI_Protected_Virtual_Final_Void_IAIContext_0;

	private static readonly nint NativeMethodInfoPtr_DrawGUI_Protected_Abstract_Virtual_New_Void_T_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	public override unsafe void DrawGizmos(IAIContext context)
	{
		// The result is discarded, so this line only makes the call throw when this has no native
		// pointer, before the argument slot is built.
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)context);
		// The native method is final, so its stored handle is invoked directly without looking it
		// up on the receiver's class.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DrawGizmos_Protected_Virtual_Final_Void_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public override unsafe void DrawGUI(IAIContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this);
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)context);
		// Same direct call as DrawGizmos, with the final DrawGUI handle.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_DrawGUI_Protected_Virtual_Final_Void_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The chained constructor first allocates a native object of the closed class and wraps it.
	/// The body can then run the native constructor on that object.
	/// </summary>
	public unsafe ContextGizmoGUIVisualizerComponent()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent<T>>.NativeClassPtr))
	{
		// The native constructor takes no arguments, so it gets a null argument array.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static ContextGizmoGUIVisualizerComponent()
	{
		// Chain: the open definition's class, then its type, closed with T's type via
		// MakeGenericType, then the handle, then the class pointer. This needs T's native class
		// pointer to be registered already, because it supplies the type argument.
		Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "ContextGizmoGUIVisualizerComponent`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent<T>>.NativeClassPtr);
		// Looked up in the closed class, so each handle belongs to this instantiation for T.
		NativeMethodInfoPtr_DrawGizmos_Protected_Virtual_Final_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent<T>>.NativeClassPtr, 100663713u);
		NativeMethodInfoPtr_DrawGizmos_Protected_Abstract_Virtual_New_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent<T>>.NativeClassPtr, 100663714u);
		NativeMethodInfoPtr_DrawGUI_Protected_Virtual_Final_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent<T>>.NativeClassPtr, 100663715u);
		NativeMethodInfoPtr_DrawGUI_Protected_Abstract_Virtual_New_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent<T>>.NativeClassPtr, 100663716u);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ContextGizmoGUIVisualizerComponent<T>>.NativeClassPtr, 100663717u);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or constructing anything.
	/// </summary>
	public ContextGizmoGUIVisualizerComponent(IntPtr pointer)
		: base(pointer)
	{
	}
}
