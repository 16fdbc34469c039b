/*
 * Checks the attribute proxies against native constructor and getter bodies, plus the category
 * attributes, which are checked with no host setup at all. Read boxes a value-type field because
 * value results come back boxed. ReadReference hands back a reference field's pointer as is.
 * Constructors are checked through bodies that either write fields or log the class they ran on.
 */
using System;
using Cpp2IlInjected;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using TalraVik.Serialization;
using Xunit;

namespace TalraVik.Tests;

public unsafe class AttributeTests
{
	/// <summary>
	/// The boxed value is what the proxy getter unboxes. For example, an int field holding 4 comes
	/// back as 4.
	/// </summary>
	static NativeMethod Read<T>(string field) where T : unmanaged => (self, args) => Host.Box(Host.Field<T>(self, field));

	static NativeMethod ReadReference(string field) => (self, args) => Host.Field<nint>(self, field);

	[Fact]
	public void FriendlyNameAttribute_hands_name_then_description_to_its_native_constructor()
	{
		// Argument 0 goes to name and argument 1 to description, so the assertions fail if the
		// proxy swaps the constructor arguments.
		Host.Body<FriendlyNameAttribute>(100663542, (self, args) =>
		{
			Host.Field<nint>(self, "<name>k__BackingField") = Host.Arg(args, 0);
			return Host.Field<nint>(self, "<description>k__BackingField") = Host.Arg(args, 1);
		});
		Host.Body<FriendlyNameAttribute>(100663543, ReadReference("<name>k__BackingField"));
		Host.Body<FriendlyNameAttribute>(100663545, ReadReference("<description>k__BackingField"));
		Host.Body<FriendlyNameAttribute>(100663547, Read<int>("<sortOrder>k__BackingField"));
		var attribute = new FriendlyNameAttribute("Flee", "Run when hurt");

		Assert.Equal("Flee", attribute.name);
		Assert.Equal("Run when hurt", attribute.description);
		// Writes the backing field directly. The native sortOrder getter must then read 4 back.
		attribute._sortOrder_k__BackingField = 4;
		Assert.Equal(4, attribute.sortOrder);
		attribute._name_k__BackingField = null;
		Assert.Null(attribute.name);
	}

	[Fact]
	public void MemberDependencyAttribute_reads_its_values_through_the_native_getters()
	{
		Host.Body<MemberDependencyAttribute>(0x0600014A, ReadReference("<dependsOn>k__BackingField"));
		Host.Body<MemberDependencyAttribute>(0x0600014B, (self, args) => Host.Field<nint>(self, "<dependsOn>k__BackingField") = Host.Arg(args, 0));
		Host.Body<MemberDependencyAttribute>(0x0600014C, ReadReference("<value>k__BackingField"));
		Host.Body<MemberDependencyAttribute>(0x0600014E, Read<Apex.MaskMatch>("<match>k__BackingField"));
		Host.Body<MemberDependencyAttribute>(0x06000150, Read<Apex.CompareOperator>("<compare>k__BackingField"));
		Host.Body<MemberDependencyAttribute>(0x06000152, Read<bool>("<isMask>k__BackingField"));
		var attribute = Host.New<MemberDependencyAttribute>();
		// Boxes 3 natively and wraps it as a ValueType so it fits the attribute's object-typed
		// value field.
		var boxed = new Il2CppSystem.ValueType(Host.Box(3));

		attribute.dependsOn = "health";
		attribute._value_k__BackingField = boxed;
		attribute._match_k__BackingField = (Apex.MaskMatch)2;
		attribute._compare_k__BackingField = (Apex.CompareOperator)5;
		attribute._isMask_k__BackingField = true;
		Assert.Equal("health", attribute.dependsOn);
		Assert.Equal("health", attribute._dependsOn_k__BackingField);
		// The getter returns the box itself, and unboxing yields a pointer to its int data, which
		// is 3.
		Assert.Equal(3, *(int*)IL2CPP.il2cpp_object_unbox(attribute.value.Pointer));
		Assert.Equal((Apex.MaskMatch)2, attribute.match);
		Assert.Equal((Apex.CompareOperator)5, attribute.compare);
		Assert.True(attribute.isMask);
		attribute._value_k__BackingField = null;
		Assert.Null(attribute.value);
	}

	[Fact]
	public void The_marker_attributes_run_their_native_constructors()
	{
		var constructed = new System.Collections.Generic.List<nint>();
		// A native object's first word is its class pointer, so the list records which class each
		// constructor body ran on, in call order.
		NativeMethod record = (self, args) => { constructed.Add(*(nint*)self); return 0; };
		Host.Body<HiddenAttribute>(100663549, record);
		Host.Body<NotReorderableAttribute>(100663597, record);
		Host.Body<AIReferenceAttribute>(100663660, record);

		new HiddenAttribute();
		new NotReorderableAttribute();
		new AIReferenceAttribute();
		Assert.Equal(new[] { Host.Class<HiddenAttribute>(), Host.Class<NotReorderableAttribute>(), Host.Class<AIReferenceAttribute>() }, constructed);
		// No constructor body is registered for this class, so constructing it is expected to
		// raise Il2CppException.
		Assert.Throws<Il2CppException>(() => new MemberEditorAttribute());
	}

	[Fact]
	public void The_managed_category_attributes_keep_their_name_and_order()
	{
		// No host bodies are set up here, so name and sortOrder live on the managed side.
		// sortOrder is 0 when not given.
		Assert.Equal(("Combat", 0), (new AICategoryAttribute("Combat").name, new AICategoryAttribute("Combat").sortOrder));
		Assert.Equal(3, new AICategoryAttribute("Combat", 3).sortOrder);
		Assert.Equal("Movement", new MemberCategoryAttribute("Movement").name);
	}

	[Fact]
	public void The_analysis_markers_keep_their_token_and_message_natively()
	{
		// The constructor body keeps its string argument in _message, where an Il2CppException
		// wrapper over the same object is expected to find it as Message.
		Runtime.SetBody(IL2CPP.GetIl2CppMethod(Host.Class<AnalysisFailedException>(), false, ".ctor", "System.Void", new[] { "System.String" }), (self, args) =>
			Host.Field<nint>(self, "_message") = Host.Arg(args, 0));
		// The constructor body does nothing. Token is assigned afterwards and must read back as
		// assigned.
		Runtime.SetBody(IL2CPP.GetIl2CppMethod(Host.Class<TokenAttribute>(), false, ".ctor", "System.Void", new string[0]), Host.Nothing);
		var token = new TokenAttribute();

		token.Token = "0x6000146";
		Assert.Equal("0x6000146", token.Token);
		var failed = new AnalysisFailedException("bad method");
		Assert.Equal("bad method", new Il2CppException(failed.Pointer).Message);
	}
}
