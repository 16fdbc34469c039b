// Scores a few qualifiers in one context, as a mod would, on the stand-in host (stubs/).
using System;
using System.Globalization;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using TalraVik;

unsafe
{
	// The game's part: the native bodies the qualifiers call, each reading the object's own field.
	nint Method<T>(uint token) => IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<T>.NativeClassPtr, token);
	NativeMethod ScoreField(nint klass, string field) => (self, args) => Runtime.Box(*(float*)(self + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(klass, field))));
	Runtime.SetBody(Method<FixedScoreQualifier>(100663540), (self, args) => 0);
	Runtime.SetBody(Method<FixedScoreQualifier>(100663539), ScoreField(Il2CppClassPointerStore<FixedScoreQualifier>.NativeClassPtr, "score"));
	Runtime.SetBody(Method<DefaultQualifier>(100663535), (self, args) => 0);
	Runtime.SetBody(Method<DefaultQualifier>(100663538), ScoreField(Il2CppClassPointerStore<DefaultQualifier>.NativeClassPtr, "<score>k__BackingField"));

	// The mod's part.
	float[] scores = args.Length > 0 ? args.Select(a => float.Parse(a, CultureInfo.InvariantCulture)).ToArray() : new[] { 0.2f, 0.9f, 0.5f };
	var context = new IAIContext(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<IAIContext>.NativeClassPtr));
	var fallback = new DefaultQualifier { _score_k__BackingField = 0.25f };
	var qualifiers = scores.Select(score => (QualifierBase)new FixedScoreQualifier { score = score }).Append(fallback).ToArray();
	var scored = qualifiers.Select((qualifier, i) => (name: qualifier == fallback ? "default" : $"qualifier {i + 1}", score: qualifier.Score(context))).ToArray();
	foreach (var (name, score) in scored)
		Console.WriteLine($"{name}: {score.ToString(CultureInfo.InvariantCulture)}");
	Console.WriteLine($"winner: {scored.MaxBy(s => s.score).name}");
}
