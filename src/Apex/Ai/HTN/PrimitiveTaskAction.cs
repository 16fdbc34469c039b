/*
 * Wraps a native action that holds an ordered list of child actions and a name, and exposes both
 * as raw fields and through native property getters and setters. Raw field access reads or writes
 * the object's memory at an offset that the runtime looks up from field handles stored by the
 * static constructor. Property access instead invokes the native accessor methods. Execute
 * dispatches to the object's runtime override of the base action's Execute. New instances can be
 * created natively through the parameterless constructor, or wrapped from an existing pointer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TalraVik;

namespace Apex.Ai.HTN;

/// <summary>
/// Both raw-field and method-call paths reach the same native object, so either can be used. Only
/// the method path runs any logic the native accessors contain.
/// </summary>
public class PrimitiveTaskAction : TalraVik.ActionBase
{
  public unsafe Il2CppSystem.Collections.Generic.List<TalraVik.IAction> _actions
  {
    get
    {
      // The field value is read straight from memory at the object's base address plus the field
      // offset. No native getter runs, so nothing beyond the stored reference is involved.
      var ptr = *(IntPtr*)(IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__actions));
      // A zero reference in the field comes back as null. Any other value is wrapped as a managed
      // list of actions.
      return ptr == System.IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.List<TalraVik.IAction>(ptr);
    }
    set
    {
      var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Reference fields are written through the GC write-barrier call rather than a plain store,
      // so the collector tracks the new reference.
      Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)ptr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__actions)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
    }
  }

  public unsafe string _Name_k__BackingField
  {
    get
    {
      // The backing field of the auto-property named <Name>k__BackingField is read raw, bypassing
      // the Name getter.
      var ptr = *(IntPtr*)(IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Name_k__BackingField));
      // The native string pointer is converted to a managed string before it is returned.
      return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(ptr);
    }
    set
    {
      var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // The managed value is converted to a native string first, then stored through the write
      // barrier like the list field.
      Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)((byte*)ptr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Name_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
    }
  }
  
  public unsafe Il2CppSystem.Collections.Generic.List<TalraVik.IAction> Actions
  {
    get
    {
      Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      // Actions is not virtual, so the stored method pointer is invoked directly, with no lookup
      // for an override.
      var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Actions_Public_List_1_IAction_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
      return ptr == System.IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.List<TalraVik.IAction>(ptr);
    }
  }

  public unsafe string Name
  {
    get
    {
      Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Name_Public_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
      // The getter's native string result is converted to a managed string before it is returned.
      return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(ptr);
    }
    set
    {
      Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      var array = stackalloc IntPtr[1];
      // The setter needs a native string argument, so the managed value is converted and passed in
      // the single argument slot.
      array[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value);
      var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Name_Internal_Void_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exc);
      Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }
  }

  public unsafe override void Execute(TalraVik.IAIContext context)
  {
    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    var array = stackalloc IntPtr[1];
    array[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(context);
    // Execute overrides the base action, so the override for the object's runtime class is
    // resolved before the invoke. The context pointer goes in the one argument slot.
    var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(this.Pointer, NativeMethodInfoPtr_Execute_Public_Virtual_Void_IAIContext_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out var exc);
    Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  public PrimitiveTaskAction(IntPtr pointer) : base(pointer)
  {
  }

  /// <summary>
  /// A new native object is allocated and handed to the base wrapper, then the native parameterless
  /// constructor runs on it.
  /// </summary>
  public unsafe PrimitiveTaskAction() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr))
  {
    var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
    Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static PrimitiveTaskAction()
  {
    // The class is looked up by assembly, namespace and name, then initialized before the field
    // and method handles are resolved.
    Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.Ai.HTN", "PrimitiveTaskAction");
    Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr);
    // Fields are found by name, not token, so these strings must match the native field names
    // exactly.
    NativeFieldInfoPtr__actions = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr, "_actions");
    NativeFieldInfoPtr__Name_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr, "<Name>k__BackingField");
    // Method handles are resolved by numeric token against this class and are reused by every
    // accessor call above.
    NativeMethodInfoPtr_get_Actions_Public_List_1_IAction_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr, 100663405);
    NativeMethodInfoPtr_get_Name_Public_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr, 100663406);
    NativeMethodInfoPtr_set_Name_Internal_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr, 100663407);
    NativeMethodInfoPtr_Execute_Public_Virtual_Void_IAIContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr, 100663408);
    NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<PrimitiveTaskAction>.NativeClassPtr, 100663409);
  }

  private static readonly System.IntPtr NativeFieldInfoPtr__actions;

  private static readonly System.IntPtr NativeFieldInfoPtr__Name_k__BackingField;

  private static readonly System.IntPtr NativeMethodInfoPtr_get_Actions_Public_List_1_IAction_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_get_Name_Public_String_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_set_Name_Internal_Void_String_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_Execute_Public_Virtual_Void_IAIContext_0;

  private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
