/*
 * Wraps a native generic class with two type parameters, giving managed code access to its
 * isDisabled flag and a way to construct it. The static constructor closes the native open
 * definition over the native classes of T and TContext. Each closed C# instantiation therefore
 * holds its own class pointer and handles. The isDisabled property calls the native getter.
 * _isDisabled_k__BackingField reads and writes the field's memory directly at its offset inside
 * the object.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using System;

#nullable enable
namespace TalraVik;

public class OptionScorerBase<T, TContext> : Il2CppSystem.Object where TContext : class
{
  /// <summary>
  /// Used only to find the byte offset of the backing field inside a native instance.
  /// </summary>
  private static readonly nint NativeFieldInfoPtr__isDisabled_k__BackingField;
  private static readonly nint NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0;
  private static readonly nint NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0;
  private static readonly nint NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_TContext_T_0;
  private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

  public virtual unsafe bool isDisabled
  {
    get
    {
      // Calls the native getter, raises a managed exception if the native call threw, and
      // otherwise unboxes its boolean result.
      IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
      nint exc;
      nint result = IL2CPP.il2cpp_runtime_invoke(OptionScorerBase<T, TContext>.NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      return *(bool*) IL2CPP.il2cpp_object_unbox(result);
    }
  }

  /// <summary>
  /// Allocates a native object of the closed class, wraps it, then runs the protected native
  /// constructor on it.
  /// </summary>
  public unsafe OptionScorerBase()
    : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OptionScorerBase<T, TContext>>.NativeClassPtr))
  {
    nint exc;
    IL2CPP.il2cpp_runtime_invoke(OptionScorerBase<T, TContext>.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static OptionScorerBase()
  {
    nint runtimeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "OptionScorerBase`2");
    Il2CppSystem.Type genericDefinition = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(runtimeClassPtr));
    // Reads the native classes registered for T and TContext, which supply the two type arguments
    // used to close the definition below.
    Il2CppSystem.Type optionType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
    Il2CppSystem.Type contextType = Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TContext>.NativeClassPtr));
    Il2CppReferenceArray<Il2CppSystem.Type> genericParameters = new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { optionType, contextType });
    Il2CppSystem.Type closedType = genericDefinition.MakeGenericType(genericParameters);
    // Every handle lookup below runs against this closed class, not against the open definition.
    Il2CppClassPointerStore<OptionScorerBase<T, TContext>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(closedType.TypeHandle.value);
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OptionScorerBase<T, TContext>>.NativeClassPtr);
    // The field is found by its backing-field name, while the methods are found by token.
    OptionScorerBase<T, TContext>.NativeFieldInfoPtr__isDisabled_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OptionScorerBase<T, TContext>>.NativeClassPtr, "<isDisabled>k__BackingField");
    OptionScorerBase<T, TContext>.NativeMethodInfoPtr_get_isDisabled_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OptionScorerBase<T, TContext>>.NativeClassPtr, 100663513);
    OptionScorerBase<T, TContext>.NativeMethodInfoPtr_set_isDisabled_Public_Virtual_Final_New_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OptionScorerBase<T, TContext>>.NativeClassPtr, 100663514);
    OptionScorerBase<T, TContext>.NativeMethodInfoPtr_Score_Public_Abstract_Virtual_New_Single_TContext_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OptionScorerBase<T, TContext>>.NativeClassPtr, 100663516);
    OptionScorerBase<T, TContext>.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OptionScorerBase<T, TContext>>.NativeClassPtr, 100663517);
  }

  /// <summary>
  /// Wraps an existing native object without running its native constructor.
  /// </summary>
  public OptionScorerBase(nint pointer)
    : base(pointer)
  {
  }

  /// <summary>
  /// Touches the field's memory directly. The native getter and setter are never called, so no
  /// native exception path is involved.
  /// </summary>
  public unsafe bool _isDisabled_k__BackingField
  {
    get
    {
      // Adds the field's offset to the object's base address and reads one bool at the resulting
      // address.
      nint fieldPtr = (nint) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OptionScorerBase<T, TContext>.NativeFieldInfoPtr__isDisabled_k__BackingField));
      return *(bool*) fieldPtr;
    }
    set
    {
      // Computes the same address as the getter and writes the bool in place.
      byte* numPtr = (byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(OptionScorerBase<T, TContext>.NativeFieldInfoPtr__isDisabled_k__BackingField);
      *(bool*) numPtr = value;
    }
  }
}
