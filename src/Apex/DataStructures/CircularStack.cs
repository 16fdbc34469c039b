/*
 * Wraps a native IL2CPP circular stack object so managed code can read its fields and call its
 * methods. The static constructor has to finish before anything else: it resolves the closed
 * generic class for T, initializes it, and caches the field and method handles that every member
 * below depends on. Field accessors add a field offset to the object's native pointer and read or
 * write memory there. Method wrappers pass a null argument list to il2cpp_runtime_invoke, rethrow
 * any native exception, and then convert the returned pointer.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Apex.DataStructures
{
	/// <summary>
	/// Inherits from the interop base object, so each instance only wraps a pointer to an existing
	/// native object.
	/// </summary>
	public class CircularStack<T> : Il2CppSystem.Object
	{
		public unsafe Il2CppArrayBase<T> _array
		{
			get
			{
				// The field address is the object's base pointer plus the offset taken from the
				// cached field handle. The value stored there is itself a native array pointer,
				// which is then wrapped without copying its elements.
				nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CircularStack<T>.NativeFieldInfoPtr__array));
				return Il2CppArrayBase<T>.WrapNativeGenericArrayPointer(*(nint*)fieldAddress);
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The reference is stored through the GC write barrier rather than a raw pointer
				// write, so the native collector can track the new array reference held by this
				// object.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, (nint)((byte*)objectPtr + (int)IL2CPP.il2cpp_field_get_offset(CircularStack<T>.NativeFieldInfoPtr__array)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe int _used
		{
			get
			{
				nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CircularStack<T>.NativeFieldInfoPtr__used));
				// Reads a plain int at the field's offset; a value-type field needs no barrier.
				return *(int*)fieldAddress;
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CircularStack<T>.NativeFieldInfoPtr__used)) = value;
			}
		}

		public unsafe int _head
		{
			get
			{
				// Same offset arithmetic as _used, applied to the _head field handle.
				nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CircularStack<T>.NativeFieldInfoPtr__head));
				return *(int*)fieldAddress;
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CircularStack<T>.NativeFieldInfoPtr__head)) = value;
			}
		}

		public unsafe int count
		{
			get
			{
				// The returned pointer is discarded here; the same conversion is repeated as the
				// invoke target below.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint* args = null;
				nint exception;
				// The native getter takes no parameters, so the argument array is null.
				nint returned = IL2CPP.il2cpp_runtime_invoke(CircularStack<T>.NativeMethodInfoPtr_get_count_Public_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
				// A non-zero exception pointer from the native call is raised as a managed
				// exception before the result is used.
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// The int comes back boxed, so it is unboxed to a pointer and dereferenced.
				return *(int*)IL2CPP.il2cpp_object_unbox(returned);
			}
		}

		public unsafe void Clear()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint* args = null;
			nint exception;
			IL2CPP.il2cpp_runtime_invoke(CircularStack<T>.NativeMethodInfoPtr_Clear_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		public unsafe T Peek()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint* args = null;
			nint exception;
			nint returned = IL2CPP.il2cpp_runtime_invoke(CircularStack<T>.NativeMethodInfoPtr_Peek_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// Converts the returned native pointer into a T, whether T is a value type or a
			// wrapped reference.
			return IL2CPP.PointerToValueGeneric<T>(returned, false, true);
		}

		public unsafe T Pop()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint* args = null;
			nint exception;
			nint returned = IL2CPP.il2cpp_runtime_invoke(CircularStack<T>.NativeMethodInfoPtr_Pop_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// Pop uses the same conversion as Peek and differs only in the native method it
			// invokes.
			return IL2CPP.PointerToValueGeneric<T>(returned, false, true);
		}

		static CircularStack()
		{
			// Looks up the open generic definition by assembly, namespace and arity-suffixed name.
			nint definitionClass = IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.DataStructures", "CircularStack`1");
			Il2CppSystem.Type definitionType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(definitionClass));
			Il2CppSystem.Type argumentType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
			// Builds the closed type for this T, so each managed CircularStack<T> maps to its own
			// native class.
			Il2CppSystem.Type closedType = definitionType.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { argumentType }));
			// Storing the class pointer here makes later lookups for CircularStack<T> resolve to
			// this closed class.
			Il2CppClassPointerStore<CircularStack<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);
			// The class is initialized before its fields and methods are queried.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CircularStack<T>>.NativeClassPtr);

			nint classPtr = Il2CppClassPointerStore<CircularStack<T>>.NativeClassPtr;
			CircularStack<T>.NativeFieldInfoPtr__array = IL2CPP.GetIl2CppField(classPtr, "_array");
			CircularStack<T>.NativeFieldInfoPtr__used = IL2CPP.GetIl2CppField(classPtr, "_used");
			CircularStack<T>.NativeFieldInfoPtr__head = IL2CPP.GetIl2CppField(classPtr, "_head");
			// Methods are resolved by metadata token rather than by name; the constructor and Push
			// handles are cached too.
			CircularStack<T>.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663297);
			CircularStack<T>.NativeMethodInfoPtr_get_count_Public_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663298);
			CircularStack<T>.NativeMethodInfoPtr_Clear_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663299);
			CircularStack<T>.NativeMethodInfoPtr_Peek_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663300);
			CircularStack<T>.NativeMethodInfoPtr_Pop_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663301);
			CircularStack<T>.NativeMethodInfoPtr_Push_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663302);
		}

		public CircularStack(nint pointer) : base(pointer)
		{
		}

		private static readonly nint NativeFieldInfoPtr__array;

		private static readonly nint NativeFieldInfoPtr__used;

		private static readonly nint NativeFieldInfoPtr__head;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

		private static readonly nint NativeMethodInfoPtr_get_count_Public_Int32_0;

		private static readonly nint NativeMethodInfoPtr_Clear_Public_Void_0;

		private static readonly nint NativeMethodInfoPtr_Peek_Public_T_0;

		private static readonly nint NativeMethodInfoPtr_Pop_Public_T_0;

		private static readonly nint NativeMethodInfoPtr_Push_Public_Void_T_0;
	}
}
