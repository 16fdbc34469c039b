using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Xunit;

// The stand-in runtime is one per process, like the real one: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalraVik.Tests;

/// <summary>
/// The game's part in the tests: native method bodies, overrides and objects on the stand-in host.
/// </summary>
public static unsafe class Host
{
	public static nint Class<T>() => Il2CppClassPointerStore<T>.NativeClassPtr;

	public static nint Method<T>(uint token) => IL2CPP.GetIl2CppMethodByToken(Class<T>(), token);

	public static void Body<T>(uint token, NativeMethod body) => Runtime.SetBody(Method<T>(token), body);

	/// <summary>Gives the class of T a body for the virtual method resolved by token on the class of TBase.</summary>
	public static void Override<T, TBase>(uint token, NativeMethod body) => Runtime.Override(Class<T>(), Method<TBase>(token), body);

	/// <summary>A field of the object's class (or of a base), read and written in place.</summary>
	public static ref TValue Field<TValue>(nint obj, string field) where TValue : unmanaged =>
		ref *(TValue*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(*(nint*)obj, field)));

	/// <summary>A field of a value type's data, as instance methods of value types receive it.</summary>
	public static ref TValue DataField<TValue>(nint data, string field) where TValue : unmanaged => ref Field<TValue>(data - Runtime.HeaderSize, field);

	/// <summary>A new native object of the class of T, wrapped by T's pointer constructor; no native constructor runs.</summary>
	public static T New<T>() => (T)Activator.CreateInstance(typeof(T), IL2CPP.il2cpp_object_new(Class<T>()));

	/// <summary>A native list object of class T holding the items in its "_items" array.</summary>
	public static T List<T, TItem>(params TItem[] items) where TItem : Il2CppObjectBase
	{
		T list = New<T>();
		Field<nint>(((Il2CppObjectBase)(object)list).Pointer, "_items") = new Il2CppReferenceArray<TItem>(items).Pointer;
		return list;
	}

	public static nint[] Items(nint list) => Runtime.ReadArray(Field<nint>(list, "_items"));

	public static nint Box<T>(T value) where T : unmanaged => Runtime.Box(value);

	public static nint Arg(void** args, int index) => (nint)args[index];

	public static readonly NativeMethod Nothing = (self, args) => 0;

	public static Il2CppSystem.Guid Guid(string value)
	{
		System.Guid guid = System.Guid.Parse(value);
		return *(Il2CppSystem.Guid*)&guid;
	}
}
