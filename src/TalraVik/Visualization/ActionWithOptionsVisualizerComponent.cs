/*
 * Wraps a generic native visualizer component for actions that choose among options of type
 * TOption, exposing its per-context buffer map and its GetOptions hook. The static constructor
 * builds the closed native generic class from the open two-parameter definition and the native
 * classes of T and TOption, then resolves the field and method handles on that closed class; C#
 * runs a separate static constructor for each closed instantiation, so each T and TOption pair
 * gets its own handles. The _buffers property reads and writes the native field at its offset,
 * while GetOptions and the parameterless constructor invoke native methods and rethrow any native
 * exception.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace TalraVik.Visualization
{
	public class ActionWithOptionsVisualizerComponent<T, TOption> : CustomGizmoGUIVisualizerComponent<T, Il2CppSystem.Collections.Generic.IList<ScoredOption<TOption>>> where T : ActionWithOptions<TOption>
	{
		public ActionWithOptionsVisualizerComponent(IntPtr pointer) : base(pointer)
		{

		}
		/// <summary>
		/// Maps each IAIContext to its own list of scored options, keeping data for different
		/// contexts apart. A zero field reads as null.
		/// </summary>
		public unsafe Il2CppSystem.Collections.Generic.Dictionary<IAIContext, Il2CppSystem.Collections.Generic.List<ScoredOption<TOption>>> _buffers
		{
			get
			{
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ActionWithOptionsVisualizerComponent<T, TOption>.NativeFieldInfoPtr__buffers));
				IntPtr fieldValue = *(IntPtr*)((byte*)fieldAddress);
				Il2CppSystem.Collections.Generic.Dictionary<IAIContext, Il2CppSystem.Collections.Generic.List<ScoredOption<TOption>>> result;
				if (fieldValue == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Il2CppSystem.Collections.Generic.Dictionary<IAIContext, Il2CppSystem.Collections.Generic.List<ScoredOption<TOption>>>(fieldValue);
				}
				return result;
			}
			set
			{
				IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Written through the GC write barrier so the collector tracks the new dictionary;
				// a null value stores a zero pointer.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(ActionWithOptionsVisualizerComponent<T, TOption>.NativeFieldInfoPtr__buffers)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public virtual unsafe Il2CppSystem.Collections.Generic.IList<TOption> GetOptions(IAIContext context)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr* arguments = stackalloc IntPtr[1];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(context);
			// Resolves the override for this object's runtime class before invoking, so the
			// subclass's GetOptions is the one that runs.
			IntPtr returnedPointer = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ActionWithOptionsVisualizerComponent<T, TOption>.NativeMethodInfoPtr_GetOptions_Protected_Abstract_Virtual_New_IList_1_TOption_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			IntPtr objectPointer = returnedPointer;
			Il2CppSystem.Collections.Generic.IList<TOption> result;
			// A zero return maps to null; any other pointer is wrapped as a managed list view of
			// the native list.
			if (returnedPointer == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Il2CppSystem.Collections.Generic.IList<TOption>(objectPointer);
			}
			return result;
		}

		/// <summary>
		/// Allocates a native instance of the closed generic class, binds this wrapper to it, and
		/// only then runs the native parameterless constructor, which needs that instance as its
		/// target.
		/// </summary>
		public unsafe ActionWithOptionsVisualizerComponent() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionWithOptionsVisualizerComponent<T, TOption>>.NativeClassPtr))
		{
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(ActionWithOptionsVisualizerComponent<T, TOption>.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		static ActionWithOptionsVisualizerComponent()
		{
			// Finds the open class by its name with the two-parameter suffix, closes it over the
			// native types of T and TOption with MakeGenericType, and turns the resulting type
			// handle back into a class pointer. Il2CppClassPointerStore must already hold class
			// pointers for T and TOption.
			Il2CppClassPointerStore<ActionWithOptionsVisualizerComponent<T, TOption>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "ActionWithOptionsVisualizerComponent`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)),
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TOption>.NativeClassPtr))
			})).TypeHandle.value);
			// The closed class is initialized before the lookups below, and the field and method
			// handles are then resolved on it rather than on the open definition.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionWithOptionsVisualizerComponent<T, TOption>>.NativeClassPtr);
			ActionWithOptionsVisualizerComponent<T, TOption>.NativeFieldInfoPtr__buffers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ActionWithOptionsVisualizerComponent<T, TOption>>.NativeClassPtr, "_buffers");
			ActionWithOptionsVisualizerComponent<T, TOption>.NativeMethodInfoPtr_GetDataForVisualization_Protected_Virtual_IList_1_ScoredOption_1_TOption_T_IAIContext_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionWithOptionsVisualizerComponent<T, TOption>>.NativeClassPtr, 100663686U);
			ActionWithOptionsVisualizerComponent<T, TOption>.NativeMethodInfoPtr_GetOptions_Protected_Abstract_Virtual_New_IList_1_TOption_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionWithOptionsVisualizerComponent<T, TOption>>.NativeClassPtr, 100663687U);
			ActionWithOptionsVisualizerComponent<T, TOption>.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionWithOptionsVisualizerComponent<T, TOption>>.NativeClassPtr, 100663688U);
		}

		private static readonly IntPtr NativeFieldInfoPtr__buffers;

		private static readonly IntPtr NativeMethodInfoPtr_GetDataForVisualization_Protected_Virtual_IList_1_ScoredOption_1_TOption_T_IAIContext_Guid_0;

		private static readonly IntPtr NativeMethodInfoPtr_GetOptions_Protected_Abstract_Virtual_New_IList_1_TOption_IAIContext_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
	}
}
