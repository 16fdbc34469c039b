/*
 * Exposes a native AIManager class to managed code. Static fields are read and written through
 * field-info handles, and each wrapped method is forwarded to il2cpp_runtime_invoke, with any
 * native exception rethrown by Il2CppException.RaiseExceptionIfNecessary before a result is used.
 * The static constructor must run first, because it resolves the class pointer, runs the native
 * class initializer and fills the handles that every accessor passes on. Nested classes follow the
 * same pattern for the resolver delegate, the AIData record, a holder with one static instance,
 * and the state object behind allClients. Reference results arrive as raw pointers: zero becomes
 * null, and anything else is wrapped in a new managed object over that pointer.
 */
using TalraVik.Components;
using TalraVik.Serialization;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace TalraVik
{
	/// <summary>
	/// Holds no managed copies of native state. Every property reads or writes native memory on
	/// each access, so a value read earlier can be stale after native code runs.
	/// </summary>
	public abstract class AIManager : Il2CppSystem.Object
	{
		/// <summary>
		/// Field-info handles, set once by the static constructor. Each static property passes its
		/// handle to il2cpp_field_static_get_value or il2cpp_field_static_set_value.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_StorageFolder;
		private static readonly nint NativeFieldInfoPtr_initLock;
		private static readonly nint NativeFieldInfoPtr__aiLookup;
		private static readonly nint NativeFieldInfoPtr__aiClients;
		private static readonly nint NativeFieldInfoPtr_GetAIClient;
		/// <summary>
		/// Method-info handles, looked up by token in the static constructor and passed to
		/// il2cpp_runtime_invoke. A handle's name records the native method's visibility and
		/// signature.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr_get_allClients_Public_Static_IEnumerable_1_IUtilityAIClient_0;
		private static readonly nint NativeMethodInfoPtr_GetAIClients_Public_Static_IList_1_IUtilityAIClient_Guid_0;
		private static readonly nint NativeMethodInfoPtr_GetAI_Public_Static_IUtilityAI_Guid_0;
		private static readonly nint NativeMethodInfoPtr_ExecuteAI_Public_Static_Boolean_Guid_IAIContext_0;
		private static readonly nint NativeMethodInfoPtr_EagerLoadAll_Public_Static_Void_0;
		private static readonly nint NativeMethodInfoPtr_Register_Public_Static_Void_IUtilityAIClient_0;
		private static readonly nint NativeMethodInfoPtr_Unregister_Public_Static_Void_IUtilityAIClient_0;
		private static readonly nint NativeMethodInfoPtr_ReadAndInit_Private_Static_Void_AIData_0;
		private static readonly nint NativeMethodInfoPtr_EnsureLookup_Private_Static_Void_Boolean_0;

		/// <summary>
		/// The getter copies the native string pointer into a local and converts it, so each read
		/// yields a new managed string. The setter converts the managed string to a native one
		/// before storing its pointer.
		/// </summary>
		public static unsafe string StorageFolder
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(AIManager.NativeFieldInfoPtr_StorageFolder,   &value);
				return IL2CPP.Il2CppStringToManaged(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(AIManager.NativeFieldInfoPtr_StorageFolder, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Returns null when the native slot holds zero. Otherwise each read builds a new wrapper,
		/// so two reads give different managed objects over the same native object, and managed
		/// reference equality between them cannot be relied on.
		/// </summary>
		public static unsafe Il2CppSystem.Object initLock
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(AIManager.NativeFieldInfoPtr_initLock,   &value);
				return value == 0 ? null : new Il2CppSystem.Object(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(AIManager.NativeFieldInfoPtr_initLock, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Native dictionary from Guid to AIData. The wrapper is built fresh on each read, and
		/// changes made through it act on the native dictionary itself.
		/// </summary>
		public static unsafe Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Guid, AIManager.AIData> _aiLookup
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(AIManager.NativeFieldInfoPtr__aiLookup,   &value);
				return value == 0 ? null : new Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Guid, AIManager.AIData>(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(AIManager.NativeFieldInfoPtr__aiLookup, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Native dictionary from Guid to a list of clients. The allClients state object keeps an
		/// enumerator over the values of a dictionary of exactly this type, plus one over a single
		/// client list.
		/// </summary>
		public static unsafe Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Guid, Il2CppSystem.Collections.Generic.List<IUtilityAIClient>> _aiClients
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(AIManager.NativeFieldInfoPtr__aiClients,   &value);
				return value == 0 ? null : new Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Guid, Il2CppSystem.Collections.Generic.List<IUtilityAIClient>>(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(AIManager.NativeFieldInfoPtr__aiClients, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Static delegate slot of type AIClientResolver. A zero slot reads as null, and writing
		/// null stores a zero pointer.
		/// </summary>
		public static unsafe AIManager.AIClientResolver GetAIClient
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(AIManager.NativeFieldInfoPtr_GetAIClient,   &value);
				return value == 0 ? null : new AIManager.AIClientResolver(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(AIManager.NativeFieldInfoPtr_GetAIClient, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Calls the native static getter with IntPtr.Zero as the instance and no arguments. The
		/// exception check runs before the result is wrapped, so a native throw never yields a
		/// half-built enumerable.
		/// </summary>
		public static unsafe Il2CppSystem.Collections.Generic.IEnumerable<IUtilityAIClient> allClients
		{
			get
			{
				var result = IL2CPP.il2cpp_runtime_invoke(AIManager.NativeMethodInfoPtr_get_allClients_Public_Static_IEnumerable_1_IUtilityAIClient_0, IntPtr.Zero, null, out nint exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				return result == 0 ? null : new Il2CppSystem.Collections.Generic.IEnumerable<IUtilityAIClient>(result);
			}
		}

        /// <summary>
        /// Static call with no arguments, so a null argument array is passed.
        /// </summary>
        public static unsafe void EagerLoadAll()
        {
			IL2CPP.il2cpp_runtime_invoke(AIManager.NativeMethodInfoPtr_EagerLoadAll_Public_Static_Void_0, IntPtr.Zero, null, out nint exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// il2cpp_runtime_invoke takes an array of argument pointers, so the client's native
		/// pointer goes into a one-slot stack array that lives only for this call.
		/// </summary>
		public static unsafe void Register(IUtilityAIClient client)
		{
			void** intPtr = stackalloc void*[1];
			*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(client);
			IL2CPP.il2cpp_runtime_invoke(AIManager.NativeMethodInfoPtr_Register_Public_Static_Void_IUtilityAIClient_0, IntPtr.Zero, (void**)intPtr, out nint exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Same one-argument pattern as Register, forwarding the client pointer to the native
		/// Unregister.
		/// </summary>
		public static unsafe void Unregister(IUtilityAIClient client)
		{
			void** intPtr = stackalloc void*[1];
			*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(client);
			IL2CPP.il2cpp_runtime_invoke(AIManager.NativeMethodInfoPtr_Unregister_Public_Static_Void_IUtilityAIClient_0, IntPtr.Zero, (void**)intPtr, out nint exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Forwards to a native method that is private on the native side. The AIData pointer is
		/// passed as the single argument.
		/// </summary>
		public static unsafe void ReadAndInit(AIManager.AIData data)
		{
			void** intPtr = stackalloc void*[1];
			*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(data);
			IL2CPP.il2cpp_runtime_invoke(AIManager.NativeMethodInfoPtr_ReadAndInit_Private_Static_Void_AIData_0, IntPtr.Zero, (void**)intPtr, out nint exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// The order matters. The class pointer is stored first because every later lookup takes
		/// it, and il2cpp_runtime_class_init runs the native static initializer before any field
		/// handle is used.
		/// </summary>
		static AIManager()
		{
			Il2CppClassPointerStore<AIManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "AIManager");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AIManager>.NativeClassPtr);
			// Fields are resolved by their native names. A name missing from the native class
			// leaves its handle unusable for the matching property.
			AIManager.NativeFieldInfoPtr_StorageFolder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "StorageFolder");
			AIManager.NativeFieldInfoPtr_initLock = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "initLock");
			AIManager.NativeFieldInfoPtr__aiLookup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "_aiLookup");
			AIManager.NativeFieldInfoPtr__aiClients = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "_aiClients");
			AIManager.NativeFieldInfoPtr_GetAIClient = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "GetAIClient");
			// Methods are resolved by metadata token instead of by name. This also covers methods
			// with no wrapper here, such as GetAIClients, GetAI, ExecuteAI and EnsureLookup.
			AIManager.NativeMethodInfoPtr_get_allClients_Public_Static_IEnumerable_1_IUtilityAIClient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663439);
			AIManager.NativeMethodInfoPtr_GetAIClients_Public_Static_IList_1_IUtilityAIClient_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663440);
			AIManager.NativeMethodInfoPtr_GetAI_Public_Static_IUtilityAI_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663441);
			AIManager.NativeMethodInfoPtr_ExecuteAI_Public_Static_Boolean_Guid_IAIContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663442);
			AIManager.NativeMethodInfoPtr_EagerLoadAll_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663443);
			AIManager.NativeMethodInfoPtr_Register_Public_Static_Void_IUtilityAIClient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663444);
			AIManager.NativeMethodInfoPtr_Unregister_Public_Static_Void_IUtilityAIClient_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663445);
			AIManager.NativeMethodInfoPtr_ReadAndInit_Private_Static_Void_AIData_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663446);
			AIManager.NativeMethodInfoPtr_EnsureLookup_Private_Static_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager>.NativeClassPtr, 100663447);
		}

		/// <summary>
		/// Wraps an existing native object without allocating one. Every accessor result of this
		/// class's type comes through this path.
		/// </summary>
		public AIManager(nint pointer) : base(pointer)
		{

		}

		/// <summary>
		/// Managed view of a native multicast delegate. Judging by its Invoke handle, it takes a
		/// GameObject and a Guid and returns an IUtilityAIClient. EndInvoke and the + and -
		/// operators are the members wrapped here.
		/// </summary>
		public sealed class AIClientResolver : Il2CppSystem.MulticastDelegate
		{
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
			private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_IUtilityAIClient_GameObject_Guid_0;
			private static readonly nint NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_GameObject_Guid_AsyncCallback_Object_0;
			private static readonly nint NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_IUtilityAIClient_IAsyncResult_0;

			/// <summary>
			/// The first NotNull call rejects a wrapper with no native object before the argument
			/// array is built. A zero native result is returned as null.
			/// </summary>
			public unsafe IUtilityAIClient EndInvoke(Il2CppSystem.IAsyncResult result)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				void** intPtr = stackalloc void*[1];
				*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(result);
				var value = IL2CPP.il2cpp_runtime_invoke(AIManager.AIClientResolver.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_IUtilityAIClient_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out nint exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				return value == 0 ? null : new IUtilityAIClient(value);
			}

			static AIClientResolver()
			{
				// The nested type is found through the outer AIManager class pointer, so that
				// pointer must already be resolved.
				Il2CppClassPointerStore<AIManager.AIClientResolver>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "AIClientResolver");
				AIManager.AIClientResolver.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager.AIClientResolver>.NativeClassPtr, 100663957);
				AIManager.AIClientResolver.NativeMethodInfoPtr_Invoke_Public_Virtual_New_IUtilityAIClient_GameObject_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager.AIClientResolver>.NativeClassPtr, 100663958);
				AIManager.AIClientResolver.NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_GameObject_Guid_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager.AIClientResolver>.NativeClassPtr, 100663959);
				AIManager.AIClientResolver.NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_IUtilityAIClient_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager.AIClientResolver>.NativeClassPtr, 100663960);
			}

			/// <summary>
			/// Combines the two native delegates through Il2CppSystem.Delegate.Combine, then casts
			/// the result back to the resolver type so callers keep the typed wrapper.
			/// </summary>
			public static AIManager.AIClientResolver operator +(AIManager.AIClientResolver a, AIManager.AIClientResolver b)
			{
				Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Combine(a, b);
				return @delegate.Cast<AIManager.AIClientResolver>();
			}

			/// <summary>
			/// Removing a delegate's whole invocation list, as in r - r, leaves Remove returning
			/// null. The check returns null then instead of calling Cast on nothing.
			/// </summary>
			public static AIManager.AIClientResolver operator -(AIManager.AIClientResolver a, AIManager.AIClientResolver b)
			{
				Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
				return @delegate != null ? @delegate.Cast<AIManager.AIClientResolver>() : null;
			}

			/// <summary>
			/// Wraps an existing native delegate pointer. The + and - operators rely on Cast to
			/// produce wrappers like this.
			/// </summary>
			public AIClientResolver(nint pointer) : base(pointer)
			{

			}
		}

		/// <summary>
		/// Record held as the value in _aiLookup, pairing an IUtilityAI with its AIStorage. Its
		/// instance fields are reached by offset from the object's native address.
		/// </summary>
		public class AIData : Il2CppSystem.Object
		{
			private static readonly nint NativeFieldInfoPtr_ai;
			private static readonly nint NativeFieldInfoPtr_storedData;
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

			public unsafe IUtilityAI ai
			{
				get
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					// Reads the pointer stored at the object's base address plus the field offset.
					// No runtime call is involved, so each read sees the field's current contents.
					nint value = *(nint*)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager.AIData.NativeFieldInfoPtr_ai));
					return value == 0 ? null : new IUtilityAI(value);
				}
				set
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					// Stores the reference through il2cpp_gc_wbarrier_set_field so the garbage
					// collector's write barrier records it. A raw pointer store would skip that
					// bookkeeping.
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtrNotNull, (nint)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager.AIData.NativeFieldInfoPtr_ai)), IL2CPP.Il2CppObjectBaseToPtr(value) );
				}
			}

			public unsafe AIStorage storedData
			{
				get
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					// Same offset read as ai. A zero slot means no storage is attached and reads
					// as null.
					nint value = *(nint*)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager.AIData.NativeFieldInfoPtr_storedData));
					return value == 0 ? null : new AIStorage(value);
				}
				set
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					// Reference store through the write barrier, as with ai.
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtrNotNull, (nint)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager.AIData.NativeFieldInfoPtr_storedData)), IL2CPP.Il2CppObjectBaseToPtr(value) );
				}
			}

			/// <summary>
			/// Allocation and construction are separate steps. il2cpp_object_new returns a zeroed
			/// object, and the native parameterless constructor then runs on it before the wrapper
			/// is handed back.
			/// </summary>
			public unsafe AIData() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AIData>.NativeClassPtr))
			{
				IL2CPP.il2cpp_runtime_invoke(AIManager.AIData.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			static AIData()
			{
				// Resolved as a nested type of AIManager and initialized before its field handles
				// are read, like the outer class.
				Il2CppClassPointerStore<AIManager.AIData>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "AIData");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AIManager.AIData>.NativeClassPtr);
				AIManager.AIData.NativeFieldInfoPtr_ai = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager.AIData>.NativeClassPtr, "ai");
				AIManager.AIData.NativeFieldInfoPtr_storedData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager.AIData>.NativeClassPtr, "storedData");
				AIManager.AIData.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager.AIData>.NativeClassPtr, 100663961);
			}

			/// <summary>
			/// Wraps an existing native AIData, as _aiLookup entries do when they are read.
			/// </summary>
			public AIData(nint pointer) : base(pointer)
			{

			}
		}

		/// <summary>
		/// Holder class whose static slot keeps one shared instance. Its method b__17_0 has the
		/// resolver's shape, taking a GameObject and a Guid and returning an IUtilityAIClient.
		/// </summary>
		[Serializable]
		[ObfuscatedName("TalraVik.AIManager/<>c")]
		public sealed class __c : Il2CppSystem.Object
		{
			private static readonly nint NativeFieldInfoPtr___9;
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
			private static readonly nint NativeMethodInfoPtr___cctor_b__17_0_Internal_IUtilityAIClient_GameObject_Guid_0;

			/// <summary>
			/// Reads and writes the native static field "&lt;&gt;9". A zero slot reads as null.
			/// </summary>
			public static unsafe AIManager.__c __9
			{
				get
				{
					nint value;
					IL2CPP.il2cpp_field_static_get_value(AIManager.__c.NativeFieldInfoPtr___9,   &value);
					return value == 0 ? null : new AIManager.__c(value);
				}
				set
				{
					IL2CPP.il2cpp_field_static_set_value(AIManager.__c.NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Allocates the native object first, then runs its native parameterless constructor,
			/// as AIData does.
			/// </summary>
			public unsafe __c() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
			{
				IL2CPP.il2cpp_runtime_invoke(AIManager.__c.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			static __c()
			{
				// Looked up by its native nested name "<>c", which the managed class name cannot
				// spell.
				Il2CppClassPointerStore<AIManager.__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "<>c");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AIManager.__c>.NativeClassPtr);
				AIManager.__c.NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager.__c>.NativeClassPtr, "<>9");
				AIManager.__c.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager.__c>.NativeClassPtr, 100663973);
				AIManager.__c.NativeMethodInfoPtr___cctor_b__17_0_Internal_IUtilityAIClient_GameObject_Guid_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager.__c>.NativeClassPtr, 100663974);
			}

			/// <summary>
			/// Wraps an existing native instance, such as the one returned by __9.
			/// </summary>
			public __c(nint pointer) : base(pointer)
			{

			}
		}

		/// <summary>
		/// Native state object behind the allClients sequence. It holds an int state, the current
		/// client, the thread id it was created on, and two enumerators: one over dictionary values
		/// and one over a client list.
		/// </summary>
		[ObfuscatedName("TalraVik.AIManager/<get_allClients>d__6")]
		public sealed class _get_allClients_d__6 : Il2CppSystem.Object
		{
			private static readonly nint NativeFieldInfoPtr___1__state;
			private static readonly nint NativeFieldInfoPtr___2__current;
			private static readonly nint NativeFieldInfoPtr___l__initialThreadId;
			private static readonly nint NativeFieldInfoPtr___7__wrap1;
			private static readonly nint NativeFieldInfoPtr___7__wrap2;
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
			private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
			private static readonly nint NativeMethodInfoPtr___m__Finally1_Private_Void_0;
			private static readonly nint NativeMethodInfoPtr___m__Finally2_Private_Void_0;

			/// <summary>
			/// Plain int stored inline at its offset. Being a value, it needs no write barrier, so
			/// the setter writes memory directly.
			/// </summary>
			public unsafe int __1__state
			{
				get
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					nint num = (nint)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager._get_allClients_d__6.NativeFieldInfoPtr___1__state));
					return *(int*)num;
				}
				set
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					*(int*)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager._get_allClients_d__6.NativeFieldInfoPtr___1__state)) = value;
				}
			}

			/// <summary>
			/// The client last produced by MoveNext. Being a reference, its setter goes through the
			/// write barrier.
			/// </summary>
			public unsafe IUtilityAIClient __2__current
			{
				get
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					nint value = *(nint*)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager._get_allClients_d__6.NativeFieldInfoPtr___2__current));
					return value == 0 ? null : new IUtilityAIClient(value);
				}
				set
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(intPtrNotNull, (nint)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager._get_allClients_d__6.NativeFieldInfoPtr___2__current)), IL2CPP.Il2CppObjectBaseToPtr(value) );
				}
			}

			/// <summary>
			/// Inline int read and written directly, like __1__state.
			/// </summary>
			public unsafe int __l__initialThreadId
			{
				get
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					nint num = (nint)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager._get_allClients_d__6.NativeFieldInfoPtr___l__initialThreadId));
					return *(int*)num;
				}
				set
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					*(int*)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager._get_allClients_d__6.NativeFieldInfoPtr___l__initialThreadId)) = value;
				}
			}

			/// <summary>
			/// The enumerator is a struct stored inline in the native object. The getter boxes a
			/// copy taken from the field's address, so advancing the returned enumerator never
			/// moves the native one, and no setter is offered.
			/// </summary>
			public unsafe Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Guid, Il2CppSystem.Collections.Generic.List<IUtilityAIClient>>.ValueCollection.Enumerator __7__wrap1
			{
				get
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					nint ptr = (nint)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager._get_allClients_d__6.NativeFieldInfoPtr___7__wrap1));
					return new Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Guid, Il2CppSystem.Collections.Generic.List<IUtilityAIClient>>.ValueCollection.Enumerator(
						IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Collections.Generic.Dictionary<Il2CppSystem.Guid, Il2CppSystem.Collections.Generic.List<IUtilityAIClient>>.ValueCollection.Enumerator>.NativeClassPtr, 
						ptr));
				}
			}

			/// <summary>
			/// Same boxed-copy read for the inline enumerator over a single client list.
			/// </summary>
			public unsafe Il2CppSystem.Collections.Generic.List<IUtilityAIClient>.Enumerator __7__wrap2
			{
				get
				{
					nint intPtrNotNull = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					nint ptr = (nint)((byte*)intPtrNotNull + (int)IL2CPP.il2cpp_field_get_offset(AIManager._get_allClients_d__6.NativeFieldInfoPtr___7__wrap2));
					return new Il2CppSystem.Collections.Generic.List<IUtilityAIClient>.Enumerator(
						IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Collections.Generic.List<IUtilityAIClient>.Enumerator>.NativeClassPtr, ptr));
				}
			}

			static _get_allClients_d__6()
			{
				// Resolved by the nested name "<get_allClients>d__6" and initialized before its
				// field and method handles are looked up.
				Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<AIManager>.NativeClassPtr, "<get_allClients>d__6");
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr);
				AIManager._get_allClients_d__6.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, "<>1__state");
				AIManager._get_allClients_d__6.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, "<>2__current");
				AIManager._get_allClients_d__6.NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, "<>l__initialThreadId");
				AIManager._get_allClients_d__6.NativeFieldInfoPtr___7__wrap1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, "<>7__wrap1");
				AIManager._get_allClients_d__6.NativeFieldInfoPtr___7__wrap2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, "<>7__wrap2");
				AIManager._get_allClients_d__6.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, 100663962);
				AIManager._get_allClients_d__6.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, 100663964);
				AIManager._get_allClients_d__6.NativeMethodInfoPtr___m__Finally1_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, 100663965);
				AIManager._get_allClients_d__6.NativeMethodInfoPtr___m__Finally2_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AIManager._get_allClients_d__6>.NativeClassPtr, 100663966);
			}

			/// <summary>
			/// il2cpp_runtime_invoke returns a bool result boxed, so it is unboxed and read. The
			/// exception check runs first, so a native throw never reaches the unbox. True means
			/// __2__current holds a new client.
			/// </summary>
			public unsafe bool MoveNext()
			{
				void** args = null;
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var result = IL2CPP.il2cpp_runtime_invoke(AIManager._get_allClients_d__6.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out nint exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				return *(bool*)IL2CPP.il2cpp_object_unbox(result);
			}

			/// <summary>
			/// Calls the native cleanup step tied to the first enumerator, with no arguments.
			/// </summary>
			public unsafe void __m__Finally1()
			{
				IL2CPP.il2cpp_runtime_invoke(AIManager._get_allClients_d__6.NativeMethodInfoPtr___m__Finally1_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			/// <summary>
			/// Calls the native cleanup step tied to the second enumerator, with the same
			/// no-argument pattern.
			/// </summary>
			public unsafe void __m__Finally2()
			{
				IL2CPP.il2cpp_runtime_invoke(AIManager._get_allClients_d__6.NativeMethodInfoPtr___m__Finally2_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			/// <summary>
			/// Wraps an existing native state object, such as one behind the enumerable that
			/// allClients returns.
			/// </summary>
			public _get_allClients_d__6(nint pointer) : base(pointer)
			{

			}
		}
	}
}
