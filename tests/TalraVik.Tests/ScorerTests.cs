/*
 * Tests that scorer proxies read their flags through native getter bodies, run native
 * constructors, and read or write their other fields in place. ContextualScorerBase and
 * UtilityCurveEditorBaseScorer show their constructor bodies ran through the field values those
 * bodies leave. OptionScorerBase shows that bodies registered on each closed generic class stay
 * separate. ScoredOption and its comparer read the option and score from the struct data through
 * Host.DataField.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using Xunit;

namespace TalraVik.Tests;

public unsafe class ScorerTests
{
	[Fact]
	public void ContextualScorerBase_reads_its_flags_natively_and_its_fields_in_place()
	{
		Host.Body<ContextualScorerBase<IAIContext>>(100663528, (self, args) => Host.Box(Host.Field<bool>(self, "<CanInvalidatePlan>k__BackingField")));
		Host.Body<ContextualScorerBase<IAIContext>>(100663530, (self, args) => Host.Box(Host.Field<bool>(self, "<isDisabled>k__BackingField")));
		// The constructor body sets score to 0.5 and returns nothing, so reading score right after
		// new shows that it ran.
		Host.Body<ContextualScorerBase<IAIContext>>(100663534, (self, args) => { Host.Field<float>(self, "score") = 0.5f; return 0; });
		var scorer = new ContextualScorerBase<IAIContext>();

		Assert.Equal(0.5f, scorer.score);
		Assert.False(scorer.CanInvalidatePlan);
		scorer._CanInvalidatePlan_k__BackingField = true;
		Assert.True(scorer.CanInvalidatePlan);
		Assert.False(scorer.isDisabled);
		scorer._isDisabled_k__BackingField = true;
		Assert.True(scorer.isDisabled);
		// The property writes the native field in place, and the test reads it back by name.
		scorer.score = 2;
		Assert.Equal(2, Host.Field<float>(scorer.Pointer, "score"));
	}

	[Fact]
	public void UtilityCurveEditorBaseScorer_constructs_natively_and_keeps_its_curve()
	{
		AnimationCurve curve = Host.New<AnimationCurve>();
		Host.Body<UtilityCurveEditorBaseScorer>(100663659, (self, args) => Host.Field<nint>(self, "curve") = curve.Pointer);
		var scorer = new UtilityCurveEditorBaseScorer();

		Assert.Equal(curve.Pointer, scorer.curve.Pointer);
		scorer.curve = null;
		Assert.Null(scorer.curve);
	}

	[Fact]
	public void OptionScorerBase_reads_isDisabled_through_the_class_closed_over_its_arguments()
	{
		Host.Body<OptionScorerBase<int>>(100663518, (self, args) => Host.Box(Host.Field<bool>(self, "<isDisabled>k__BackingField")));
		// The two-argument class's body negates the flag, so isDisabled is true while the field is
		// false and false once the field is set. It does not affect the one-argument class.
		Host.Body<OptionScorerBase<int, IAIContext>>(100663513, (self, args) => Host.Box(!Host.Field<bool>(self, "<isDisabled>k__BackingField")));
		var single = Host.New<OptionScorerBase<int>>();
		var pair = Host.New<OptionScorerBase<int, IAIContext>>();

		single._isDisabled_k__BackingField = true;
		Assert.True(single.isDisabled);
		Assert.True(pair.isDisabled);
		pair._isDisabled_k__BackingField = true;
		Assert.False(pair.isDisabled);
	}

	/// <summary>
	/// Writes _option by name and _score through the proxy. Both values land in the struct data
	/// that the bodies below read.
	/// </summary>
	static ScoredOption<int> Option(int option, float score)
	{
		var scored = Host.New<ScoredOption<int>>();
		Host.Field<int>(scored.Pointer, "_option") = option;
		scored._score = score;
		return scored;
	}

	[Fact]
	public void ScoredOption_reads_its_option_and_score_from_the_struct_data()
	{
		Host.Body<ScoredOption<int>>(100663599, (self, args) => Host.Box(Host.DataField<int>(self, "_option")));
		Host.Body<ScoredOption<int>>(100663600, (self, args) => Host.Box(Host.DataField<float>(self, "_score")));
		var scored = Option(7, 0.75f);

		Assert.Equal(7, scored.option);
		Assert.Equal(0.75f, scored.score);
		Assert.Equal(7, scored._option);
	}

	[Fact]
	public void ScoredOptionComparer_returns_the_native_order_of_two_options()
	{
		Host.Body<ScoredOptionComparer<int>>(100663602, (self, args) =>
		{
			// The body orders by _score ascending, so 0.25 against 0.5 gives -1. It negates the
			// result when descending is set, giving 1.
			int order = Host.DataField<float>(Host.Arg(args, 0), "_score").CompareTo(Host.DataField<float>(Host.Arg(args, 1), "_score"));
			return Host.Box(Host.DataField<bool>(self, "descending") ? -order : order);
		});
		var comparer = Host.New<ScoredOptionComparer<int>>();
		ScoredOption<int> low = Option(1, 0.25f), high = Option(2, 0.5f);

		Assert.Equal(-1, comparer.Compare(low, high));
		comparer.descending = true;
		Assert.True(comparer.descending);
		Assert.Equal(1, comparer.Compare(low, high));
		// A null option surfaces as NullReferenceException.
		Assert.Throws<NullReferenceException>(() => comparer.Compare(null, high));
	}
}
