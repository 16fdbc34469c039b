/*
 * Wraps a native generic dynamic-array object so managed code can create it, read its count, clear
 * it and reach its stored `_array` field by calling into the IL2CPP runtime. The static
 * constructor resolves the closed native class for `T`, then looks up a field handle and method
 * handles. Each wrapper member then either passes one of those method handles to
 * `il2cpp_runtime_invoke` or reads memory at the object pointer plus the field offset. Two nested
 * classes mirror native enumerator objects for this array, one typed as `T` and one as
 * `Il2CppSystem.Object`. Each exposes `MoveNext` and the raw fields that track its progress.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Apex.DataStructures
{
	/// <summary>
	/// Managed proxy for one native object: every member works on the pointer held by the
	/// `Il2CppSystem.Object` base, and nothing is cached on the managed side.
	/// </summary>
	public sealed class SafeDynamicArray<T> : Il2CppSystem.Object
	{
		/// <summary>
		/// Field handle for `_array`; its offset is read on every access instead of being stored.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr__array;
		/// <summary>
		/// Method handles filled in once by the static constructor and passed to
		/// `il2cpp_runtime_invoke` by the matching wrapper members.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_IDynamicArray_1_T_0;
		private static readonly nint NativeMethodInfoPtr_get_count_Public_Virtual_Final_New_Int32_0;
		private static readonly nint NativeMethodInfoPtr_get_Item_Public_Virtual_Final_New_T_Int32_0;
		private static readonly nint NativeMethodInfoPtr_Add_Public_Virtual_Final_New_Void_T_0;
		private static readonly nint NativeMethodInfoPtr_Remove_Public_Virtual_Final_New_Boolean_T_0;
		private static readonly nint NativeMethodInfoPtr_RemoveAt_Public_Virtual_Final_New_Void_Int32_0;
		private static readonly nint NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0;
		private static readonly nint NativeMethodInfoPtr_EnsureCapacity_Public_Virtual_Final_New_Void_Int32_0;

		/// <summary>
		/// Allocates a fresh native object of the closed class through the pointer constructor,
		/// then runs the native constructor on it with `array` as its only argument.
		/// </summary>
		public unsafe SafeDynamicArray(IDynamicArray<T> array) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SafeDynamicArray<T>>.NativeClassPtr))
		{
			nint exception;
			// The native call takes an array of argument pointers; a reference-type argument goes
			// in as its object pointer.
			nint* arguments = stackalloc nint[1];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(array);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_IDynamicArray_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exception);
			// Turns a native exception captured by the invoke into a managed throw, so a failed
			// native constructor surfaces here.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Reads the element count from the native getter rather than from any field visible in
		/// this class.
		/// </summary>
		public unsafe int count
		{
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exception;
				nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_count_Public_Virtual_Final_New_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// The runtime hands back the int boxed, so the result is unboxed and its first
				// four bytes are read as the count.
				return *(int*)IL2CPP.il2cpp_object_unbox(result);
			}
		}

		/// <summary>
		/// Forwards directly to the native `Clear`; any native exception is rethrown after the
		/// call.
		/// </summary>
		public unsafe void Clear()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Builds the class pointer for this exact `T`. It finds the open generic definition by
		/// assembly, namespace and name, turns it and `T`'s class into runtime types, closes the
		/// generic with `MakeGenericType`, and converts the result back to a class pointer. The
		/// constructor and both nested static constructors read the stored pointer, so it must be
		/// set before they run.
		/// </summary>
		static SafeDynamicArray()
		{
			nint openClass = IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.DataStructures", "SafeDynamicArray`1");
			Il2CppSystem.Type openType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(openClass));
			// Requires `T` to already have a native class pointer registered; otherwise the closed
			// type cannot be formed.
			Il2CppSystem.Type argumentType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
			Il2CppSystem.Type closedType = openType.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { argumentType }));
			Il2CppClassPointerStore<SafeDynamicArray<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);

			nint classPtr = Il2CppClassPointerStore<SafeDynamicArray<T>>.NativeClassPtr;
			// Runs native class initialization before any field or method of the closed class is
			// resolved.
			IL2CPP.il2cpp_runtime_class_init(classPtr);
			// The field is found by name, but methods are found by metadata token, so these
			// numbers only match the native assembly this class is bound to.
			NativeFieldInfoPtr__array = IL2CPP.GetIl2CppField(classPtr, "_array");
			NativeMethodInfoPtr__ctor_Public_Void_IDynamicArray_1_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663315);
			NativeMethodInfoPtr_get_count_Public_Virtual_Final_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663316);
			NativeMethodInfoPtr_get_Item_Public_Virtual_Final_New_T_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663317);
			NativeMethodInfoPtr_Add_Public_Virtual_Final_New_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663318);
			NativeMethodInfoPtr_Remove_Public_Virtual_Final_New_Boolean_T_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663319);
			NativeMethodInfoPtr_RemoveAt_Public_Virtual_Final_New_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663320);
			NativeMethodInfoPtr_Clear_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663321);
			NativeMethodInfoPtr_EnsureCapacity_Public_Virtual_Final_New_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663322);
		}

		/// <summary>
		/// Wraps an existing native object without allocating or running its native constructor;
		/// the other constructor and the property getters use it.
		/// </summary>
		public SafeDynamicArray(nint pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Reads and writes the native field directly at object pointer plus field offset, with no
		/// native getter or setter involved.
		/// </summary>
		public unsafe IDynamicArray<T> _array
		{
			get
			{
				nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__array);
				nint value = *(nint*)address;
				// A zero pointer maps to null; otherwise a new wrapper is built on each read, so
				// two reads give distinct managed instances for the same native object.
				return value == 0 ? null : new IDynamicArray<T>(value);
			}
			set
			{
				nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores through the GC write barrier so the runtime's collector sees the new
				// reference; a plain pointer write would skip that step.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__array), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Proxy for the native enumerator returned by the generic `GetEnumerator`. Its `MoveNext`
		/// runs natively, and its fields expose state, current element, owning array, a captured
		/// count and the running index.
		/// </summary>
		[ObfuscatedName("Apex.DataStructures.SafeDynamicArray`1/<System-Collections-Generic-IEnumerable<T>-GetEnumerator>d__11")]
		public sealed class _IEnumerable_T_GetEnumerator_d__11 : Il2CppSystem.Object
		{
			/// <summary>
			/// Field handles resolved by name in the static constructor below; each property adds
			/// the matching offset to the object pointer.
			/// </summary>
			private static readonly nint NativeFieldInfoPtr___1__state;
			private static readonly nint NativeFieldInfoPtr___2__current;
			private static readonly nint NativeFieldInfoPtr___4__this;
			private static readonly nint NativeFieldInfoPtr__count_5__2;
			private static readonly nint NativeFieldInfoPtr__i_5__3;
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
			private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

			/// <summary>
			/// Advances the native enumerator and returns its boxed bool result, unboxed; the new
			/// element can then be read from `__2__current`.
			/// </summary>
			public unsafe bool MoveNext()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exception;
				nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				return *(bool*)IL2CPP.il2cpp_object_unbox(result);
			}

			static _IEnumerable_T_GetEnumerator_d__11()
			{
				// The nested class is looked up under the parent's already-closed class pointer,
				// so it depends on `SafeDynamicArray<T>`'s static constructor having stored that
				// pointer.
				nint openClass = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SafeDynamicArray<T>>.NativeClassPtr, "<System-Collections-Generic-IEnumerable<T>-GetEnumerator>d__11");
				Il2CppSystem.Type openType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(openClass));
				Il2CppSystem.Type argumentType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
				Il2CppSystem.Type closedType = openType.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { argumentType }));
				Il2CppClassPointerStore<_IEnumerable_T_GetEnumerator_d__11>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);

				nint classPtr = Il2CppClassPointerStore<_IEnumerable_T_GetEnumerator_d__11>.NativeClassPtr;
				IL2CPP.il2cpp_runtime_class_init(classPtr);
				// These names must match the native field names exactly, angle brackets included.
				NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPtr, "<>1__state");
				NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(classPtr, "<>2__current");
				NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPtr, "<>4__this");
				NativeFieldInfoPtr__count_5__2 = IL2CPP.GetIl2CppField(classPtr, "<count>5__2");
				NativeFieldInfoPtr__i_5__3 = IL2CPP.GetIl2CppField(classPtr, "<i>5__3");
				// Constructor and `MoveNext` handles come from tokens specific to this nested
				// class.
				NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663933);
				NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663935);
			}

			public _IEnumerable_T_GetEnumerator_d__11(nint pointer) : base(pointer)
			{
			}

			/// <summary>
			/// Plain int read and write; no write barrier is needed because the field holds no
			/// reference.
			/// </summary>
			public unsafe int __1__state
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
					return *(int*)address;
				}
				set
				{
					*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
				}
			}

			/// <summary>
			/// Read-only here; `PointerToValueGeneric` converts the memory at the field address
			/// into a `T`, whether `T` is a value or reference type.
			/// </summary>
			public unsafe T __2__current
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
					return IL2CPP.PointerToValueGeneric<T>(address, true, false);
				}
			}

			/// <summary>
			/// Back-reference to the array being enumerated; like `_array`, each read builds a new
			/// wrapper and each write goes through the write barrier.
			/// </summary>
			public unsafe SafeDynamicArray<T> __4__this
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
					nint value = *(nint*)address;
					return value == 0 ? null : new SafeDynamicArray<T>(value);
				}
				set
				{
					nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Count held in the enumerator's own field, separate from the array's live `count`
			/// getter.
			/// </summary>
			public unsafe int _count_5__2
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__count_5__2);
					return *(int*)address;
				}
				set
				{
					*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__count_5__2)) = value;
				}
			}

			/// <summary>
			/// Running index held in the enumerator's own field; as with the other ints it is read
			/// and written directly without a barrier.
			/// </summary>
			public unsafe int _i_5__3
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__i_5__3);
					return *(int*)address;
				}
				set
				{
					*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__i_5__3)) = value;
				}
			}
		}

		/// <summary>
		/// Proxy for the native enumerator returned by the non-generic `GetEnumerator`, with the
		/// same field layout as the generic one except that the current element is typed as
		/// `Il2CppSystem.Object`.
		/// </summary>
		[ObfuscatedName("Apex.DataStructures.SafeDynamicArray`1/<System-Collections-IEnumerable-GetEnumerator>d__12")]
		public sealed class _IEnumerable_GetEnumerator_d__12 : Il2CppSystem.Object
		{
			private static readonly nint NativeFieldInfoPtr___1__state;
			private static readonly nint NativeFieldInfoPtr___2__current;
			private static readonly nint NativeFieldInfoPtr___4__this;
			private static readonly nint NativeFieldInfoPtr__count_5__2;
			private static readonly nint NativeFieldInfoPtr__i_5__3;
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
			private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

			/// <summary>
			/// Same pattern as the generic `MoveNext`: invoke, rethrow any native exception, then
			/// unbox the bool.
			/// </summary>
			public unsafe bool MoveNext()
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exception;
				nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				return *(bool*)IL2CPP.il2cpp_object_unbox(result);
			}

			static _IEnumerable_GetEnumerator_d__12()
			{
				// Looked up under the parent's closed class pointer by its own nested name, so it
				// resolves independently of the generic enumerator.
				nint openClass = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<SafeDynamicArray<T>>.NativeClassPtr, "<System-Collections-IEnumerable-GetEnumerator>d__12");
				Il2CppSystem.Type openType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(openClass));
				Il2CppSystem.Type argumentType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
				Il2CppSystem.Type closedType = openType.MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { argumentType }));
				Il2CppClassPointerStore<_IEnumerable_GetEnumerator_d__12>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);

				nint classPtr = Il2CppClassPointerStore<_IEnumerable_GetEnumerator_d__12>.NativeClassPtr;
				IL2CPP.il2cpp_runtime_class_init(classPtr);
				NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(classPtr, "<>1__state");
				NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(classPtr, "<>2__current");
				NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(classPtr, "<>4__this");
				NativeFieldInfoPtr__count_5__2 = IL2CPP.GetIl2CppField(classPtr, "<count>5__2");
				NativeFieldInfoPtr__i_5__3 = IL2CPP.GetIl2CppField(classPtr, "<i>5__3");
				// Tokens differ from the generic enumerator's, since this is a separate native
				// class.
				NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663939);
				NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663941);
			}

			public _IEnumerable_GetEnumerator_d__12(nint pointer) : base(pointer)
			{
			}

			public unsafe int __1__state
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
					return *(int*)address;
				}
				set
				{
					*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
				}
			}

			/// <summary>
			/// Unlike the generic version, this field holds an object reference, so it has a setter
			/// that writes through the GC barrier, and a zero pointer reads as null.
			/// </summary>
			public unsafe Il2CppSystem.Object __2__current
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
					nint value = *(nint*)address;
					return value == 0 ? null : new Il2CppSystem.Object(value);
				}
				set
				{
					nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Same back-reference handling as in the generic enumerator.
			/// </summary>
			public unsafe SafeDynamicArray<T> __4__this
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this);
					nint value = *(nint*)address;
					return value == 0 ? null : new SafeDynamicArray<T>(value);
				}
				set
				{
					nint objectPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(objectPtr, objectPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Count held in this enumerator's own field, read and written as a raw int.
			/// </summary>
			public unsafe int _count_5__2
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__count_5__2);
					return *(int*)address;
				}
				set
				{
					*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__count_5__2)) = value;
				}
			}

			/// <summary>
			/// Running index held in this enumerator's own field, read and written as a raw int.
			/// </summary>
			public unsafe int _i_5__3
			{
				get
				{
					nint address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__i_5__3);
					return *(int*)address;
				}
				set
				{
					*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__i_5__3)) = value;
				}
			}
		}
	}
}
