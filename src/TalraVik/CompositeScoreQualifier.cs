/*
 * Wraps a native IL2CPP class so managed code can create it and call its Score method. The static
 * constructor resolves the native class and looks up method handles by token. Score and the
 * parameterless constructor pass those handles to il2cpp_runtime_invoke and turn any native
 * exception into a managed one. The pointer constructor only wraps a native object that already
 * exists.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using System;
using System.Collections.Generic;

#nullable enable
namespace TalraVik;

public class CompositeScoreQualifier : CompositeQualifier
{
  private static readonly nint NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0;
  private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

  /// <summary>
  /// Packs both arguments as native object pointers in a two-slot stack array, invokes the native
  /// method on this object, then unboxes the boxed float it returns.
  /// </summary>
  public override unsafe float Score(IAIContext context, Il2CppSystem.Collections.Generic.IList<IContextualScorer> scorers)
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
    nint exc;
    nint* args = stackalloc nint[2];
    // Uses the unchecked conversion, so a null context or list reaches the native side as a zero
    // pointer.
    args[0] = IL2CPP.Il2CppObjectBaseToPtr(context);
    args[1] = IL2CPP.Il2CppObjectBaseToPtr(scorers);
    nint result = IL2CPP.il2cpp_runtime_invoke(CompositeScoreQualifier.NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
    return *(float*) IL2CPP.il2cpp_object_unbox(result);
  }

  /// <summary>
  /// Allocates a native instance first, binds this wrapper to it through the pointer constructor,
  /// and only then runs the native constructor on it.
  /// </summary>
  public unsafe CompositeScoreQualifier()
    : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CompositeScoreQualifier>.NativeClassPtr))
  {
    nint exc;
    IL2CPP.il2cpp_runtime_invoke(CompositeScoreQualifier.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static CompositeScoreQualifier()
  {
    Il2CppClassPointerStore<CompositeScoreQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", nameof (CompositeScoreQualifier));
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CompositeScoreQualifier>.NativeClassPtr);
    // Both handles are looked up against the class pointer stored above, so that pointer must be
    // set first.
    CompositeScoreQualifier.NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeScoreQualifier>.NativeClassPtr, 100663511);
    CompositeScoreQualifier.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeScoreQualifier>.NativeClassPtr, 100663512);
  }

  public CompositeScoreQualifier(System.IntPtr pointer)
    : base(pointer)
  {
  }
}
