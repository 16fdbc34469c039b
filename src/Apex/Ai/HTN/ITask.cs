/*
 * Wraps a native task object from a hierarchical task planner so managed code can call its members
 * through the IL2CPP runtime. The static constructor resolves the native class pointer and one
 * method pointer per member once, and stores them in static read-only fields. Each wrapper method
 * checks the receiver, resolves the override for the object's runtime class, invokes it with an
 * argument array, rethrows any native exception, and converts the raw result to a managed wrapper
 * or value. Instances are only built around existing native pointers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TalraVik;

namespace Apex.Ai.HTN;

/// <summary>
/// Every member forwards to native code; this type holds no managed state beyond the object pointer
/// kept by the base class.
/// </summary>
public class ITask : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
{
  public unsafe virtual Il2CppSystem.Collections.Generic.List<TalraVik.ICompositeScorer> Preconditions
  {
    get
    {
      // The converted pointer is discarded, so this call only checks that the wrapper is not empty
      // before any native work starts.
      Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Resolving the method against this.Pointer picks the implementation of the object's actual
      // runtime class. Without that step the call would target the abstract slot, which has no
      // body. No argument array is passed because the getter takes no parameters.
      var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_get_Preconditions_Public_Abstract_Virtual_New_List_1_ICompositeScorer_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
      // A zero result means the native getter returned null, so the caller gets null rather than a
      // wrapper around a zero pointer.
      return ptr == System.IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.List<TalraVik.ICompositeScorer>(ptr);
    }
  }

  public unsafe virtual void Reset()
  {
    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    // The invoke result is ignored because Reset returns void; only the exception check that
    // follows matters.
    var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_Reset_Public_Abstract_Virtual_New_Void_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
    Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  public unsafe virtual Il2CppSystem.Collections.Generic.List<ITask> Parents
  {
    get
    {
      Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_get_Parents_Public_Abstract_Virtual_New_List_1_ITask_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
      // This follows the same rule as Preconditions: null for zero, otherwise a managed list
      // wrapper of ITask around the returned pointer.
      return ptr == System.IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.List<ITask>(ptr);
    }
  }

  public unsafe virtual System.Boolean ValidatePreconditions(IHTNContext context)
  {
    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    // Native invoke expects an array of argument pointers, one slot per parameter. A single stack
    // slot holds the context here, and it only lives for this call.
    var array = stackalloc IntPtr[1];
    // The argument uses the plain conversion, unlike the receiver, which goes through the NotNull
    // check.
    array[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(context);
    var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_ValidatePreconditions_Public_Abstract_Virtual_New_Boolean_IHTNContext_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exc);
    Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    // The runtime returns value-type results boxed, so the boolean is read from the unboxed
    // payload of the returned object.
    return *(System.Boolean*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr);
  }

  static ITask()
  {
    // The class pointer must be stored first, because every method lookup below reads it back from
    // the same store.
    Il2CppInterop.Runtime.Il2CppClassPointerStore<ITask>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.Ai.HTN", "ITask");
    // Each member is found by a numeric token within this class. A wrong token binds the field to
    // a different native method.
    NativeMethodInfoPtr_get_Preconditions_Public_Abstract_Virtual_New_List_1_ICompositeScorer_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ITask>.NativeClassPtr, 100663389);
    NativeMethodInfoPtr_Reset_Public_Abstract_Virtual_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ITask>.NativeClassPtr, 100663390);
    NativeMethodInfoPtr_Decompose_Public_Abstract_Virtual_New_Single_DomainSelector_ITask_IHTNContext_byref_List_1_PrimitiveTaskSelector_byref_Int32_Int32_byref_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ITask>.NativeClassPtr, 100663391);
    NativeMethodInfoPtr_GetFullDecompositionCost_Public_Abstract_Virtual_New_Void_byref_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ITask>.NativeClassPtr, 100663392);
    NativeMethodInfoPtr_RemoveAppliedEffects_Public_Abstract_Virtual_New_Void_IHTNContext_byref_List_1_PrimitiveTaskSelector_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ITask>.NativeClassPtr, 100663393);
    NativeMethodInfoPtr_get_Parents_Public_Abstract_Virtual_New_List_1_ITask_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ITask>.NativeClassPtr, 100663394);
    NativeMethodInfoPtr_ValidatePreconditions_Public_Abstract_Virtual_New_Boolean_IHTNContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ITask>.NativeClassPtr, 100663395);
  }

  /// <summary>
  /// Wraps an existing native object. This is the only constructor, so wrappers are never created
  /// from the managed side alone.
  /// </summary>
  public ITask(IntPtr pointer) : base(pointer)
  {
  }

  /// <summary>
  /// This field and the other method pointers below are set once by the static constructor and
  /// reused on every call.
  /// </summary>
  private static readonly System.IntPtr NativeMethodInfoPtr_get_Preconditions_Public_Abstract_Virtual_New_List_1_ICompositeScorer_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_Reset_Public_Abstract_Virtual_New_Void_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_Decompose_Public_Abstract_Virtual_New_Single_DomainSelector_ITask_IHTNContext_byref_List_1_PrimitiveTaskSelector_byref_Int32_Int32_byref_Int32_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_GetFullDecompositionCost_Public_Abstract_Virtual_New_Void_byref_Int32_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_RemoveAppliedEffects_Public_Abstract_Virtual_New_Void_IHTNContext_byref_List_1_PrimitiveTaskSelector_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_get_Parents_Public_Abstract_Virtual_New_List_1_ITask_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_ValidatePreconditions_Public_Abstract_Virtual_New_Boolean_IHTNContext_0;
}
