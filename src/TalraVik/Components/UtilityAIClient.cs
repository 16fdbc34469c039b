/*
 * Wraps a native IL2CPP object of the TalraVik UtilityAIClient class so managed code can build
 * one, read and set its ai, read its state, drive its lifecycle methods and reach its fields
 * directly. The static constructor resolves the native class, then looks up field and method
 * handles once and stores them in static fields that every other member reads. Method wrappers
 * pass arguments as an array of native pointers to il2cpp_runtime_invoke and rethrow any captured
 * native exception as a managed one. Field properties bypass the native methods and read or write
 * object memory at the offset the runtime reports for each field.
 */
using System;
using TalraVik.Components;
using Il2CppInterop.Runtime;
using ApexShared;

namespace TalraVik.Components;

public class UtilityAIClient : Il2CppSystem.Object
{
	/// <summary>
	/// Field handles, filled by the static constructor; each field property turns its handle into a
	/// byte offset with il2cpp_field_get_offset on every access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__ai;

	private static readonly nint NativeFieldInfoPtr__contextProvider;

	private static readonly nint NativeFieldInfoPtr__activeAction;

	private static readonly nint NativeFieldInfoPtr__state_k__BackingField;

	/// <summary>
	/// Method handles looked up by token in the static constructor; the wrappers below pass them to
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_Guid_IContextProvider_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_IUtilityAI_IContextProvider_0;

	private static readonly nint NativeMethodInfoPtr_get_ai_Public_Virtual_Final_New_IUtilityAI_0;

	private static readonly nint NativeMethodInfoPtr_set_ai_Public_Virtual_Final_New_Void_IUtilityAI_0;

	private static readonly nint NativeMethodInfoPtr_get_state_Public_Virtual_Final_New_UtilityAIClientState_0;

	private static readonly nint NativeMethodInfoPtr_set_state_Protected_Void_UtilityAIClientState_0;

	private static readonly nint NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_Stop_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_Pause_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_Resume_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnStart_Protected_Abstract_Virtual_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnStop_Protected_Abstract_Virtual_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnPause_Protected_Abstract_Virtual_New_Void_0;

	private static readonly nint NativeMethodInfoPtr_OnResume_Protected_Abstract_Virtual_New_Void_0;

	/// <summary>
	/// Allocates a fresh native object, wraps it through the pointer constructor, then runs the
	/// native two-argument constructor on it. Arguments go in slot order, ai at 0 and
	/// contextProvider at 1, and a null argument is passed as a zero pointer.
	/// </summary>
	public unsafe UtilityAIClient(IUtilityAI ai, IContextProvider contextProvider)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[2];
		*args = IL2CPP.Il2CppObjectBaseToPtr(ai);
		args[1] = IL2CPP.Il2CppObjectBaseToPtr(contextProvider);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_IUtilityAI_IContextProvider_0, this.Pointer, (void**)args, out exception);
		// If the native constructor threw, the exception escapes this constructor, so the caller
		// never receives the partly built wrapper.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Goes through the native getter and setter, so any logic they hold runs, unlike the raw _ai
	/// field property further down.
	/// </summary>
	public virtual unsafe IUtilityAI ai
	{
		get
		{
			// Called only for its check that this wrapper refers to a native object; the returned
			// pointer is discarded.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* args = null;
			IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ai_Public_Virtual_Final_New_IUtilityAI_0, this.Pointer, (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			IUtilityAI result;
			// A zero return maps to null; anything else gets a new IUtilityAI wrapper on every
			// call, so two reads of the same native value give distinct managed objects.
			if (returnValue == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IUtilityAI(returnValue);
			}
			return result;
		}
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			// One-slot argument array holding the native pointer of value; a null value becomes a
			// zero pointer.
			IntPtr* args = stackalloc IntPtr[1] { IL2CPP.Il2CppObjectBaseToPtr(value) };
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_ai_Public_Virtual_Final_New_Void_IUtilityAI_0, this.Pointer, (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	/// <summary>
	/// Read through the native getter; to change the value without running native accessor logic,
	/// write _state_k__BackingField instead.
	/// </summary>
	public virtual unsafe UtilityAIClientState state
	{
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			IntPtr* args = null;
			IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_state_Public_Virtual_Final_New_UtilityAIClientState_0, this.Pointer, (void**)args, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The native getter hands back the value boxed; unboxing gives a pointer into the box,
			// and dereferencing copies the value out, so the caller gets a snapshot that later
			// state changes do not alter.
			return *(UtilityAIClientState*)IL2CPP.il2cpp_object_unbox(returnValue);
		}
	}

	/// <summary>
	/// Start, Stop, Pause, Resume and Execute all invoke their fixed method handle with no argument
	/// array, so the exact native method resolved in the static constructor runs whatever the
	/// object's runtime class.
	/// </summary>
	public virtual unsafe void Start()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0, this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public virtual unsafe void Stop()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Stop_Public_Virtual_Final_New_Void_0, this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public virtual unsafe void Pause()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Pause_Public_Virtual_Final_New_Void_0, this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public virtual unsafe void Resume()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Resume_Public_Virtual_Final_New_Void_0, this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public virtual unsafe void Execute()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_0, this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Unlike Start and its siblings, the On* wrappers first ask il2cpp_object_get_virtual_method
	/// for the implementation belonging to the native object's actual class, so an override in a
	/// derived native class is what runs rather than the method the stored handle names.
	/// </summary>
	public virtual unsafe void OnStart()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_OnStart_Protected_Abstract_Virtual_New_Void_0), this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public virtual unsafe void OnStop()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_OnStop_Protected_Abstract_Virtual_New_Void_0), this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public virtual unsafe void OnPause()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_OnPause_Protected_Abstract_Virtual_New_Void_0), this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public virtual unsafe void OnResume()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		IntPtr* args = null;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_OnResume_Protected_Abstract_Virtual_New_Void_0), this.Pointer, (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Runs once, before the first use of the class. Finds the native class by assembly, namespace
	/// and name, initializes it so its native static state is ready, then resolves field handles by
	/// name and method handles by token. Order matters: every lookup takes the class pointer set on
	/// the first line, so it must be assigned before any of them.
	/// </summary>
	static UtilityAIClient()
	{
		Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Components", "UtilityAIClient");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr);
		UtilityAIClient.NativeFieldInfoPtr__ai = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, "_ai");
		UtilityAIClient.NativeFieldInfoPtr__contextProvider = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, "_contextProvider");
		UtilityAIClient.NativeFieldInfoPtr__activeAction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, "_activeAction");
		UtilityAIClient.NativeFieldInfoPtr__state_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, "<state>k__BackingField");
		UtilityAIClient.NativeMethodInfoPtr__ctor_Protected_Void_Guid_IContextProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663882);
		UtilityAIClient.NativeMethodInfoPtr__ctor_Protected_Void_IUtilityAI_IContextProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663883);
		UtilityAIClient.NativeMethodInfoPtr_get_ai_Public_Virtual_Final_New_IUtilityAI_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663884);
		UtilityAIClient.NativeMethodInfoPtr_set_ai_Public_Virtual_Final_New_Void_IUtilityAI_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663885);
		UtilityAIClient.NativeMethodInfoPtr_get_state_Public_Virtual_Final_New_UtilityAIClientState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663886);
		UtilityAIClient.NativeMethodInfoPtr_set_state_Protected_Void_UtilityAIClientState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663887);
		UtilityAIClient.NativeMethodInfoPtr_Start_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663888);
		UtilityAIClient.NativeMethodInfoPtr_Stop_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663889);
		UtilityAIClient.NativeMethodInfoPtr_Pause_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663890);
		UtilityAIClient.NativeMethodInfoPtr_Resume_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663891);
		UtilityAIClient.NativeMethodInfoPtr_Execute_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663892);
		UtilityAIClient.NativeMethodInfoPtr_OnStart_Protected_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663893);
		UtilityAIClient.NativeMethodInfoPtr_OnStop_Protected_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663894);
		UtilityAIClient.NativeMethodInfoPtr_OnPause_Protected_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663895);
		UtilityAIClient.NativeMethodInfoPtr_OnResume_Protected_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<UtilityAIClient>.NativeClassPtr, 100663896);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the public
	/// constructor uses it right after allocating.
	/// </summary>
	public UtilityAIClient(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Raw field access: the address is the object pointer plus the field offset (say the runtime
	/// reports 16, then the reference is read at object pointer + 16), bypassing the native ai
	/// accessors.
	/// </summary>
	public unsafe IUtilityAI _ai
	{
		get
		{
			IntPtr fieldAddress = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UtilityAIClient.NativeFieldInfoPtr__ai));
			IntPtr valuePtr = *(IntPtr*)(void*)fieldAddress;
			IUtilityAI result;
			// Zero pointer maps to null; otherwise a new wrapper is made on each read.
			if (valuePtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IUtilityAI(valuePtr);
			}
			return result;
		}
		set
		{
			IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through il2cpp_gc_wbarrier_set_field rather than a plain pointer write so the
			// native garbage collector records the new reference held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)(void*)thisPtr + unchecked((nint)IL2CPP.il2cpp_field_get_offset(UtilityAIClient.NativeFieldInfoPtr__ai))), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same offset read and write-barrier store as _ai, for the _contextProvider field.
	/// </summary>
	public unsafe IContextProvider _contextProvider
	{
		get
		{
			IntPtr fieldAddress = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UtilityAIClient.NativeFieldInfoPtr__contextProvider));
			IntPtr valuePtr = *(IntPtr*)(void*)fieldAddress;
			IContextProvider result;
			if (valuePtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IContextProvider(valuePtr);
			}
			return result;
		}
		set
		{
			IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)(void*)thisPtr + unchecked((nint)IL2CPP.il2cpp_field_get_offset(UtilityAIClient.NativeFieldInfoPtr__contextProvider))), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same offset read and write-barrier store as _ai, typed as IRequireTermination.
	/// </summary>
	public unsafe IRequireTermination _activeAction
	{
		get
		{
			IntPtr fieldAddress = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UtilityAIClient.NativeFieldInfoPtr__activeAction));
			IntPtr valuePtr = *(IntPtr*)(void*)fieldAddress;
			IRequireTermination result;
			if (valuePtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IRequireTermination(valuePtr);
			}
			return result;
		}
		set
		{
			IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)(void*)thisPtr + unchecked((nint)IL2CPP.il2cpp_field_get_offset(UtilityAIClient.NativeFieldInfoPtr__activeAction))), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Reads and writes the value in place at the field offset; no write barrier is needed because
	/// the stored value is copied into the object rather than held as a reference. Writing here
	/// skips any logic in the native state accessors.
	/// </summary>
	public unsafe UtilityAIClientState _state_k__BackingField
	{
		get
		{
			IntPtr fieldAddress = (nint)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UtilityAIClient.NativeFieldInfoPtr__state_k__BackingField));
			return *(UtilityAIClientState*)(void*)fieldAddress;
		}
		set
		{
			*(UtilityAIClientState*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(UtilityAIClient.NativeFieldInfoPtr__state_k__BackingField)) = value;
		}
	}
}
