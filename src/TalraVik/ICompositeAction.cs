/*
 * Proxies a native interface type that has one boolean property. Reading isConnector looks up the
 * implementation on the concrete native object, invokes it, and unboxes the bool result. The
 * static constructor only stores the class pointer and the getter handle; it does not initialise
 * the class.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace TalraVik;

public class ICompositeAction : Il2CppObjectBase
{
	private static readonly IntPtr NativeMethodInfoPtr_get_isConnector_Public_Abstract_Virtual_New_Boolean_0;

	public unsafe virtual bool isConnector
	{
		// Uses a vtable lookup because an interface method's handle is only useful once it is
		// resolved against the implementing class.
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_isConnector_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The bool comes back boxed; it is read from the unboxed payload.
			return Unsafe.Read<bool>((void*)IL2CPP.il2cpp_object_unbox(result));
		}
	}

	static ICompositeAction()
	{
		Il2CppClassPointerStore<ICompositeAction>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "ICompositeAction");
		NativeMethodInfoPtr_get_isConnector_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICompositeAction>.NativeClassPtr, 100663458);
	}

	/// <summary>
	/// Wraps a native object that implements this interface; no allocation takes place.
	/// </summary>
	public ICompositeAction(IntPtr pointer)
		: base(pointer)
	{
	}
}
