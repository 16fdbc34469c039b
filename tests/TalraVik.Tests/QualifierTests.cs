using System;
using Il2CppInterop.Runtime;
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
			seen = (nint)args[0];
			return Host.Box(Host.Field<FixedScoreQualifier, float>(self, "score"));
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
		Host.Body<FixedScoreQualifier>(FixedScore, (self, args) => throw new InvalidOperationException("no score today"));

		var error = Assert.Throws<Il2CppException>(() => NewFixed().Score(null));
		Assert.Equal("no score today", error.Message);
	}

	[Fact]
	public void A_wrapper_of_no_native_object_throws_before_any_native_call()
	{
		bool called = false;
		Host.Body<FixedScoreQualifier>(FixedScore, (self, args) => { called = true; return Host.Box(1f); });

		Assert.Throws<NullReferenceException>(() => new FixedScoreQualifier(IntPtr.Zero).Score(null));
		Assert.Throws<NullReferenceException>(() => new FixedScoreQualifier(IntPtr.Zero).score = 1f);
		Assert.False(called);
	}

	[Fact]
	public void Score_through_a_QualifierBase_reference_reaches_the_override_of_the_objects_class()
	{
		Host.Override<FixedScoreQualifier, QualifierBase>(BaseScore, (self, args) => Host.Box(Host.Field<FixedScoreQualifier, float>(self, "score") * 2));
		QualifierBase qualifier = new QualifierBase(NewFixed().Pointer);
		new FixedScoreQualifier(qualifier.Pointer).score = 0.25f;

		Assert.Equal(0.5f, qualifier.Score(Host.New<IAIContext>()));
	}
}
