/*
 * Tests that interop proxies for planning tasks, operators and collections reach the native bodies
 * that Host registers under numbers, and that they read and write fields in place. Each test first
 * registers lambdas with Host.Body or Host.Override, then builds objects and checks that the proxy
 * returns what those lambdas produce. Host.Override ties a body to the object's own class, so
 * calls through an interface proxy such as ITask or IQueue reach that body. An object whose class
 * has no override then fails with Il2CppException. Every test registers its bodies before it makes
 * the calls they serve.
 */
using System;
using System.Linq;
using Apex.Ai.HTN;
using Apex.DataStructures;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Xunit;

namespace TalraVik.Tests;

/// <summary>
/// Marked unsafe so the WorldStateInfo test can take sizeof and read the struct's bytes through
/// pointers.
/// </summary>
public unsafe class PlanningAndCollectionTests
{
	[Fact]
	public void ITask_members_reach_the_implementation_of_the_objects_class()
	{
		var preconditions = Host.New<List<ICompositeScorer>>();
		var parents = Host.New<List<ITask>>();
		IHTNContext valid = Host.New<IHTNContext>();
		var task = Host.New<PrimitiveTaskAction>();
		// The four overrides bind ITask's members for PrimitiveTaskAction's class. The
		// precondition and parent getters return fixed lists, Reset counts its calls in a native
		// field named resets, and ValidatePreconditions returns true only for valid's pointer.
		Host.Override<PrimitiveTaskAction, ITask>(100663389, (self, args) => preconditions.Pointer);
		Host.Override<PrimitiveTaskAction, ITask>(100663390, (self, args) => Host.Field<int>(self, "resets")++);
		Host.Override<PrimitiveTaskAction, ITask>(100663394, (self, args) => parents.Pointer);
		Host.Override<PrimitiveTaskAction, ITask>(100663395, (self, args) => Host.Box(Host.Arg(args, 0) == valid.Pointer));
		// Wrapping the same pointer in an ITask proxy sends every call below through the
		// interface, so the results show that dispatch reaches PrimitiveTaskAction's overrides.
		var asTask = new ITask(task.Pointer);

		Assert.Equal(preconditions.Pointer, asTask.Preconditions.Pointer);
		Assert.Equal(parents.Pointer, asTask.Parents.Pointer);
		asTask.Reset();
		Assert.Equal(1, Host.Field<int>(task.Pointer, "resets"));
		Assert.True(asTask.ValidatePreconditions(valid));
		// A fresh context has a different pointer, so the override's comparison gives false.
		Assert.False(asTask.ValidatePreconditions(Host.New<IHTNContext>()));
		// AILinkAction's class has no Reset override registered, so the interface call fails
		// natively and surfaces as Il2CppException.
		Assert.Throws<Il2CppException>(() => new ITask(Host.New<AILinkAction>().Pointer).Reset());
	}

	[Fact]
	public void PrimitiveTaskAction_keeps_its_name_and_actions_natively()
	{
		var actions = Host.New<List<IAction>>();
		// Nothing else sets _actions before Actions is read, so this body runs when new
		// PrimitiveTaskAction() constructs the object.
		Host.Body<PrimitiveTaskAction>(100663409, (self, args) => Host.Field<nint>(self, "_actions") = actions.Pointer);
		Host.Body<PrimitiveTaskAction>(100663405, (self, args) => Host.Field<nint>(self, "_actions"));
		Host.Body<PrimitiveTaskAction>(100663406, (self, args) => Host.Field<nint>(self, "<Name>k__BackingField"));
		Host.Body<PrimitiveTaskAction>(100663407, (self, args) => Host.Field<nint>(self, "<Name>k__BackingField") = Host.Arg(args, 0));
		Host.Body<PrimitiveTaskAction>(100663408, (self, args) => Host.Field<nint>(self, "executed") = Host.Arg(args, 0));
		var task = new PrimitiveTaskAction();
		IAIContext context = Host.New<IAIContext>();

		Assert.Equal(actions.Pointer, task.Actions.Pointer);
		Assert.Equal(actions.Pointer, task._actions.Pointer);
		task.Name = "Patrol";
		Assert.Equal("Patrol", task.Name);
		// Writing the backing field directly skips the Name setter body, yet the getter still sees
		// "Guard" because both bodies use the same native slot.
		task._Name_k__BackingField = "Guard";
		Assert.Equal("Guard", task.Name);
		((ActionBase)task).Execute(context);
		// The Execute call through the ActionBase cast reaches the body that stores its argument
		// in executed.
		Assert.Equal(context.Pointer, Host.Field<nint>(task.Pointer, "executed"));
		// Null is stored as a zero pointer, which the Actions getter hands back as null.
		task._actions = null;
		Assert.Null(task.Actions);
	}

	[Fact]
	public void OperatorBase_runs_its_native_constructor_and_WorldStateInfo_matches_the_native_layout()
	{
		// The constructor body sets constructed to 1, which lets the test see that new
		// OperatorBase<IAIContext>() ran it.
		Host.Body<OperatorBase<IAIContext>>(100663404, (self, args) => Host.Field<int>(self, "constructed") = 1);
		var state = new WorldStateInfo { Value = 7, Temporary = true };

		Assert.Equal(1, Host.Field<int>(new OperatorBase<IAIContext>().Pointer, "constructed"));
		// WorldStateInfo must be two bytes, Value first and Temporary second, so Value 7 and
		// Temporary true read back as bytes 7 and 1.
		Assert.Equal(2, sizeof(WorldStateInfo));
		Assert.Equal(7, ((byte*)&state)[0]);
		Assert.Equal(1, ((byte*)&state)[1]);
		// Boxing the struct and reading the unboxed data back yields an equal value.
		Assert.Equal(state, *(WorldStateInfo*)IL2CPP.il2cpp_object_unbox(Host.Box(state)));
	}

	/// <summary>
	/// Registers the four stack bodies shared by both CircularStack tests: count boxes _used, Clear
	/// zeroes it, Peek returns the item at _used - 1, and Pop decrements _used first and returns
	/// the item at the new value. The item delegate maps an index to the native return value: a
	/// pointer for references, a boxed int for values.
	/// </summary>
	static void StackBodies<T>(Func<nint, nint, nint> item)
	{
		Host.Body<CircularStack<T>>(100663298, (self, args) => Host.Box(Host.Field<int>(self, "_used")));
		Host.Body<CircularStack<T>>(100663299, (self, args) => Host.Field<int>(self, "_used") = 0);
		Host.Body<CircularStack<T>>(100663300, (self, args) => item(self, Host.Field<int>(self, "_used") - 1));
		// With _used at 2, Pop reads index 1 and leaves _used at 1, so the next Peek sees index 0.
		Host.Body<CircularStack<T>>(100663301, (self, args) => item(self, --Host.Field<int>(self, "_used")));
	}

	[Fact]
	public void CircularStack_of_references_peeks_pops_and_clears_natively()
	{
		// Items come from the _array field, read as a managed array and indexed directly.
		StackBodies<IAction>((self, index) => Runtime.ReadArray(Host.Field<nint>(self, "_array"))[index]);
		IAction first = Host.New<IAction>(), second = Host.New<IAction>();
		var stack = Host.New<CircularStack<IAction>>();
		// first sits at index 0 and second at index 1, and _used counts both, so second is the
		// top.
		stack._array = new Il2CppReferenceArray<IAction>(new[] { first, second });
		stack._used = 2;

		Assert.Equal(2, stack.count);
		Assert.Equal(second.Pointer, stack.Peek().Pointer);
		Assert.Equal(second.Pointer, stack.Pop().Pointer);
		Assert.Equal(first.Pointer, stack.Peek().Pointer);
		stack.Clear();
		Assert.Equal(0, stack._used);
	}

	[Fact]
	public void CircularStack_of_values_unboxes_what_it_peeks_and_pops()
	{
		// The host's stack of ints holds _head, _head + 1, ... up to _used items.
		StackBodies<int>((self, index) => Host.Box(Host.Field<int>(self, "_head") + (int)index));
		var stack = Host.New<CircularStack<int>>();
		stack._head = 40;
		stack._used = 3;

		// With _head at 40 and _used at 3, Peek returns 40 + 2 = 42. The two pops return 42 and
		// then 41, which leaves count at 1.
		Assert.Equal(42, stack.Peek());
		Assert.Equal(42, stack.Pop());
		Assert.Equal(41, stack.Pop());
		Assert.Equal(1, stack.count);
		// The int items are computed rather than stored, so _array stays null.
		Assert.Null(stack._array);
	}

	[Fact]
	public void IQueue_Dequeue_reaches_the_implementation_of_the_objects_class()
	{
		IAction queued = Host.New<IAction>();
		// Each closed class gets its own Dequeue override under the same number: one returns a
		// fixed action and the other boxes _head.
		Host.Override<CircularStack<IAction>, IQueue<IAction>>(100663304, (self, args) => queued.Pointer);
		Host.Override<CircularStack<int>, IQueue<int>>(100663304, (self, args) => Host.Box(Host.Field<int>(self, "_head")));
		var ints = Host.New<CircularStack<int>>();
		ints._head = 9;

		Assert.Equal(queued.Pointer, new IQueue<IAction>(Host.New<CircularStack<IAction>>().Pointer).Dequeue().Pointer);
		// The int proxy unboxes the 9 that the override boxed.
		Assert.Equal(9, new IQueue<int>(ints.Pointer).Dequeue());
	}

	[Fact]
	public void SafeDynamicArray_wraps_the_array_it_is_handed_and_walks_it_with_its_iterators()
	{
		var source = Host.New<IDynamicArray<int>>();
		Host.Field<int>(source.Pointer, "count") = 3;
		// The constructor stores its argument as _array. count and Clear read and zero the count
		// field through that pointer, so both act on source itself.
		Host.Body<SafeDynamicArray<int>>(100663315, (self, args) => Host.Field<nint>(self, "_array") = Host.Arg(args, 0));
		Host.Body<SafeDynamicArray<int>>(100663316, (self, args) => Host.Box(Host.Field<int>(Host.Field<nint>(self, "_array"), "count")));
		Host.Body<SafeDynamicArray<int>>(100663321, (self, args) => Host.Field<int>(Host.Field<nint>(self, "_array"), "count") = 0);
		var array = new SafeDynamicArray<int>(source);
		var generic = Host.New<SafeDynamicArray<int>._IEnumerable_T_GetEnumerator_d__11>();
		var boxed = Host.New<SafeDynamicArray<int>._IEnumerable_GetEnumerator_d__12>();
		// Both iterators yield the squares of 0 .. count - 1, the generic one inline, the other boxed.
		Host.Body<SafeDynamicArray<int>._IEnumerable_T_GetEnumerator_d__11>(100663935, (self, args) =>
		{
			// The post-increment moves <i>5__3 past i, and the result stays true while i is below
			// <count>5__2. With a count of 3, the calls at i = 0, 1 and 2 return true, and the
			// call at i = 3 returns false, leaving <i>5__3 at 4.
			int i = Host.Field<int>(self, "<i>5__3")++;
			Host.Field<int>(self, "<>2__current") = i * i;
			return Host.Box(i < Host.Field<int>(self, "<count>5__2"));
		});
		Host.Body<SafeDynamicArray<int>._IEnumerable_GetEnumerator_d__12>(100663941, (self, args) =>
		{
			int i = Host.Field<int>(self, "<i>5__3")++;
			Host.Field<nint>(self, "<>2__current") = Host.Box(i * i);
			return Host.Box(i < Host.Field<int>(self, "<count>5__2"));
		});

		Assert.Equal(source.Pointer, array._array.Pointer);
		Assert.Equal(3, array.count);
		generic.__4__this = array;
		// Both iterators stop at the array's count, which is copied before either loop starts.
		generic._count_5__2 = boxed._count_5__2 = array.count;
		var squares = new System.Collections.Generic.List<int>();
		while (generic.MoveNext())
			squares.Add(generic.__2__current);
		while (boxed.MoveNext())
			squares.Add(*(int*)IL2CPP.il2cpp_object_unbox(boxed.__2__current.Pointer));
		Assert.Equal(new[] { 0, 1, 4, 0, 1, 4 }, squares);
		Assert.Equal(array.Pointer, generic.__4__this.Pointer);
		// Four MoveNext calls ran, three true and a last false one, so the counter ends at 4.
		Assert.Equal(4, generic._i_5__3);
		array.Clear();
		Assert.Equal(0, array.count);
	}
}
