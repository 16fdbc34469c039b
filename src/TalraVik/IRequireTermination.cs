/*
 * Lets managed code call a native Terminate method that takes an AI context. The static
 * constructor looks up the native class and the method handle. Terminate then finds the instance's
 * override, passes the context as a single native pointer argument, and raises any native
 * exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

public class IRequireTermination : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_Terminate_Public_Abstract_Virtual_New_Void_IAIContext_0;

	public virtual unsafe void Terminate(IAIContext context)
	{
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_Terminate_Public_Abstract_Virtual_New_Void_IAIContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static IRequireTermination()
	{
		Il2CppClassPointerStore<IRequireTermination>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "IRequireTermination");
		NativeMethodInfoPtr_Terminate_Public_Abstract_Virtual_New_Void_IAIContext_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IRequireTermination>.NativeClassPtr, false, "Terminate", "System.Void", new string[] { "TalraVik.IAIContext" });
	}

	/// <summary>
	/// Wraps an existing native object; no native construction happens here.
	/// </summary>
	public IRequireTermination(IntPtr pointer)
		: base(pointer)
	{
	}
}
