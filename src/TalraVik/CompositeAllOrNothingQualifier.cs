/*
 * Exposes a native CompositeAllOrNothingQualifier object to managed code through Il2CppInterop, so
 * every member forwards to the IL2CPP runtime instead of computing anything itself. The static
 * constructor resolves the class, the threshold field and three method handles once, and every
 * later accessor and call relies on them. Score and Validate each pack their two arguments into a
 * pointer array, invoke the native method on this object's pointer, rethrow any native exception,
 * then unbox the returned value. The threshold property reads and writes the float directly in
 * native object memory.
 */
using System;
using Apex.Ai.HTN;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace TalraVik;

public class CompositeAllOrNothingQualifier : CompositeQualifier
{
	public unsafe float threshold
	{
		get
		{
			// The value lives only in native memory: the field offset reported by the runtime is
			// added to the native object's base address, and the float is read there, so a live
			// native object is required.
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CompositeAllOrNothingQualifier.NativeFieldInfoPtr_threshold));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(CompositeAllOrNothingQualifier.NativeFieldInfoPtr_threshold)) = value;
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr_threshold;

	private static readonly IntPtr NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0;

	private static readonly IntPtr NativeMethodInfoPtr_Validate_Public_Virtual_Final_Boolean_IHTNContext_IList_1_IContextualScorer_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public override unsafe float Score(IAIContext context, Il2CppSystem.Collections.Generic.IList<IContextualScorer> scorers)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		// The native invoke takes arguments as an array of object pointers in parameter order, so
		// context must sit in slot 0 and scorers in slot 1.
		IntPtr* array = stackalloc IntPtr[2];
		*array = IL2CPP.Il2CppObjectBaseToPtr(context);
		array[1] = IL2CPP.Il2CppObjectBaseToPtr(scorers);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(CompositeAllOrNothingQualifier.NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out exc);
		// Turns an exception raised inside the native method into a managed one before the boxed
		// result is touched.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The runtime returns value types boxed, so unboxing yields a pointer to the float inside
		// the box, which is then dereferenced.
		return *(float*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	public override unsafe bool Validate(IHTNContext context, Il2CppSystem.Collections.Generic.IList<IContextualScorer> scorers)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		IntPtr* array = stackalloc IntPtr[2];
		*array = IL2CPP.Il2CppObjectBaseToPtr(context);
		array[1] = IL2CPP.Il2CppObjectBaseToPtr(scorers);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(CompositeAllOrNothingQualifier.NativeMethodInfoPtr_Validate_Public_Virtual_Final_Boolean_IHTNContext_IList_1_IContextualScorer_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)array, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Same boxed-return handling as Score, read here as a bool.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	/// <summary>
	/// Allocating with il2cpp_object_new does not run a constructor, so the native parameterless
	/// constructor is invoked explicitly on the new object afterwards.
	/// </summary>
	public unsafe CompositeAllOrNothingQualifier()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CompositeAllOrNothingQualifier>.NativeClassPtr))
	{
		IntPtr exc;
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(CompositeAllOrNothingQualifier.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Runs before any member is used: it finds the class by assembly, namespace and name, runs the
	/// class initialiser, then resolves the field by name and the three methods by metadata token.
	/// </summary>
	static CompositeAllOrNothingQualifier()
	{
		Il2CppClassPointerStore<CompositeAllOrNothingQualifier>.NativeClassPtr = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "CompositeAllOrNothingQualifier");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CompositeAllOrNothingQualifier>.NativeClassPtr);
		CompositeAllOrNothingQualifier.NativeFieldInfoPtr_threshold = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CompositeAllOrNothingQualifier>.NativeClassPtr, "threshold");
		CompositeAllOrNothingQualifier.NativeMethodInfoPtr_Score_Public_Virtual_Final_Single_IAIContext_IList_1_IContextualScorer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeAllOrNothingQualifier>.NativeClassPtr, 100663496);
		CompositeAllOrNothingQualifier.NativeMethodInfoPtr_Validate_Public_Virtual_Final_Boolean_IHTNContext_IList_1_IContextualScorer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeAllOrNothingQualifier>.NativeClassPtr, 100663497);
		CompositeAllOrNothingQualifier.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CompositeAllOrNothingQualifier>.NativeClassPtr, 100663498);
	}

	/// <summary>
	/// Wraps an existing native object pointer without allocating or running any constructor.
	/// </summary>
	public CompositeAllOrNothingQualifier(IntPtr pointer)
		: base(pointer)
	{
	}
}
