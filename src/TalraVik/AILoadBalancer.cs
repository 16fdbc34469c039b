/*
 * Exposes a native IL2CPP class as a managed proxy that derives from LoadBalancing.LoadBalancer.
 * The static constructor looks up the class, its static field and its constructor handles once.
 * The other members use those handles to create instances and to read or write the native static
 * field.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace TalraVik
{
	public sealed class AILoadBalancer : LoadBalancing.LoadBalancer
	{
		/// <summary>
		/// Allocates the native object, lets the pointer constructor wrap it, then runs the native
		/// constructor on it.
		/// </summary>
		public unsafe AILoadBalancer() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AILoadBalancer>.NativeClassPtr))
		{
			nint exc;
			IL2CPP.il2cpp_runtime_invoke(AILoadBalancer.NativeMethodInfoPtr__ctor_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// Rethrows any error from the native constructor as a managed exception.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		private static readonly nint NativeFieldInfoPtr_aiLoadBalancer;

		private static readonly nint NativeMethodInfoPtr__ctor_Private_Void_0;

		static AILoadBalancer()
		{
			Il2CppClassPointerStore<AILoadBalancer>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "AILoadBalancer");
			// Initializes the class so its static storage exists before the field is accessed.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AILoadBalancer>.NativeClassPtr);
			NativeFieldInfoPtr_aiLoadBalancer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AILoadBalancer>.NativeClassPtr, "aiLoadBalancer");
			NativeMethodInfoPtr__ctor_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AILoadBalancer>.NativeClassPtr, 100663437);
		}

		public AILoadBalancer(nint pointer) : base(pointer)
		{
		}

		public static unsafe LoadBalancing.ILoadBalancer aiLoadBalancer
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(AILoadBalancer.NativeFieldInfoPtr_aiLoadBalancer, &value);
				nint intPtr = value;
				// A zero pointer becomes null; otherwise each read returns a new wrapper.
				return (intPtr == 0) ? null : new LoadBalancing.ILoadBalancer(intPtr);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(AILoadBalancer.NativeFieldInfoPtr_aiLoadBalancer, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
}
