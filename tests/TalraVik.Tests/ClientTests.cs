/*
 * Exercises the UtilityAIClient proxies. First the lifecycle methods are called directly. Then the
 * same calls go through virtual hooks and the IUtilityAIClient interface on a derived GuardClient
 * class. Last, ExecuteOnce is checked for argument order. The shared bodies read and write the
 * object's own fields (_ai, the state backing field, an executions counter), so each assertion can
 * check either a getter or the field behind it.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using TalraVik.Components;
using Xunit;

namespace TalraVik.Tests;

/// <summary>A mod's proxy for a game class derived from UtilityAIClient.</summary>
public class GuardClient : UtilityAIClient
{
	/// <summary>
	/// Points the class pointer store at the native class found by assembly, namespace and name.
	/// Host.Class, Host.New and Host.Override rely on this pointer for GuardClient.
	/// </summary>
	static GuardClient()
	{
		Il2CppClassPointerStore<GuardClient>.NativeClassPtr = IL2CPP.GetIl2CppClass("Game.dll", "Game", "GuardClient");
	}

	public GuardClient(IntPtr pointer)
		: base(pointer)
	{
	}
}

public unsafe class ClientTests
{
	/// <summary>
	/// Each state-changing body writes one fixed state and returns 0 for the void proxy. Reading
	/// the state after a call therefore shows which body ran.
	/// </summary>
	static NativeMethod SetState(UtilityAIClientState state) => (self, args) =>
	{
		Host.Field<UtilityAIClientState>(self, "<state>k__BackingField") = state;
		return 0;
	};

	static readonly NativeMethod GetState = (self, args) => Host.Box(Host.Field<UtilityAIClientState>(self, "<state>k__BackingField"));
	static readonly NativeMethod GetAI = (self, args) => Host.Field<nint>(self, "_ai");
	static readonly NativeMethod SetAI = (self, args) => Host.Field<nint>(self, "_ai") = Host.Arg(args, 0);
	/// <summary>
	/// Counts runs in an int field, so one Execute call leaves it at 1.
	/// </summary>
	static readonly NativeMethod Execute = (self, args) => Host.Field<int>(self, "executions")++;

	[Fact]
	public void UtilityAIClient_runs_its_native_lifecycle()
	{
		// The constructor body keeps the AI (argument 0) and the context provider (argument 1).
		// The assertions catch any swap.
		Host.Body<UtilityAIClient>(100663883, (self, args) =>
		{
			Host.Field<nint>(self, "_ai") = Host.Arg(args, 0);
			return Host.Field<nint>(self, "_contextProvider") = Host.Arg(args, 1);
		});
		Host.Body<UtilityAIClient>(100663884, GetAI);
		Host.Body<UtilityAIClient>(100663885, SetAI);
		Host.Body<UtilityAIClient>(100663886, GetState);
		Host.Body<UtilityAIClient>(100663888, SetState(UtilityAIClientState.Running));
		Host.Body<UtilityAIClient>(100663889, SetState(UtilityAIClientState.Stopped));
		Host.Body<UtilityAIClient>(100663890, SetState(UtilityAIClientState.Paused));
		Host.Body<UtilityAIClient>(100663891, SetState(UtilityAIClientState.Running));
		Host.Body<UtilityAIClient>(100663892, Execute);
		IUtilityAI ai = Host.New<IUtilityAI>(), other = Host.New<IUtilityAI>();
		IContextProvider provider = Host.New<IContextProvider>();
		var client = new UtilityAIClient(ai, provider);

		Assert.Equal(provider.Pointer, client._contextProvider.Pointer);
		Assert.Equal(ai.Pointer, client.ai.Pointer);
		client.Start();
		Assert.Equal(UtilityAIClientState.Running, client.state);
		client.Pause();
		Assert.Equal(UtilityAIClientState.Paused, client._state_k__BackingField);
		client.Resume();
		Assert.Equal(UtilityAIClientState.Running, client.state);
		client.Stop();
		Assert.Equal(UtilityAIClientState.Stopped, client.state);
		client.Execute();
		Assert.Equal(1, Host.Field<int>(client.Pointer, "executions"));
		client.ai = other;
		Assert.Equal(other.Pointer, client._ai.Pointer);
		// Set and then cleared through the field proxy, so both a wrapped pointer and null must
		// round-trip.
		client._activeAction = Host.New<IRequireTermination>();
		Assert.NotNull(client._activeAction);
		client._activeAction = null;
		Assert.Null(client._activeAction);
	}

	[Fact]
	public void The_hooks_and_the_interface_reach_the_overrides_of_the_objects_class()
	{
		var hooks = new System.Collections.Generic.List<string>();
		// Each iteration captures its own name, so every hook body logs the hook that was actually
		// called.
		foreach (var (token, name) in new[] { (100663893u, "OnStart"), (100663894u, "OnStop"), (100663895u, "OnPause"), (100663896u, "OnResume") })
			Host.Override<GuardClient, UtilityAIClient>(token, (self, args) => { hooks.Add(name); return 0; });
		Host.Override<GuardClient, IUtilityAIClient>(100663856, GetAI);
		Host.Override<GuardClient, IUtilityAIClient>(100663857, SetAI);
		Host.Override<GuardClient, IUtilityAIClient>(100663858, GetState);
		Host.Override<GuardClient, IUtilityAIClient>(100663859, SetState(UtilityAIClientState.Running));
		Host.Override<GuardClient, IUtilityAIClient>(100663860, SetState(UtilityAIClientState.Stopped));
		Host.Override<GuardClient, IUtilityAIClient>(100663861, Execute);
		Host.Override<GuardClient, IUtilityAIClient>(100663862, SetState(UtilityAIClientState.Paused));
		Host.Override<GuardClient, IUtilityAIClient>(100663863, SetState(UtilityAIClientState.Running));
		GuardClient guard = Host.New<GuardClient>();
		var client = new IUtilityAIClient(guard.Pointer);
		IUtilityAI ai = Host.New<IUtilityAI>();

		guard.OnStart();
		guard.OnPause();
		guard.OnResume();
		guard.OnStop();
		Assert.Equal(new[] { "OnStart", "OnPause", "OnResume", "OnStop" }, hooks);
		// A plain UtilityAIClient has no hook override registered, so calling OnStart on it is
		// expected to fail with Il2CppException.
		Assert.Throws<Il2CppException>(() => Host.New<UtilityAIClient>().OnStart());

		client.ai = ai;
		// The interface setter body writes _ai on the GuardClient object, so the class's field
		// proxy sees the same pointer.
		Assert.Equal(ai.Pointer, guard._ai.Pointer);
		Assert.Equal(ai.Pointer, client.ai.Pointer);
		client.Start();
		client.Pause();
		Assert.Equal(UtilityAIClientState.Paused, client.state);
		client.Resume();
		Assert.Equal(UtilityAIClientState.Running, guard._state_k__BackingField);
		client.Stop();
		Assert.Equal(UtilityAIClientState.Stopped, client.state);
		client.Execute();
		Assert.Equal(1, Host.Field<int>(guard.Pointer, "executions"));
	}

	[Fact]
	public void ExecuteOnce_hands_ai_then_context_to_the_native_method()
	{
		IUtilityAI ai = Host.New<IUtilityAI>();
		IAIContext context = Host.New<IAIContext>();
		// ExecuteOnce is looked up as a static method on BasicExtensions by name and signature.
		// The body returns true only if the AI arrives first and the context second, so a null
		// context gives false.
		Runtime.SetBody(IL2CPP.GetIl2CppMethod(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "BasicExtensions"), false, "ExecuteOnce", "System.Boolean", new[] { "TalraVik.IUtilityAI", "TalraVik.IAIContext" }), (self, args) =>
			Host.Box(Host.Arg(args, 0) == ai.Pointer && Host.Arg(args, 1) == context.Pointer));

		Assert.True(ai.ExecuteOnce(context));
		Assert.False(ai.ExecuteOnce(null));
	}
}
