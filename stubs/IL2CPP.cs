// Stand-in for the game's interop runtime library (Il2CppInterop.Runtime): not the real host. Only the
// calls the proxies make, each done on the stand-in's native object model (Runtime.cs).
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using NativeRuntime = Il2CppInterop.Runtime.Runtime.Runtime;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
	public static nint GetIl2CppClass(string assemblyName, string namespaze, string className) =>
		NativeRuntime.ClassFor(string.IsNullOrEmpty(namespaze) ? className : namespaze + "." + className);

	public static nint GetIl2CppNestedType(nint enclosingType, string nestedTypeName) => NativeRuntime.NestedClass(enclosingType, nestedTypeName);

	public static nint GetIl2CppField(nint clazz, string fieldName) => NativeRuntime.Field(clazz, fieldName);

	public static nint GetIl2CppMethodByToken(nint clazz, uint token) => NativeRuntime.Method(clazz, "token " + token);

	public static nint GetIl2CppMethod(nint clazz, bool isGeneric, string methodName, string returnTypeName, string[] argTypes) =>
		NativeRuntime.Method(clazz, returnTypeName + " " + methodName + "(" + string.Join(",", argTypes) + ")");

	public static string RenderTypeName<T>() =>
		typeof(T).IsPrimitive || typeof(T) == typeof(string) ? "System." + typeof(T).Name : typeof(T).FullName;

	public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

	public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
		obj == null || obj.Pointer == 0 ? throw new NullReferenceException("the object holds no native object") : obj.Pointer;

	public static string Il2CppStringToManaged(nint il2CppString) => NativeRuntime.ReadString(il2CppString);

	public static nint ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

	/// <summary>
	/// A value of T from a returned object (boxed for a value T) or from a field's address.
	/// </summary>
	public static T PointerToValueGeneric<T>(nint objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
	{
		if (typeof(T).IsValueType)
			return Unsafe.Read<T>((void*)(valueTypeWouldBeBoxed ? NativeRuntime.Unbox(objectPointer) : objectPointer));
		if (isFieldPointer)
			objectPointer = *(nint*)objectPointer;
		if (typeof(T) == typeof(string))
			return (T)(object)NativeRuntime.ReadString(objectPointer);
		return objectPointer == 0 ? default : (T)Activator.CreateInstance(typeof(T), objectPointer);
	}

	public static nint il2cpp_object_new(nint klass) => NativeRuntime.NewObject(klass);

	public static void il2cpp_runtime_class_init(nint klass) => NativeRuntime.ClassName(klass);

	public static nint il2cpp_class_get_type(nint klass) => NativeRuntime.TypeOf(klass);

	public static nint il2cpp_class_from_type(nint type) => NativeRuntime.ClassOfType(type);

	public static nint il2cpp_object_get_virtual_method(nint obj, nint method) => NativeRuntime.VirtualMethod(obj, method);

	public static nint il2cpp_object_unbox(nint obj) => NativeRuntime.Unbox(obj);

	public static nint il2cpp_value_box(nint klass, nint data) => NativeRuntime.BoxValue(klass, (void*)data, NativeRuntime.ValueSize(klass));

	public static uint il2cpp_field_get_offset(nint field) => (uint)NativeRuntime.FieldOffset(field);

	/// <summary>Copies the static slot's value (an object pointer) into *value.</summary>
	public static void il2cpp_field_static_get_value(nint field, void* value) => *(nint*)value = *(nint*)NativeRuntime.StaticSlot(field);

	/// <summary>Stores an object pointer in the static slot, as for a reference-typed field.</summary>
	public static void il2cpp_field_static_set_value(nint field, void* value) => *(nint*)NativeRuntime.StaticSlot(field) = (nint)value;

	public static void il2cpp_gc_wbarrier_set_field(nint obj, nint targetAddress, nint val) => *(nint*)targetAddress = val;

	public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, out nint exc) => NativeRuntime.Invoke(method, obj, param, out exc);
}

/// <summary>Stand-in: a native exception raised as a managed one, carrying the native message.</summary>
public class Il2CppException : Exception
{
	public Il2CppException(nint exception)
		: base(NativeRuntime.ExceptionMessage(exception))
	{
	}

	public static void RaiseExceptionIfNecessary(nint returnedException)
	{
		if (returnedException != 0)
			throw new Il2CppException(returnedException);
	}
}

/// <summary>
/// Stand-in: the native class of each managed type. Reading it first runs the class constructors of T
/// and of its base types; primitives and string map to corlib classes, other types with no class
/// constructor to a class named after them.
/// </summary>
public static class Il2CppClassPointerStore<T>
{
	private static nint nativeClassPtr;

	public static nint NativeClassPtr
	{
		get => nativeClassPtr;
		set
		{
			nativeClassPtr = value;
			NativeRuntime.Register(typeof(T), value);
		}
	}

	static Il2CppClassPointerStore()
	{
		Type type = typeof(T);
		if (type.IsPrimitive || type == typeof(string))
		{
			NativeClassPtr = NativeRuntime.ClassFor("System." + type.Name);
			return;
		}
		foreach (Type t in Bases(type).Reverse())
			RuntimeHelpers.RunClassConstructor(t.TypeHandle);
		if (nativeClassPtr == 0 && type.TypeInitializer == null)
			NativeClassPtr = NativeRuntime.ClassFor(type.FullName ?? type.Name);
	}

	private static System.Collections.Generic.IEnumerable<Type> Bases(Type type)
	{
		for (Type t = type; t != null; t = t.BaseType)
			yield return t;
	}
}
