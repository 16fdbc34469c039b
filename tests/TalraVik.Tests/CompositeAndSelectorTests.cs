/*
 * Checks the composite qualifiers and the selectors against native bodies that encode their inputs
 * in the result. The scoring bodies add a per-class mark, the threshold and the scorer count, so
 * one float shows which body ran and what it received. The selector bodies pick from a native list
 * of FixedScoreQualifier objects by their score field and fall back to the default argument. The
 * tests then call through base-class and interface wrappers to check dispatch by the object's
 * class.
 */
using System;
using System.Linq;
using Apex.Ai.HTN;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Xunit;

namespace TalraVik.Tests;

public unsafe class CompositeAndSelectorTests
{
	/// <summary>
	/// Builds a native list of count new scorers. The bodies only count the scorers and never call
	/// them.
	/// </summary>
	static IList<IContextualScorer> Scorers(int count) =>
		Host.List<IList<IContextualScorer>, IContextualScorer>(Enumerable.Range(0, count).Select(_ => Host.New<IContextualScorer>()).ToArray());

	// Each body: the threshold plus as many as the scorers it was handed; a mark per composite tells them apart.
	static NativeMethod ThresholdPlusScorers(float mark) => (self, args) => Host.Box(mark + Host.Field<float>(self, "threshold") + Host.Items(Host.Arg(args, 1)).Length);

	[Fact]
	public void Each_composite_scores_from_its_threshold_and_the_scorers_through_a_CompositeQualifier_reference()
	{
		Host.Body<CompositeAllAboveThresholdQualifier>(100663456, ThresholdPlusScorers(100));
		Host.Body<CompositeScoreAboveThresholdQualifier>(100663454, ThresholdPlusScorers(200));
		Host.Body<CompositeAllOrNothingQualifier>(100663496, ThresholdPlusScorers(300));
		Host.Body<CompositePriorityQualifier>(100663499, ThresholdPlusScorers(400));
		// This body ignores any threshold, so two scorers give 500 + 2 = 502.
		Host.Body<CompositeScoreQualifier>(100663511, (self, args) => Host.Box(500f + Host.Items(Host.Arg(args, 1)).Length));
		var allAbove = Host.New<CompositeAllAboveThresholdQualifier>();
		var scoreAbove = Host.New<CompositeScoreAboveThresholdQualifier>();
		var allOrNothing = Host.New<CompositeAllOrNothingQualifier>();
		var priority = Host.New<CompositePriorityQualifier>();
		allAbove.threshold = 0.5f;
		scoreAbove.threshold = 0.25f;
		allOrNothing.threshold = 0.75f;
		priority.threshold = 0.125f;

		CompositeQualifier[] composites = { allAbove, scoreAbove, allOrNothing, priority, Host.New<CompositeScoreQualifier>() };
		// Each composite is scored through a CompositeQualifier reference, and the marks show that
		// each call still reached its own class's body.
		Assert.Equal(new[] { 102.5f, 202.25f, 302.75f, 402.125f, 502f }, composites.Select(c => c.Score(null, Scorers(2))));
		Assert.Equal(0.75f, allOrNothing.threshold);
	}

	[Fact]
	public void CompositeAllOrNothingQualifier_validates_with_the_htn_context_and_scorers()
	{
		IHTNContext context = Host.New<IHTNContext>();
		// True only if the HTN context arrives as argument 0 and the scorer count reaches the
		// threshold. With a threshold of 2, three scorers pass and one fails.
		Host.Body<CompositeAllOrNothingQualifier>(100663497, (self, args) =>
			Host.Box(Host.Arg(args, 0) == context.Pointer && Host.Items(Host.Arg(args, 1)).Length >= Host.Field<float>(self, "threshold")));
		var qualifier = Host.New<CompositeAllOrNothingQualifier>();
		qualifier.threshold = 2;

		Assert.True(qualifier.Validate(context, Scorers(3)));
		Assert.False(qualifier.Validate(context, Scorers(1)));
		// The base-class reference has to reach the same body, where a null context fails the
		// first check.
		Assert.False(((CompositeQualifier)qualifier).Validate(null, Scorers(3)));
	}

	static FixedScoreQualifier Qualifier(float score)
	{
		var qualifier = Host.New<FixedScoreQualifier>();
		qualifier.score = score;
		return qualifier;
	}

	/// <summary>
	/// Reads the qualifier's score field directly from native memory, without going through a
	/// proxy.
	/// </summary>
	static float ScoreOf(nint qualifier) => Host.Field<float>(qualifier, "score");

	// The highest scoring qualifier, else the default one.
	static readonly NativeMethod HighestScore = (self, args) =>
		Host.Items(Host.Arg(args, 1)).OrderByDescending(ScoreOf).DefaultIfEmpty(Host.Arg(args, 2)).First();

	// The first qualifier that scores above zero, else the default one.
	static readonly NativeMethod FirstAboveZero = (self, args) =>
		Host.Items(Host.Arg(args, 1)).Where(q => ScoreOf(q) > 0).DefaultIfEmpty(Host.Arg(args, 2)).First();

	[Fact]
	public void The_selectors_return_the_qualifier_their_body_picks_also_through_a_Selector_reference()
	{
		// ScoreSelector takes the highest score, while PrioritySelector takes the first score
		// above zero. Either one returns the default argument when nothing qualifies.
		Host.Body<ScoreSelector>(100663603, HighestScore);
		Host.Body<PrioritySelector>(100663582, FirstAboveZero);
		// The scores are 0, 0.9 and 0.5. The highest is 0.9, and the first one above zero is also
		// 0.9 because 0 is skipped.
		var qualifiers = Host.List<IList<IQualifier>, IQualifier>(new IQualifier(Qualifier(0).Pointer), new IQualifier(Qualifier(0.9f).Pointer), new IQualifier(Qualifier(0.5f).Pointer));
		var none = Host.List<IList<IQualifier>, IQualifier>();
		var fallback = new IDefaultQualifier(Qualifier(0.1f).Pointer);
		Selector score = Host.New<ScoreSelector>(), priority = Host.New<PrioritySelector>();

		Assert.Equal(0.9f, ScoreOf(score.Select(null, qualifiers, fallback).Pointer));
		Assert.Equal(0.9f, ScoreOf(priority.Select(null, qualifiers, fallback).Pointer));
		// With 0.5 as the only entry, the priority body returns it, since it is the first item
		// that scores above zero.
		Assert.Equal(0.5f, ScoreOf(priority.Select(null, Host.List<IList<IQualifier>, IQualifier>(new IQualifier(Qualifier(0.5f).Pointer)), fallback).Pointer));
		// An empty list leaves only the fallback, so the fallback's own pointer is expected back.
		Assert.Equal(fallback.Pointer, score.Select(null, none, fallback).Pointer);
		// With no items and a null default the body returns 0, which the proxy gives back as null.
		Assert.Null(priority.Select(null, none, null));
	}

	[Fact]
	public void Selector_dispatches_to_the_override_of_the_objects_class()
	{
		// Only ScoreSelector's class gets a Select override, found by name and signature on
		// Selector. The PrioritySelector object therefore has no body and is expected to throw.
		Runtime.Override(Host.Class<ScoreSelector>(), IL2CPP.GetIl2CppMethod(Host.Class<Selector>(), false, "Select", "TalraVik.IQualifier", new[] { "TalraVik.IAIContext", "System.Collections.Generic.IList<TalraVik.IQualifier>", "TalraVik.IDefaultQualifier" }), HighestScore);
		var qualifiers = Host.List<IList<IQualifier>, IQualifier>(new IQualifier(Qualifier(0.3f).Pointer), new IQualifier(Qualifier(0.6f).Pointer));

		Assert.Equal(0.6f, ScoreOf(new Selector(Host.New<ScoreSelector>().Pointer).Select(null, qualifiers, null).Pointer));
		Assert.Throws<Il2CppException>(() => new Selector(Host.New<PrioritySelector>().Pointer).Select(null, qualifiers, null));
	}

	[Fact]
	public void ISelect_and_IConnectorAction_reach_the_implementation_of_the_objects_class()
	{
		var link = Host.New<AILinkAction>();
		link._aiId = Host.Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff");
		IAction action = Host.New<IAction>();
		Host.Override<AILinkAction, ISelect>(100663569, (self, args) => Host.Box(Host.Field<Il2CppSystem.Guid>(self, "_aiId")));
		// One body serves both ISelect.Select and IConnectorAction.Select on AILinkAction, so the
		// two interfaces must give the same result.
		NativeMethod select = (self, args) => Host.Arg(args, 0) == 0 ? 0 : action.Pointer;
		Host.Override<AILinkAction, ISelect>(100663570, select);
		Host.Override<AILinkAction, IConnectorAction>(100663459, select);

		Assert.Equal(link._aiId, new ISelect(link.Pointer).id);
		Assert.Equal(action.Pointer, new ISelect(link.Pointer).Select(Host.New<IAIContext>()).Pointer);
		Assert.Null(new ISelect(link.Pointer).Select(null));
		Assert.Equal(action.Pointer, new IConnectorAction(link.Pointer).Select(Host.New<IAIContext>()).Pointer);
	}

	[Fact]
	public void BasicExtensions_hand_on_the_native_iterator_and_keep_the_argument_order()
	{
		var basicExtensions = IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik", "BasicExtensions");
		// This body only creates the iterator object and stores the selector in its source field.
		// The sequence is not walked until MoveNext is called.
		Runtime.SetBody(IL2CPP.GetIl2CppMethod(basicExtensions, false, "AllQualifiers", "System.Collections.Generic.IEnumerable<TalraVik.IQualifier>", new[] { "TalraVik.Selector" }), (self, args) =>
		{
			var iterator = Host.New<BasicExtensions._AllQualifiers_d__1>();
			iterator.source = new Selector(Host.Arg(args, 0));
			return iterator.Pointer;
		});
		// True only when the first selector's next field points at the second, so the argument
		// order decides the result.
		Runtime.SetBody(IL2CPP.GetIl2CppMethod(basicExtensions, false, "IsConnectedTo", "System.Boolean", new[] { "TalraVik.Selector", "TalraVik.Selector" }), (self, args) =>
			Host.Box(Host.Field<nint>(Host.Arg(args, 0), "next") == Host.Arg(args, 1)));
		// Returns true only while the state is still 0 and bumps it on every call. Two calls give
		// true then false, and leave the state at 2.
		Runtime.SetBody(IL2CPP.GetIl2CppMethod(Host.Class<BasicExtensions._AllQualifiers_d__1>(), false, "MoveNext", "System.Boolean", new string[0]), (self, args) =>
			Host.Box(Host.Field<int>(self, "<>1__state")++ == 0));
		Selector source = Host.New<ScoreSelector>(), target = Host.New<PrioritySelector>();
		Host.Field<nint>(source.Pointer, "next") = target.Pointer;

		// The returned pointer is the iterator object the body created, so wrapping it as that
		// class lets the test read source and state.
		var iterator = new BasicExtensions._AllQualifiers_d__1(source.AllQualifiers().Pointer);
		Assert.Equal(source.Pointer, iterator.source.Pointer);
		Assert.True(iterator.MoveNext());
		Assert.False(iterator.MoveNext());
		Assert.Equal(2, iterator.__1__state);
		Assert.True(source.IsConnectedTo(target));
		// The target's next field is never set, so the reversed call is false.
		Assert.False(target.IsConnectedTo(source));
	}
}
