/*
 * Checks that the action proxies reach the native method bodies set on the test host. Each test
 * registers a body or an override by method token through Host, makes native objects with Host.New
 * (which runs no constructor), calls the proxy, and then checks what the body recorded or
 * returned. The Record body writes into the shared static ran. Any test that asserts on ran must
 * register its body before making the call.
 */
using System;
using Apex.Ai.HTN;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Xunit;

namespace TalraVik.Tests;

public unsafe class ActionTests
{
	// Each body records the object it ran on and the context it was handed.
	static (nint self, nint context) ran;

	/// <summary>
	/// Returns 0 because the proxies under test have void results, so nothing reads the return
	/// value.
	/// </summary>
	static readonly NativeMethod Record = (self, args) =>
	{
		ran = (self, Host.Arg(args, 0));
		return 0;
	};

	[Fact]
	public void ActionBase_Execute_runs_the_override_of_the_objects_class_with_the_context()
	{
		// The body is registered on PrimitiveTaskAction's class for the ActionBase virtual method.
		// Calling through an ActionBase wrapper therefore dispatches by the object's own class.
		Host.Override<PrimitiveTaskAction, ActionBase>(100663460, Record);
		ActionBase action = new ActionBase(Host.New<PrimitiveTaskAction>().Pointer);
		IAIContext context = Host.New<IAIContext>();

		action.Execute(context);
		Assert.Equal((action.Pointer, context.Pointer), ran);
		// No override is registered for AILinkAction's class in this test, so the same call on
		// such an object is expected to surface as an Il2CppException.
		Assert.Throws<Il2CppException>(() => new ActionBase(Host.New<AILinkAction>().Pointer).Execute(context));
	}

	[Fact]
	public void The_action_interfaces_reach_the_implementation_of_the_objects_class()
	{
		var composite = Host.New<TerminableCompositeAction>();
		IAIContext context = Host.New<IAIContext>();
		Host.Override<TerminableCompositeAction, IAction>(100663550, Record);
		// The body boxes the bool field and the proxy unboxes it, so setting the field natively
		// later shows through the interface property.
		Host.Override<TerminableCompositeAction, ICompositeAction>(100663458, (self, args) => Host.Box(Host.Field<bool>(self, "isConnector")));
		// Terminate is found by name and signature on the interface class, not by token. The
		// override is still keyed to the object's class.
		Runtime.Override(Host.Class<TerminableCompositeAction>(), IL2CPP.GetIl2CppMethod(Host.Class<IRequireTermination>(), false, "Terminate", "System.Void", new[] { "TalraVik.IAIContext" }), Record);

		new IAction(composite.Pointer).Execute(context);
		Assert.Equal((composite.Pointer, context.Pointer), ran);
		Host.Field<bool>(composite.Pointer, "isConnector") = true;
		Assert.True(new ICompositeAction(composite.Pointer).isConnector);
		// Clearing ran makes the next assertion pass only if Terminate itself ran.
		ran = default;
		new IRequireTermination(composite.Pointer).Terminate(context);
		Assert.Equal((composite.Pointer, context.Pointer), ran);
	}

	[Fact]
	public void TerminableCompositeAction_constructs_and_terminates_through_its_own_native_methods()
	{
		// This constructor body marks the object. The test expects new TerminableCompositeAction()
		// to run it, whereas Host.New would not.
		Host.Body<TerminableCompositeAction>(100663453, (self, args) => Host.Field<int>(self, "constructed") = 1);
		Host.Body<TerminableCompositeAction>(100663452, Record);
		var action = new TerminableCompositeAction();
		IAIContext context = Host.New<IAIContext>();

		Assert.Equal(1, Host.Field<int>(action.Pointer, "constructed"));
		action.Terminate(context);
		Assert.Equal((action.Pointer, context.Pointer), ran);
	}

	[Fact]
	public void The_generic_action_bases_run_their_native_constructors_on_the_closed_class()
	{
		Host.Body<ActionBase<IAIContext>>(100663464, (self, args) => Host.Field<int>(self, "constructed") = 1);
		Host.Body<TerminableActionBase<IAIContext>>(100663451, (self, args) => Host.Field<int>(self, "constructed") += 2);

		Assert.Equal(1, Host.Field<int>(new ActionBase<IAIContext>().Pointer, "constructed"));
		var terminable = new TerminableActionBase<IAIContext>();
		Assert.Equal(2, Host.Field<int>(terminable.Pointer, "constructed"));
		// The first word of a native object is its class pointer. The terminable object therefore
		// belongs to its own closed class, not to ActionBase<IAIContext>.
		Assert.NotEqual(Host.Class<ActionBase<IAIContext>>(), *(nint*)terminable.Pointer);
	}

	[Fact]
	public void AILinkAction_reads_its_link_and_forwards_Execute_and_Select()
	{
		var link = Host.New<AILinkAction>();
		IUtilityAI ai = Host.New<IUtilityAI>();
		IAction chosen = Host.New<IAction>();
		// The link is written natively first, so the linkedAI getter body and the _linkedAI field
		// proxy must both read this same pointer.
		Host.Field<nint>(link.Pointer, "_linkedAI") = ai.Pointer;
		Host.Body<AILinkAction>(100663479, (self, args) => Host.Box(Host.Field<Il2CppSystem.Guid>(self, "_aiId")));
		Host.Body<AILinkAction>(100663481, (self, args) => Host.Field<nint>(self, "_linkedAI"));
		Host.Body<AILinkAction>(100663482, Record);
		// A null context arrives as 0 and yields 0. The proxy turns that into a null result rather
		// than a wrapper.
		Host.Body<AILinkAction>(100663483, (self, args) => Host.Arg(args, 0) == 0 ? 0 : chosen.Pointer);
		IAIContext context = Host.New<IAIContext>();

		// Written through the field proxy and read back through the native aiId getter, so the
		// Guid must round-trip unchanged.
		link._aiId = Host.Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
		Assert.Equal(Host.Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), link.aiId);
		Assert.Equal(ai.Pointer, link.linkedAI.Pointer);
		Assert.Equal(ai.Pointer, link._linkedAI.Pointer);
		link.Execute(context);
		Assert.Equal((link.Pointer, context.Pointer), ran);
		Assert.Equal(chosen.Pointer, link.Select(context).Pointer);
		Assert.Null(link.Select(null));
		// Clearing the field through the proxy stores a null pointer, which the getter then
		// returns as null.
		link._linkedAI = null;
		Assert.Null(link.linkedAI);
	}

	[Fact]
	public void BrokenLink_reads_its_id_and_selects_natively()
	{
		var broken = Host.New<AILinkAction.BrokenLink>();
		Host.Body<AILinkAction.BrokenLink>(100663975, (self, args) => Host.Box(Host.Field<Il2CppSystem.Guid>(self, "id")));
		// The body echoes its context argument, which shows the argument reached native code
		// unchanged, null included.
		Host.Body<AILinkAction.BrokenLink>(100663976, (self, args) => Host.Arg(args, 0));
		Host.Field<Il2CppSystem.Guid>(broken.Pointer, "id") = Host.Guid("7c9e6679-7425-40de-944b-e07fc1f90ae7");
		IAIContext context = Host.New<IAIContext>();

		Assert.Equal(Host.Guid("7c9e6679-7425-40de-944b-e07fc1f90ae7"), broken.id);
		Assert.Equal(context.Pointer, broken.Select(context).Pointer);
		Assert.Null(broken.Select(null));
	}
}
