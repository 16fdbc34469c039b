// Stand-in for the game's generated corlib proxies (Il2CppSystem): not the real host. Wrappers over the
// stand-in's native objects with the members the proxies call.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using NativeRuntime = Il2CppInterop.Runtime.Runtime.Runtime;

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class ValueType : Object
	{
		public ValueType(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class Attribute : Object
	{
		public Attribute(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class Exception : Object
	{
		public Exception(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class IAsyncResult : Object
	{
		public IAsyncResult(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>A native delegate; a combined one keeps its invocation list in native memory.</summary>
	public class Delegate : Object
	{
		public Delegate(IntPtr pointer)
			: base(pointer)
		{
		}

		private static Delegate Wrap(nint pointer) => pointer == 0 ? null : new Delegate(pointer);

		public static Delegate Combine(Delegate a, Delegate b)
		{
			if (a == null || b == null)
				return a ?? b;
			// This stub combines delegates of different types into one of a's class without
			// complaint, whereas .NET's Delegate.Combine throws an ArgumentException when the two
			// delegate types differ.
			return Wrap(NativeRuntime.NewDelegate(NativeRuntime.ClassOf(a.Pointer), NativeRuntime.InvocationList(a.Pointer).Concat(NativeRuntime.InvocationList(b.Pointer)).ToArray()));
		}

		/// <summary>Removes the last run of b's invocation list from a's; removing every entry gives null.</summary>
		public static Delegate Remove(Delegate source, Delegate value)
		{
			if (source == null || value == null)
				return source;
			nint[] list = NativeRuntime.InvocationList(source.Pointer), remove = NativeRuntime.InvocationList(value.Pointer);
			for (int i = list.Length - remove.Length; i >= 0; i--)
				if (list.Skip(i).Take(remove.Length).SequenceEqual(remove))
					return Wrap(NativeRuntime.NewDelegate(NativeRuntime.ClassOf(source.Pointer), list.Take(i).Concat(list.Skip(i + remove.Length)).ToArray()));
			return source;
		}
	}

	public class MulticastDelegate : Delegate
	{
		public MulticastDelegate(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>The native Guid, 16 bytes inline.</summary>
	public struct Guid
	{
#pragma warning disable CS0169 // read and written through pointers only
		private long low, high;
#pragma warning restore CS0169
	}

	public struct RuntimeTypeHandle
	{
		public IntPtr value;
	}

	/// <summary>A native type object; it holds the native type handle of its class.</summary>
	public class Type : Object
	{
		private static readonly nint NativeFieldInfoPtr_handle = IL2CPP.GetIl2CppField(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "RuntimeType"), "_impl");

		public Type(IntPtr pointer)
			: base(pointer)
		{
		}

		public unsafe RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = *(nint*)(Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_handle)) };

		public static unsafe Type internal_from_handle(IntPtr handle)
		{
			Type type = new Type(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "RuntimeType")));
			*(nint*)(type.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_handle)) = handle;
			return type;
		}

		/// <summary>This generic definition closed over the given types.</summary>
		public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
		{
			// This stub never checks that this type is a generic definition or that the argument
			// count matches its parameters; it only builds a closed class name from them, while
			// .NET's MakeGenericType throws in those cases.
			nint[] arguments = NativeRuntime.ReadArray(typeArguments.Pointer).Select(t => IL2CPP.il2cpp_class_from_type(new Type(t).TypeHandle.value)).ToArray();
			return internal_from_handle(IL2CPP.il2cpp_class_get_type(NativeRuntime.GenericClass(IL2CPP.il2cpp_class_from_type(TypeHandle.value), arguments)));
		}
	}
}

namespace Il2CppSystem.Collections.Generic
{
	public class IEnumerable<T> : Il2CppObjectBase
	{
		public IEnumerable(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class IList<T> : Il2CppObjectBase
	{
		public IList(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class List<T> : Object
	{
		public List(IntPtr pointer)
			: base(pointer)
		{
		}

		public class Enumerator : ValueType
		{
			public Enumerator(IntPtr pointer)
				: base(pointer)
			{
			}
		}
	}

	public class Dictionary<TKey, TValue> : Object
	{
		public Dictionary(IntPtr pointer)
			: base(pointer)
		{
		}

		public class ValueCollection : Object
		{
			public ValueCollection(IntPtr pointer)
				: base(pointer)
			{
			}

			public class Enumerator : ValueType
			{
				public Enumerator(IntPtr pointer)
					: base(pointer)
				{
				}
			}
		}
	}
}
