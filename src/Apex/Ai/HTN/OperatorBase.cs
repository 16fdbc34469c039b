/*
 * Wraps a generic native operator base class whose type argument is a context type. Because the
 * class is generic, the static constructor first builds the closed native class for the given
 * TContext, initializes it, and only then looks up the method pointers against that closed class.
 * The parameterless constructor allocates a fresh native object of that class and runs its native
 * constructor. The pointer constructor wraps an object that already exists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using TalraVik;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Apex.Ai.HTN;

public class OperatorBase<TContext> : Il2CppSystem.Object where TContext : class
{
  /// <summary>
  /// Allocation and construction are split. il2cpp_object_new creates the memory and hands it to
  /// the pointer constructor, then the native parameterless constructor is invoked on it, and any
  /// exception it throws is rethrown here.
  /// </summary>
  public unsafe OperatorBase() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<OperatorBase<TContext>>.NativeClassPtr))
  {
    var ptr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
    Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  static OperatorBase()
  {
    // This closes the generic type at runtime. For TContext = X, it looks up the open
    // OperatorBase`1 class, wraps its type, calls MakeGenericType with X's native type, and takes
    // the class pointer from the resulting TypeHandle. X's class pointer must already be in its
    // store, or the type argument cannot be built.
    Il2CppInterop.Runtime.Il2CppClassPointerStore<OperatorBase<TContext>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("TalraVik.dll", "Apex.Ai.HTN", "OperatorBase`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TContext>.NativeClassPtr)) })).TypeHandle.value);
    // The closed class is initialized before any method lookup or allocation uses it.
    Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<OperatorBase<TContext>>.NativeClassPtr);
    // Tokens are resolved against the closed class, so each TContext gets its own method pointers
    // in its own copy of these static fields.
    NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_TContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<OperatorBase<TContext>>.NativeClassPtr, 100663400);
    NativeMethodInfoPtr_Tick_Public_Abstract_Virtual_New_OperatorStateType_TContext_PrimitiveTaskSelector_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<OperatorBase<TContext>>.NativeClassPtr, 100663401);
    NativeMethodInfoPtr_Abort_Public_Abstract_Virtual_New_Void_TContext_PrimitiveTaskSelector_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<OperatorBase<TContext>>.NativeClassPtr, 100663402);
    NativeMethodInfoPtr_ApplyExpectedEffects_Public_Void_TContext_PrimitiveTaskSelector_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<OperatorBase<TContext>>.NativeClassPtr, 100663403);
    NativeMethodInfoPtr__ctor_Protected_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<OperatorBase<TContext>>.NativeClassPtr, 100663404);
  }

  /// <summary>
  /// Wraps an existing native operator without running any native constructor.
  /// </summary>
  public OperatorBase(IntPtr pointer) : base(pointer)
  {
  }

  private static readonly System.IntPtr NativeMethodInfoPtr_Execute_Public_Abstract_Virtual_New_Void_TContext_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_Tick_Public_Abstract_Virtual_New_OperatorStateType_TContext_PrimitiveTaskSelector_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_Abort_Public_Abstract_Virtual_New_Void_TContext_PrimitiveTaskSelector_0;

  private static readonly System.IntPtr NativeMethodInfoPtr_ApplyExpectedEffects_Public_Void_TContext_PrimitiveTaskSelector_0;

  private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
}
