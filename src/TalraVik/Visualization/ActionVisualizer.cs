/*
 * Wraps a native IL2CPP ActionVisualizer object, which pairs an IAction with its
 * IQualifierVisualizer parent, so managed code can create it, read its two references and call
 * Init and Execute. The static constructor resolves the native class, two field handles and the
 * method handles once; every member below relies on them, and C# runs it before first use. Calls
 * go through il2cpp_runtime_invoke with arguments packed as native pointers in a stack array, and
 * a native exception returned in exc is rethrown on the managed side. The _action and _parent
 * properties skip the native getters and read or write the object's memory at the field offsets.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik.Visualization
{
	public class ActionVisualizer : Il2CppSystem.Object
	{
		/// <summary>
		/// Allocates the native object first so the pointer constructor can bind this wrapper to
		/// it, then runs the native two-argument constructor on that instance. A null action or
		/// parent is passed as a zero pointer, because Il2CppObjectBaseToPtr is used here rather
		/// than the NotNull form.
		/// </summary>
		public unsafe ActionVisualizer(IAction action, IQualifierVisualizer parent) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr))
		{
			IntPtr exc;
			IntPtr* arguments = stackalloc IntPtr[2];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(action);
			arguments[1] = IL2CPP.Il2CppObjectBaseToPtr(parent);
			IL2CPP.il2cpp_runtime_invoke(ActionVisualizer.NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
			// The native call reports an exception through exc instead of throwing; this turns a
			// nonzero exc into a managed exception, and without it a failed constructor would pass
			// silently.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		public unsafe IAction action
		{
			get
			{
				// The result is discarded; the call only throws early if this wrapper is not bound
				// to a native object.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				IntPtr returnedPointer = IL2CPP.il2cpp_runtime_invoke(ActionVisualizer.NativeMethodInfoPtr_get_action_Internal_IAction_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				IntPtr objectPointer = returnedPointer;
				IAction result;
				// A zero return means the native value was null. Any other pointer gets a new
				// wrapper around the same native object, so two reads yield distinct managed
				// instances for one native object.
				if (returnedPointer == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new IAction(objectPointer);
				}
				return result;
			}
		}

		public unsafe IQualifierVisualizer parent
		{
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exc;
				IntPtr returnedPointer = IL2CPP.il2cpp_runtime_invoke(ActionVisualizer.NativeMethodInfoPtr_get_parent_Internal_IQualifierVisualizer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				IntPtr objectPointer = returnedPointer;
				IQualifierVisualizer result;
				if (returnedPointer == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new IQualifierVisualizer(objectPointer);
				}
				return result;
			}
		}

		public virtual unsafe void Init()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			// Looks up the override for this object's runtime class before invoking, so a native
			// subclass's Init runs instead of the base one.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ActionVisualizer.NativeMethodInfoPtr_Init_Internal_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		public virtual unsafe void Execute(IAIContext context)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr* arguments = stackalloc IntPtr[1];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(context);
			// Unlike Init, the resolved method handle is invoked as is, with no per-object
			// override lookup; a null context is passed as a zero pointer.
			IL2CPP.il2cpp_runtime_invoke(ActionVisualizer.NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_IAIContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		private static readonly IntPtr NativeFieldInfoPtr__action;

		private static readonly IntPtr NativeFieldInfoPtr__parent;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_action_Internal_IAction_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_parent_Internal_IQualifierVisualizer_0;

		private static readonly IntPtr NativeMethodInfoPtr_Init_Internal_Virtual_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Execute_Internal_Virtual_New_Void_IAIContext_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_IAIContext_0;
		static ActionVisualizer()
		{
			// The class pointer must be found and initialized before the field and method lookups
			// below, which all take it as input.
			Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization", "ActionVisualizer");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr);
			ActionVisualizer.NativeFieldInfoPtr__action = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr, "_action");
			ActionVisualizer.NativeFieldInfoPtr__parent = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr, "_parent");
			// Methods are located by metadata token, not by name, so these numbers have to match
			// the loaded TalraVik.dll.
			ActionVisualizer.NativeMethodInfoPtr__ctor_Internal_Void_IAction_IQualifierVisualizer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr, 100663679U);
			ActionVisualizer.NativeMethodInfoPtr_get_action_Internal_IAction_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr, 100663680U);
			ActionVisualizer.NativeMethodInfoPtr_get_parent_Internal_IQualifierVisualizer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr, 100663681U);
			ActionVisualizer.NativeMethodInfoPtr_Init_Internal_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr, 100663683U);
			ActionVisualizer.NativeMethodInfoPtr_Execute_Internal_Virtual_New_Void_IAIContext_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr, 100663684U);
			ActionVisualizer.NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ActionVisualizer>.NativeClassPtr, 100663685U);
		}

		/// <summary>
		/// Binds a wrapper to an existing native object without running any native constructor; the
		/// allocating constructor above chains to it.
		/// </summary>
		public ActionVisualizer(IntPtr pointer) : base(pointer) { }
		public unsafe IAction _action
		{
			get
			{
				// Adds the field's byte offset to the object's address and dereferences the result
				// to get the stored reference, bypassing the native getter.
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action));
				IntPtr fieldValue = *(IntPtr*)((byte*)fieldAddress);
				IAction result;
				if (fieldValue == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new IAction(fieldValue);
				}
				return result;
			}
			set
			{
				IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores through il2cpp_gc_wbarrier_set_field so the garbage collector's write
				// barrier records the new reference; a plain pointer write would bypass it. A null
				// value stores a zero pointer, clearing the field.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__action)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe IQualifierVisualizer _parent
		{
			get
			{
				IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__parent));
				IntPtr fieldValue = *(IntPtr*)((byte*)fieldAddress);
				IQualifierVisualizer result;
				if (fieldValue == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new IQualifierVisualizer(fieldValue);
				}
				return result;
			}
			set
			{
				IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__parent)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
}
