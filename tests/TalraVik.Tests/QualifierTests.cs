/*
 * Tests that qualifier proxies reach native bodies for scoring, property access and construction,
 * and that native failures and zero pointers surface as managed exceptions. They also check that
 * calls through QualifierBase or interface proxies reach the override registered for the object's
 * class. The constants hold the numbers used to register FixedScoreQualifier's score and
 * constructor bodies and QualifierBase's score. NewFixed registers an empty constructor body
 * before creating the object, so a test can build one without other setup.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Xunit;

namespace TalraVik.Tests;

public unsafe class QualifierTests
{
	const uint FixedScore = 100663539, FixedCtor = 100663540, BaseScore = 100663588;

	static FixedScoreQualifier NewFixed()
	{
		Host.Body<FixedScoreQualifier>(FixedCtor, Host.Nothing);
		return new FixedScoreQualifier();
	}

	[Fact]
	public void FixedScoreQualifier_scores_from_its_native_field_with_the_context_handed_on()
	{
		nint seen = 0;
		Host.Body<FixedScoreQualifier>(FixedScore, (self, args) =>
		{
			// The first argument slot holds the context pointer, which is recorded to show it is
			// handed on unchanged.
			seen = (nint)args[0];
			return Host.Box(Host.Field<float>(self, "score"));
		});
		FixedScoreQualifier qualifier = NewFixed();
		qualifier.score = 0.7f;
		IAIContext context = Host.New<IAIContext>();

		Assert.Equal(0.7f, qualifier.Score(context));
		Assert.Equal(context.Pointer, seen);
	}

	[Fact]
	public void A_native_exception_surfaces_as_a_managed_one_with_its_message()
	{
		// The managed exception thrown inside the body comes back as Il2CppException with the same
		// message.
		Host.Body<FixedScoreQualifier>(FixedScore, (self, args) => throw new InvalidOperationException("no score today"));

		var error = Assert.Throws<Il2CppException>(() => NewFixed().Score(null));
		Assert.Equal("no score today", error.Message);
	}

	[Fact]
	public void A_wrapper_of_no_native_object_throws_before_any_native_call()
	{
		bool called = false;
		Host.Body<FixedScoreQualifier>(FixedScore, (self, args) => { called = true; return Host.Box(1f); });

		// A zero pointer makes both the call and the field write throw NullReferenceException
		// while called stays false, so the check happens before the native body.
		Assert.Throws<NullReferenceException>(() => new FixedScoreQualifier(IntPtr.Zero).Score(null));
		Assert.Throws<NullReferenceException>(() => new FixedScoreQualifier(IntPtr.Zero).score = 1f);
		Assert.False(called);
	}

	[Fact]
	public void Score_through_a_QualifierBase_reference_reaches_the_override_of_the_objects_class()
	{
		// The override is registered for FixedScoreQualifier's class under the base score number
		// and doubles the field, so 0.25 reached through a QualifierBase proxy scores 0.5.
		Host.Override<FixedScoreQualifier, QualifierBase>(BaseScore, (self, args) => Host.Box(Host.Field<float>(self, "score") * 2));
		QualifierBase qualifier = new QualifierBase(NewFixed().Pointer);
		// A FixedScoreQualifier proxy over the same pointer sets the field that the override
		// reads.
		new FixedScoreQualifier(qualifier.Pointer).score = 0.25f;

		Assert.Equal(0.5f, qualifier.Score(Host.New<IAIContext>()));
	}

	[Fact]
	public void DefaultQualifier_reads_its_score_through_the_native_getter_and_scores_with_it()
	{
		Host.Body<DefaultQualifier>(100663536, (self, args) => Host.Box(Host.Field<float>(self, "<score>k__BackingField")));
		// The score body adds 1 for a non-null context and 0 for null, so a field of 0.25 scores
		// 1.25 and 0.25.
		Host.Body<DefaultQualifier>(100663538, (self, args) => Host.Box(Host.Field<float>(self, "<score>k__BackingField") + (Host.Arg(args, 0) == 0 ? 0 : 1)));
		DefaultQualifier qualifier = Host.New<DefaultQualifier>();
		qualifier._score_k__BackingField = 0.25f;

		Assert.Equal(0.25f, qualifier.score);
		Assert.Equal(1.25f, qualifier.Score(Host.New<IAIContext>()));
		Assert.Equal(0.25f, qualifier.Score(null));
	}

	[Fact]
	public void QualifierBase_reads_isDisabled_and_sets_then_reads_back_its_action()
	{
		Host.Body<QualifierBase>(100663584, (self, args) => Host.Box(Host.Field<bool>(self, "<isDisabled>k__BackingField")));
		Host.Body<QualifierBase>(100663586, (self, args) => Host.Field<nint>(self, "<action>k__BackingField"));
		Host.Body<QualifierBase>(100663587, (self, args) => Host.Field<nint>(self, "<action>k__BackingField") = Host.Arg(args, 0));
		QualifierBase qualifier = new QualifierBase(Host.New<FixedScoreQualifier>().Pointer);
		IAction action = Host.New<IAction>();

		// The isDisabled getter returns the backing field that is written directly here.
		qualifier._isDisabled_k__BackingField = true;
		Assert.True(qualifier.isDisabled);
		qualifier.action = action;
		Assert.Equal(action.Pointer, qualifier.action.Pointer);
		Assert.Equal(action.Pointer, qualifier._action_k__BackingField.Pointer);
		// Null clears the stored pointer, which reads back as null.
		qualifier.action = null;
		Assert.Null(qualifier.action);
	}

	[Fact]
	public void The_IQualifier_proxies_reach_the_implementation_of_the_objects_class()
	{
		FixedScoreQualifier fixedScore = Host.New<FixedScoreQualifier>();
		fixedScore.score = 0.4f;
		NativeMethod score = (self, args) => Host.Box(Host.Field<float>(self, "score"));
		// Here the interface methods are looked up by name and signature instead of by number.
		// Both IQualifier.Score and IDefaultQualifier's score getter are bound to one body that
		// returns the score field.
		Runtime.Override(Host.Class<FixedScoreQualifier>(), IL2CPP.GetIl2CppMethod(Host.Class<IQualifier>(), false, "Score", "System.Single", new[] { "TalraVik.IAIContext" }), score);
		Runtime.Override(Host.Class<FixedScoreQualifier>(), IL2CPP.GetIl2CppMethod(Host.Class<IDefaultQualifier>(), false, "get_score", "System.Single", new string[0]), score);

		Assert.Equal(0.4f, new IQualifier(fixedScore.Pointer).Score(null));
		Assert.Equal(0.4f, new IDefaultQualifier(fixedScore.Pointer).score);
		// Only FixedScoreQualifier's class is bound here; on a DefaultQualifier the interface call
		// surfaces as Il2CppException.
		Assert.Throws<Il2CppException>(() => new IQualifier(Host.New<DefaultQualifier>().Pointer).Score(null));
	}
}
