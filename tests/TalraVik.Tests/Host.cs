using System;
using Il2CppInterop.Runtime;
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

	public static nint Method<T>(string name, string returnType, params string[] parameters) => IL2CPP.GetIl2CppMethod(Class<T>(), false, name, returnType, parameters);

	public static void Body<T>(uint token, NativeMethod body) => Runtime.SetBody(Method<T>(token), body);

	/// <summary>Gives the class of T a body for the virtual method resolved by token on the class of TBase.</summary>
	public static void Override<T, TBase>(uint token, NativeMethod body) => Runtime.Override(Class<T>(), Method<TBase>(token), body);

	public static int Offset<T>(string field) => (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(Class<T>(), field));

	public static ref TValue Field<T, TValue>(nint obj, string field) where TValue : unmanaged => ref *(TValue*)(obj + Offset<T>(field));

	/// <summary>A new native object of the class of T, wrapped by T's pointer constructor.</summary>
	public static T New<T>() => (T)Activator.CreateInstance(typeof(T), IL2CPP.il2cpp_object_new(Class<T>()));

	public static nint Box<T>(T value) where T : unmanaged => Runtime.Box(value);

	public static readonly NativeMethod Nothing = (self, args) => 0;
}
