/*
 * Gives managed code read and write access to a native qualifier's float score. The static
 * constructor looks up the native class once, along with the get_score and set_score method
 * handles. Each property access then finds this object's own override of that handle, invokes it
 * through the runtime, and turns any native exception into a managed one.
 */
using System;
using Il2CppInterop.Runtime;

namespace TalraVik;

public class IDefaultQualifier : IQualifier
{
	private static readonly nint NativeMethodInfoPtr_get_score_Public_Abstract_Virtual_New_Single_0;

	private static readonly nint NativeMethodInfoPtr_set_score_Public_Abstract_Virtual_New_Void_Single_0;

	public virtual unsafe float score
	{
		get
		{
			// The override is looked up on every call, so a subclass's getter runs. The float
			// comes back boxed and is unboxed by pointer.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_get_score_Public_Abstract_Virtual_New_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
		}
		set
		{
			// The runtime takes an array of argument pointers, and slot zero points at the stack
			// copy of value.
			void** ptr = stackalloc void*[1];
			*ptr = &value;
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_set_score_Public_Abstract_Virtual_New_Void_Single_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	static IDefaultQualifier()
	{
		Il2CppClassPointerStore<IDefaultQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "IDefaultQualifier");
		NativeMethodInfoPtr_get_score_Public_Abstract_Virtual_New_Single_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IDefaultQualifier>.NativeClassPtr, false, "get_score", "System.Single", new string[0]);
		NativeMethodInfoPtr_set_score_Public_Abstract_Virtual_New_Void_Single_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IDefaultQualifier>.NativeClassPtr, false, "set_score", "System.Void", new string[] { "System.Single" });
	}

	/// <summary>
	/// Wraps an existing native object; no native object is created here.
	/// </summary>
	public IDefaultQualifier(IntPtr pointer)
		: base(pointer)
	{
	}
}
