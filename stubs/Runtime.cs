// Stand-in for the game's native runtime: not the real host. It keeps a small native object model in
// unmanaged memory (classes, fields, objects, strings, boxes, arrays, delegates, exceptions) so that
// the proxies' pointer code runs as written, and gives the host's part (the game's native method
// bodies) one small API: SetBody, Override, Box, ReadArray, InvocationList.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime;

/// <summary>A native method body: the object (or unboxed data) it runs on, its argument slots, its result.</summary>
public unsafe delegate nint NativeMethod(nint obj, void** args);

public static unsafe class Runtime
{
	/// <summary>Object header: class pointer, then monitor.</summary>
	public const int HeaderSize = 16;

	/// <summary>Room every field gets, enough for any inline value (Guid, enumerator structs).</summary>
	private const int FieldSlot = 32;

	private sealed class Class
	{
		public nint Pointer, TypePointer;
		public string Name;
		public Class Parent;
		public Type Managed;
		public readonly Dictionary<string, nint> Fields = new Dictionary<string, nint>();
		public readonly Dictionary<string, nint> Methods = new Dictionary<string, nint>();
		public readonly Dictionary<nint, nint> Overrides = new Dictionary<nint, nint>();
	}

	private static readonly object Gate = new object();
	private static readonly Dictionary<string, Class> ClassesByName = new Dictionary<string, Class>();
	private static readonly Dictionary<nint, Class> Classes = new Dictionary<nint, Class>();
	private static readonly Dictionary<nint, Class> ClassesByType = new Dictionary<nint, Class>();
	private static readonly Dictionary<nint, string> MethodNames = new Dictionary<nint, string>();
	private static readonly Dictionary<nint, NativeMethod> Bodies = new Dictionary<nint, NativeMethod>();
	private static readonly Dictionary<nint, int> FieldOffsets = new Dictionary<nint, int>();
	private static readonly Dictionary<nint, nint> StaticStorage = new Dictionary<nint, nint>();
	private static int nextOffset = HeaderSize;

	private static readonly Dictionary<string, int> PrimitiveSizes = new Dictionary<string, int>
	{
		["System.Boolean"] = 1, ["System.Byte"] = 1, ["System.SByte"] = 1, ["System.Char"] = 2,
		["System.Int16"] = 2, ["System.UInt16"] = 2, ["System.Int32"] = 4, ["System.UInt32"] = 4,
		["System.Single"] = 4, ["System.Int64"] = 8, ["System.UInt64"] = 8, ["System.Double"] = 8,
		["System.IntPtr"] = 8, ["System.UIntPtr"] = 8, ["Il2CppSystem.Guid"] = 16,
	};

	private static nint Alloc(int size) => (nint)NativeMemory.AllocZeroed((nuint)size);

	private static Class Get(nint klass)
	{
		lock (Gate)
		{
			return Classes.TryGetValue(klass, out Class c) ? c : throw new InvalidOperationException($"0x{klass:x} is not a native class");
		}
	}

	/// <summary>The class of that full name, made on first lookup.</summary>
	internal static nint ClassFor(string name)
	{
		lock (Gate)
		{
			if (!ClassesByName.TryGetValue(name, out Class c))
			{
				c = new Class { Name = name, Pointer = Alloc(8), TypePointer = Alloc(8) };
				ClassesByName[name] = c;
				Classes[c.Pointer] = c;
				ClassesByType[c.TypePointer] = c;
			}
			return c.Pointer;
		}
	}

	internal static nint NestedClass(nint outer, string name) => ClassFor(Get(outer).Name + "/" + name);

	/// <summary>The generic definition closed over the given classes, made on first lookup.</summary>
	internal static nint GenericClass(nint definition, IEnumerable<nint> arguments) =>
		ClassFor(Get(definition).Name + "[" + string.Join(",", arguments.Select(a => Get(a).Name)) + "]");

	internal static nint TypeOf(nint klass) => Get(klass).TypePointer;

	internal static nint ClassOfType(nint type)
	{
		lock (Gate)
		{
			return ClassesByType.TryGetValue(type, out Class c) ? c.Pointer : throw new InvalidOperationException($"0x{type:x} is not a native type");
		}
	}

	internal static string ClassName(nint klass) => Get(klass).Name;

	/// <summary>Joins a managed proxy type to its class; the nearest registered base type gives the parent class.</summary>
	internal static void Register(Type managed, nint klass)
	{
		if (klass == 0)
			return;
		Class c = Get(klass);
		lock (Gate)
		{
			c.Managed ??= managed;
			for (Type t = managed.BaseType; c.Parent == null && t != null; t = t.BaseType)
				c.Parent = Classes.Values.FirstOrDefault(k => k.Managed == t && k != c);
		}
	}

	/// <summary>A field of the class or of one of its bases; a new name gets an offset no other field has.</summary>
	internal static nint Field(nint klass, string name)
	{
		lock (Gate)
		{
			for (Class c = Get(klass); c != null; c = c.Parent)
				if (c.Fields.TryGetValue(name, out nint found))
					return found;
			nint field = Alloc(8);
			Get(klass).Fields[name] = field;
			FieldOffsets[field] = nextOffset;
			nextOffset += FieldSlot;
			return field;
		}
	}

	internal static int FieldOffset(nint field)
	{
		lock (Gate)
		{
			return FieldOffsets.TryGetValue(field, out int offset) ? offset : throw new InvalidOperationException($"0x{field:x} is not a native field");
		}
	}

	internal static nint StaticSlot(nint field)
	{
		FieldOffset(field);
		lock (Gate)
		{
			if (!StaticStorage.TryGetValue(field, out nint slot))
				StaticStorage[field] = slot = Alloc(FieldSlot);
			return slot;
		}
	}

	/// <summary>A method of the class under its token or signature, made on first lookup.</summary>
	internal static nint Method(nint klass, string key)
	{
		Class c = Get(klass);
		lock (Gate)
		{
			if (!c.Methods.TryGetValue(key, out nint method))
			{
				c.Methods[key] = method = Alloc(8);
				MethodNames[method] = c.Name + "::" + key;
			}
			return method;
		}
	}

	/// <summary>Host side: gives a native method its body.</summary>
	public static void SetBody(nint method, NativeMethod body)
	{
		lock (Gate)
		{
			Bodies[method] = body;
		}
	}

	/// <summary>Host side: gives a class (and its subclasses) an override of a virtual method.</summary>
	public static void Override(nint klass, nint method, NativeMethod body)
	{
		Class c = Get(klass);
		lock (Gate)
		{
			nint over = Alloc(8);
			MethodNames[over] = c.Name + " override of " + MethodNames[method];
			Bodies[over] = body;
			c.Overrides[method] = over;
		}
	}

	internal static nint VirtualMethod(nint obj, nint method)
	{
		lock (Gate)
		{
			for (Class c = Get(*(nint*)obj); c != null; c = c.Parent)
				if (c.Overrides.TryGetValue(method, out nint over))
					return over;
			return method;
		}
	}

	internal static nint Invoke(nint method, nint obj, void** args, out nint exc)
	{
		exc = 0;
		NativeMethod body;
		string name;
		lock (Gate)
		{
			Bodies.TryGetValue(method, out body);
			MethodNames.TryGetValue(method, out name);
		}
		if (body == null)
		{
			exc = NewException($"native method {name ?? $"0x{method:x}"} has no body");
			return 0;
		}
		try
		{
			return body(obj, args);
		}
		catch (Exception e)
		{
			exc = NewException(e.Message);
			return 0;
		}
	}

	/// <summary>A zeroed object with room for every field known so far, and for a few the host adds later.</summary>
	internal static nint NewObject(nint klass, int dataSize = 0)
	{
		Get(klass);
		nint obj = Alloc(Math.Max(nextOffset, HeaderSize + dataSize) + 8 * FieldSlot);
		*(nint*)obj = klass;
		return obj;
	}

	internal static nint ClassOf(nint obj) => *(nint*)obj;

	/// <summary>Bytes a boxed value of the class holds: primitives, Guid and enums by size, other values one field slot.</summary>
	internal static int ValueSize(nint klass)
	{
		Class c = Get(klass);
		if (PrimitiveSizes.TryGetValue(c.Name, out int size))
			return size;
		return c.Managed != null && c.Managed.IsEnum ? Marshal.SizeOf(Enum.GetUnderlyingType(c.Managed)) : FieldSlot;
	}

	internal static nint BoxValue(nint klass, void* data, int size)
	{
		nint box = NewObject(klass, size);
		Buffer.MemoryCopy(data, (void*)(box + HeaderSize), size, size);
		return box;
	}

	/// <summary>Host side: boxes a value in the native class of its type.</summary>
	public static nint Box<T>(T value) where T : unmanaged => BoxValue(Il2CppClassPointerStore<T>.NativeClassPtr, &value, sizeof(T));

	internal static nint Unbox(nint obj) => obj == 0 ? throw new NullReferenceException("unboxing a null native object") : obj + HeaderSize;

	// A native string: header, length, then UTF-16 characters.
	internal static nint NewString(string value)
	{
		if (value == null)
			return 0;
		nint str = NewObject(ClassFor("System.String"), 4 + 2 * value.Length);
		*(int*)(str + HeaderSize) = value.Length;
		fixed (char* chars = value)
			Buffer.MemoryCopy(chars, (void*)(str + HeaderSize + 4), 2 * value.Length, 2 * value.Length);
		return str;
	}

	internal static string ReadString(nint str) => str == 0 ? null : new string((char*)(str + HeaderSize + 4), 0, *(int*)(str + HeaderSize));

	// A native array: header, bounds, length, then one pointer per element.
	internal static nint NewArray(nint[] items)
	{
		nint array = NewObject(ClassFor("System.Array"), 16 + 8 * items.Length);
		*(long*)(array + HeaderSize + 8) = items.Length;
		for (int i = 0; i < items.Length; i++)
			((nint*)(array + HeaderSize + 16))[i] = items[i];
		return array;
	}

	/// <summary>Host side: the elements of a native array.</summary>
	public static nint[] ReadArray(nint array)
	{
		nint[] items = new nint[*(long*)(array + HeaderSize + 8)];
		for (int i = 0; i < items.Length; i++)
			items[i] = ((nint*)(array + HeaderSize + 16))[i];
		return items;
	}

	internal static nint NewException(string message)
	{
		nint klass = ClassFor("System.Exception");
		nint exc = NewObject(klass);
		*(nint*)(exc + FieldOffset(Field(klass, "_message"))) = NewString(message);
		return exc;
	}

	internal static string ExceptionMessage(nint exc) => ReadString(*(nint*)(exc + FieldOffset(Field(ClassOf(exc), "_message"))));

	private static nint DelegateList(nint klass) => Field(klass, "delegates");

	/// <summary>Host side: the delegates a native delegate calls, in order.</summary>
	public static nint[] InvocationList(nint del)
	{
		nint list = *(nint*)(del + FieldOffset(DelegateList(ClassOf(del))));
		return list == 0 ? new[] { del } : ReadArray(list);
	}

	/// <summary>A delegate of the class calling the given delegates: null for none, the one itself for one.</summary>
	internal static nint NewDelegate(nint klass, nint[] list)
	{
		if (list.Length < 2)
			return list.Length == 0 ? 0 : list[0];
		nint del = NewObject(klass);
		*(nint*)(del + FieldOffset(DelegateList(klass))) = NewArray(list);
		return del;
	}
}
