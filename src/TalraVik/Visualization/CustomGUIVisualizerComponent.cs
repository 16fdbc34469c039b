/*
 * Wraps a generic native component that adds GUI drawing to CustomVisualizerComponent, with entry
 * points for OnGUI, for drawing the data of one IAIContext, and for construction. The static
 * constructor closes the native two-parameter class over the native classes of T and TData and
 * resolves method handles on that closed class, once per C# instantiation. Each wrapper method
 * checks that it is bound to a native object, invokes its resolved method directly, and rethrows
 * any native exception.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace TalraVik.Visualization
{
	public class CustomGUIVisualizerComponent<T, TData> : CustomVisualizerComponent<T, TData> where T : class
	{
		public CustomGUIVisualizerComponent(IntPtr pointer) : base(pointer) { }

		private static readonly IntPtr NativeMethodInfoPtr_DrawGUI_Protected_Abstract_Virtual_New_Void_TData_0;

		private static readonly IntPtr NativeMethodInfoPtr_OnGUI_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_DrawGUIData_Private_Void_IAIContext_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

		/// <summary>
		/// Invokes the handle as resolved, with no lookup for an override on this object's class.
		/// </summary>
		public unsafe void OnGUI()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(CustomGUIVisualizerComponent<T, TData>.NativeMethodInfoPtr_OnGUI_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Passes the context as the single argument; a null context becomes a zero pointer.
		/// </summary>
		public unsafe void DrawGUIData(IAIContext context)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr* arguments = stackalloc IntPtr[1];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(context);
			IL2CPP.il2cpp_runtime_invoke(CustomGUIVisualizerComponent<T, TData>.NativeMethodInfoPtr_DrawGUIData_Private_Void_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Allocates a native instance of the closed class and binds to it before running the
		/// native constructor on that instance.
		/// </summary>
		public unsafe CustomGUIVisualizerComponent() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CustomGUIVisualizerComponent<T, TData>>.NativeClassPtr))
		{
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(CustomGUIVisualizerComponent<T, TData>.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static CustomGUIVisualizerComponent()
		{
			// The open definition is found by name with its two-parameter suffix and closed over T
			// and TData; both need class pointers already set in Il2CppClassPointerStore.
			Il2CppClassPointerStore<CustomGUIVisualizerComponent<T, TData>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "CustomGUIVisualizerComponent`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)),
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TData>.NativeClassPtr))
			})).TypeHandle.value);
			// The closed class is initialized first, and every method handle below is resolved by
			// metadata token on that closed class.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CustomGUIVisualizerComponent<T, TData>>.NativeClassPtr);
			CustomGUIVisualizerComponent<T, TData>.NativeMethodInfoPtr_DrawGUI_Protected_Abstract_Virtual_New_Void_TData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomGUIVisualizerComponent<T, TData>>.NativeClassPtr, 100663675U);
			CustomGUIVisualizerComponent<T, TData>.NativeMethodInfoPtr_OnGUI_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomGUIVisualizerComponent<T, TData>>.NativeClassPtr, 100663676U);
			CustomGUIVisualizerComponent<T, TData>.NativeMethodInfoPtr_DrawGUIData_Private_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomGUIVisualizerComponent<T, TData>>.NativeClassPtr, 100663677U);
			CustomGUIVisualizerComponent<T, TData>.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CustomGUIVisualizerComponent<T, TData>>.NativeClassPtr, 100663678U);
		}
	}
}
