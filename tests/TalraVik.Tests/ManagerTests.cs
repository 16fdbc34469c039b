/*
 * Checks the AIManager proxies: its statics read and write native static fields, and its methods,
 * iterators, nested data class and delegates reach native bodies. Register and Unregister are
 * given bodies that rebuild a shared native list. A MoveNext body walks that list by using the
 * iterator's state as an index. Delegates are combined and removed with the native invocation-list
 * rules.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using TalraVik.Components;
using UnityEngine;
using Xunit;

namespace TalraVik.Tests;

public unsafe class ManagerTests
{
	[Fact]
	public void AIManager_keeps_its_statics_in_the_native_fields()
	{
		var initLock = Host.New<Il2CppSystem.Object>();
		var lookup = Host.New<Dictionary<Il2CppSystem.Guid, AIManager.AIData>>();
		var clients = Host.New<Dictionary<Il2CppSystem.Guid, List<IUtilityAIClient>>>();

		// Set and read back, and null must round-trip as well.
		AIManager.StorageFolder = "AI/Storage";
		Assert.Equal("AI/Storage", AIManager.StorageFolder);
		AIManager.StorageFolder = null;
		Assert.Null(AIManager.StorageFolder);
		AIManager.initLock = initLock;
		AIManager._aiLookup = lookup;
		AIManager._aiClients = clients;
		Assert.Equal(initLock.Pointer, AIManager.initLock.Pointer);
		Assert.Equal(lookup.Pointer, AIManager._aiLookup.Pointer);
		Assert.Equal(clients.Pointer, AIManager._aiClients.Pointer);
		AIManager._aiClients = null;
		Assert.Null(AIManager._aiClients);
		// The nested class's constructor body marks the object, which is then stored in the static
		// field and read back from there.
		Host.Body<AIManager.__c>(100663973, (self, args) => Host.Field<int>(self, "constructed") = 1);
		AIManager.__c.__9 = new AIManager.__c();
		Assert.Equal(1, Host.Field<int>(AIManager.__c.__9.Pointer, "constructed"));
	}

	[Fact]
	public void Registered_clients_are_walked_through_the_native_iterator()
	{
		// The native list that the Register and Unregister bodies update. The iterator reads it
		// afresh on each step.
		var registered = Host.List<List<IUtilityAIClient>, IUtilityAIClient>();
		// Builds a body that computes a new item array from the current items and the client
		// argument, then stores a fresh native array in the list's _items.
		NativeMethod update(Func<nint[], nint, nint[]> change) => (self, args) =>
			Host.Field<nint>(registered.Pointer, "_items") = new Il2CppReferenceArray<IUtilityAIClient>(change(Host.Items(registered.Pointer), Host.Arg(args, 0)).Select(p => new IUtilityAIClient(p)).ToArray()).Pointer;
		Host.Body<AIManager>(100663444, update((items, client) => items.Append(client).ToArray()));
		Host.Body<AIManager>(100663445, update((items, client) => items.Where(p => p != client).ToArray()));
		// The allClients getter body returns a new iterator object with state 0. The walking is
		// done by MoveNext alone.
		Host.Body<AIManager>(100663439, (self, args) => Host.New<AIManager._get_allClients_d__6>().Pointer);
		// The state serves as the next index. For two clients, the third call sees index 2, sets
		// current to null, returns false and leaves the state at 3.
		Host.Body<AIManager._get_allClients_d__6>(100663964, (self, args) =>
		{
			nint[] items = Host.Items(registered.Pointer);
			int next = Host.Field<int>(self, "<>1__state")++;
			Host.Field<nint>(self, "<>2__current") = next < items.Length ? items[next] : 0;
			return Host.Box(next < items.Length);
		});
		IUtilityAIClient first = Host.New<IUtilityAIClient>(), second = Host.New<IUtilityAIClient>();

		AIManager.Register(first);
		AIManager.Register(second);
		AIManager.Unregister(first);
		// Registering, unregistering and registering again moves first behind second, so the walk
		// yields second then first.
		AIManager.Register(first);
		var iterator = new AIManager._get_allClients_d__6(AIManager.allClients.Pointer);
		var walked = new System.Collections.Generic.List<nint>();
		while (iterator.MoveNext())
			walked.Add(iterator.__2__current.Pointer);

		Assert.Equal(new[] { second.Pointer, first.Pointer }, walked);
		Assert.Equal(3, iterator.__1__state);
		Assert.Null(iterator.__2__current);
	}

	[Fact]
	public void EagerLoadAll_and_ReadAndInit_reach_their_native_bodies()
	{
		// Allocated natively without a constructor. Calling new AIData() has no body here and is
		// expected to throw.
		var data = new AIManager.AIData(IL2CPP.il2cpp_object_new(Host.Class<AIManager.AIData>()));
		IUtilityAI ai = Host.New<IUtilityAI>();
		AIStorage stored = Host.New<AIStorage>();
		int loads = 0;
		Host.Body<AIManager>(100663443, (self, args) => loads++);
		// The body writes the AI into the AIData passed as argument 0, so the proxy must pass that
		// object, not a copy.
		Host.Body<AIManager>(100663446, (self, args) => Host.Field<nint>(Host.Arg(args, 0), "ai") = ai.Pointer);
		data.storedData = stored;

		AIManager.EagerLoadAll();
		AIManager.ReadAndInit(data);
		Assert.Equal(1, loads);
		Assert.Equal(ai.Pointer, data.ai.Pointer);
		Assert.Equal(stored.Pointer, data.storedData.Pointer);
		data.ai = null;
		Assert.Null(data.ai);
		Assert.Throws<Il2CppException>(() => new AIManager.AIData());
	}

	[Fact]
	public void AIClientResolvers_combine_and_remove_as_native_delegates()
	{
		var a = Host.New<AIManager.AIClientResolver>();
		var b = Host.New<AIManager.AIClientResolver>();

		// Combining keeps call order, giving a then b. Subtraction removes the last matching
		// occurrence: b + both gives b, a, b, removing b leaves b, a, and adding b again gives b,
		// a, b.
		var both = a + b;
		Assert.Equal(new[] { a.Pointer, b.Pointer }, Runtime.InvocationList(both.Pointer));
		Assert.Equal(new[] { a.Pointer }, Runtime.InvocationList((both - b).Pointer));
		Assert.Equal(new[] { b.Pointer, a.Pointer, b.Pointer }, Runtime.InvocationList((b + both - b + b).Pointer));
		// Removing a delegate from itself leaves an empty list, which comes back as null.
		Assert.Null(a - a);
		AIManager.GetAIClient = both;
		Assert.Equal(both.Pointer, AIManager.GetAIClient.Pointer);
	}

	[Fact]
	public void Quick_starts_and_the_load_balancer_run_natively()
	{
		GameObject target = Host.New<GameObject>();
		nint handed = 0;
		// The body records the GameObject it was handed, so the test can compare the pointer it
		// passed.
		Host.Body<AIQuickStarts>(100663852, (self, args) => handed = Host.Arg(args, 0));
		Host.Body<UtilityAIClientQuickStart>(100663898, (self, args) => Host.Field<int>(self, "constructed") = 1);
		Host.Body<AILoadBalancer>(100663437, (self, args) => Host.Field<int>(self, "constructed") = 2);

		AIQuickStarts.LoadBalancer(target);
		Assert.Equal(target.Pointer, handed);
		Assert.Equal(1, Host.Field<int>(new UtilityAIClientQuickStart().Pointer, "constructed"));
		var balancer = new AILoadBalancer();
		Assert.Equal(2, Host.Field<int>(balancer.Pointer, "constructed"));
		// The static holds an ILoadBalancer wrapper over the balancer's pointer, and setting it to
		// null must read back as null.
		AILoadBalancer.aiLoadBalancer = new TalraVik.LoadBalancing.ILoadBalancer(balancer.Pointer);
		Assert.Equal(balancer.Pointer, AILoadBalancer.aiLoadBalancer.Pointer);
		AILoadBalancer.aiLoadBalancer = null;
		Assert.Null(AILoadBalancer.aiLoadBalancer);
	}
}
