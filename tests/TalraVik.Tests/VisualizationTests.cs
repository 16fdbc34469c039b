/*
 * Tests that OnGUI and OnDrawGizmos fetch the visualized context and pass it to the typed draw
 * method only when it is non-null and of the component's type. They also check that the action
 * visualizers and the custom, gizmo and options components reach their native bodies. The static
 * constructor binds the context getter of TalraVik.Visualization.Internal.Visualizer to the field
 * visualized, so a test chooses the context by setting that pointer. GuiProbe and GizmoProbe
 * record every context their draw override receives.
 */
using System;
using System.Reflection;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using TalraVik.Visualization;
using Xunit;

namespace TalraVik.Tests;

/// <summary>A mod's proxy for a context type of its own.</summary>
public class GameContext : IAIContext
{
	/// <summary>
	/// The only constructor wraps an existing pointer and passes it to the IAIContext base.
	/// </summary>
	public GameContext(IntPtr pointer)
		: base(pointer)
	{
	}
}

public class GuiProbe<T> : ContextGUIVisualizerComponent<T>
{
	/// <summary>
	/// The contexts passed to DrawGUI, in call order.
	/// </summary>
	public System.Collections.Generic.List<T> Drawn = new System.Collections.Generic.List<T>();

	protected override void DrawGUI(T context) => Drawn.Add(context);
}

public class GizmoProbe<T> : ContextGizmoVisualizerComponent<T>
{
	/// <summary>
	/// The contexts passed to DrawGizmos, in call order.
	/// </summary>
	public System.Collections.Generic.List<T> Drawn = new System.Collections.Generic.List<T>();

	protected override void DrawGizmos(T context) => Drawn.Add(context);
}

public unsafe class VisualizationTests
{
	/// <summary>
	/// The pointer that the native context getter returns; zero makes it return null.
	/// </summary>
	static nint visualized;

	static VisualizationTests()
	{
		// Both bodies are set once for the whole class. The getter returns visualized, and the
		// base component's constructor does nothing, so the probes can be created with new.
		Runtime.SetBody(IL2CPP.GetIl2CppMethod(IL2CPP.GetIl2CppClass("TalraVik.dll", "TalraVik.Visualization.Internal", "Visualizer"), false, "get_Context", "TalraVik.IAIContext", new string[0]), (self, args) => visualized);
		Runtime.SetBody(IL2CPP.GetIl2CppMethod(Host.Class<ContextVisualizerComponent>(), false, ".ctor", "System.Void", new string[0]), Host.Nothing);
	}

	// The engine calls the component's private message methods by name.
	static void EngineCalls(object component, string message) =>
		component.GetType().BaseType.BaseType.GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);

	[Fact]
	public void OnGUI_hands_the_visualized_context_to_the_typed_DrawGUI_only_for_its_type()
	{
		var forAny = new GuiProbe<IAIContext>();
		var forGame = new GuiProbe<GameContext>();
		IAIContext context = Host.New<IAIContext>();
		visualized = context.Pointer;

		// The IAIContext probe draws the context. The GameContext probe skips it because the
		// object is not of that type. With visualized at zero, the next call draws nothing.
		EngineCalls(forAny, "OnGUI");
		EngineCalls(forGame, "OnGUI");
		visualized = 0;
		EngineCalls(forAny, "OnGUI");

		Assert.Equal(new[] { context.Pointer }, forAny.Drawn.ConvertAll(c => c.Pointer));
		Assert.Empty(forGame.Drawn);
	}

	[Fact]
	public void OnDrawGizmos_hands_the_visualized_context_to_the_typed_DrawGizmos_only_for_its_type()
	{
		var forAny = new GizmoProbe<IAIContext>();
		var forGame = new GizmoProbe<GameContext>();
		IAIContext context = Host.New<IAIContext>();
		visualized = context.Pointer;

		// The same three calls as the GUI test, made through the gizmo message.
		EngineCalls(forAny, "OnDrawGizmos");
		EngineCalls(forGame, "OnDrawGizmos");
		visualized = 0;
		EngineCalls(forAny, "OnDrawGizmos");

		Assert.Equal(new[] { context.Pointer }, forAny.Drawn.ConvertAll(c => c.Pointer));
		Assert.Empty(forGame.Drawn);
	}

	[Fact]
	public void ActionVisualizer_hands_action_then_parent_to_its_native_constructor()
	{
		// The constructor body takes the action from slot 0 and the parent from slot 1, so the
		// asserted fields show the order in which the proxy passes them.
		Host.Body<ActionVisualizer>(100663679, (self, args) =>
		{
			Host.Field<nint>(self, "_action") = Host.Arg(args, 0);
			return Host.Field<nint>(self, "_parent") = Host.Arg(args, 1);
		});
		Host.Body<ActionVisualizer>(100663680, (self, args) => Host.Field<nint>(self, "_action"));
		Host.Body<ActionVisualizer>(100663681, (self, args) => Host.Field<nint>(self, "_parent"));
		// Init counts its calls in inits and Execute records its context; both are read back by
		// name.
		Host.Body<ActionVisualizer>(100663683, (self, args) => Host.Field<int>(self, "inits")++);
		Host.Body<ActionVisualizer>(100663685, (self, args) => Host.Field<nint>(self, "executed") = Host.Arg(args, 0));
		IAction action = Host.New<IAction>();
		IQualifierVisualizer parent = Host.New<IQualifierVisualizer>();
		IAIContext context = Host.New<IAIContext>();
		var visualizer = new ActionVisualizer(action, parent);

		Assert.Equal(action.Pointer, visualizer.action.Pointer);
		Assert.Equal(parent.Pointer, visualizer.parent.Pointer);
		Assert.Equal(parent.Pointer, visualizer._parent.Pointer);
		visualizer.Init();
		visualizer.Execute(context);
		Assert.Equal(1, Host.Field<int>(visualizer.Pointer, "inits"));
		Assert.Equal(context.Pointer, Host.Field<nint>(visualizer.Pointer, "executed"));
	}

	[Fact]
	public void The_action_visualizer_subclasses_reach_their_native_methods()
	{
		IAction chosen = Host.New<IAction>();
		Host.Body<ConnectorActionVisualizer>(100663668, (self, args) => Host.Field<nint>(self, "_action") = Host.Arg(args, 0));
		// Select returns the stored action for a non-null context and null for a null one.
		Host.Override<ConnectorActionVisualizer, ConnectorActionVisualizer>(100663670, (self, args) => Host.Arg(args, 0) == 0 ? 0 : Host.Field<nint>(self, "_action"));
		Host.Body<ActionRequiresTerminationVisualizer>(100663666, (self, args) => Host.Field<nint>(self, "_action") = Host.Arg(args, 0));
		Host.Body<ActionRequiresTerminationVisualizer>(100663667, (self, args) => Host.Field<nint>(self, "terminated") = Host.Arg(args, 0));
		IAIContext context = Host.New<IAIContext>();

		var connector = new ConnectorActionVisualizer(chosen, null);
		Assert.Equal(chosen.Pointer, connector.Select(context).Pointer);
		Assert.Null(connector.Select(null));
		// A null parent still lets the constructor store the action.
		var terminating = new ActionRequiresTerminationVisualizer(chosen, null);
		terminating.Terminate(context);
		Assert.Equal(context.Pointer, Host.Field<nint>(terminating.Pointer, "terminated"));
		Assert.Equal(chosen.Pointer, terminating._action.Pointer);
	}

	[Fact]
	public void ContextGizmoGUIVisualizerComponent_draws_through_the_class_closed_over_T()
	{
		// The bodies are registered on the class closed over GameContext. The calls through the
		// non-generic ContextGizmoGUIVisualizerComponent reference reach them, storing the gizmo
		// context and a zero pointer for the null GUI context.
		Host.Body<ContextGizmoGUIVisualizerComponent<GameContext>>(100663717, Host.Nothing);
		Host.Body<ContextGizmoGUIVisualizerComponent<GameContext>>(100663713, (self, args) => Host.Field<nint>(self, "gizmos") = Host.Arg(args, 0));
		Host.Body<ContextGizmoGUIVisualizerComponent<GameContext>>(100663715, (self, args) => Host.Field<nint>(self, "gui") = Host.Arg(args, 0));
		ContextGizmoGUIVisualizerComponent component = new ContextGizmoGUIVisualizerComponent<GameContext>();
		IAIContext context = Host.New<IAIContext>();

		component.DrawGizmos(context);
		component.DrawGUI(null);
		Assert.Equal(context.Pointer, Host.Field<nint>(component.Pointer, "gizmos"));
		Assert.Equal(0, Host.Field<nint>(component.Pointer, "gui"));
	}

	[Fact]
	public void CustomVisualizerComponent_messages_reach_the_overrides_of_the_objects_class()
	{
		var messages = new System.Collections.Generic.List<string>();
		// Each message is overridden for CustomGUIVisualizerComponent's class and records its
		// name. The foreach variable is new on each pass, so each lambda keeps its own name and
		// the calls through the base log in order.
		foreach (var (token, name) in new[] { (100663744u, "Awake"), (100663745u, "OnEnable"), (100663746u, "OnDisable") })
			Host.Override<CustomGUIVisualizerComponent<IAction, IAIContext>, CustomVisualizerComponent<IAction, IAIContext>>(token, (self, args) => { messages.Add(name); return 0; });
		Host.Body<CustomVisualizerComponent<IAction, IAIContext>>(100663742, (self, args) => Host.Box(Host.Field<bool>(self, "<registerForDerivedTypes>k__BackingField")));
		Host.Body<CustomGUIVisualizerComponent<IAction, IAIContext>>(100663678, Host.Nothing);
		Host.Body<CustomGUIVisualizerComponent<IAction, IAIContext>>(100663676, (self, args) => Host.Field<int>(self, "guis")++);
		Host.Body<CustomGUIVisualizerComponent<IAction, IAIContext>>(100663677, (self, args) => Host.Field<nint>(self, "drawn") = Host.Arg(args, 0));
		var component = new CustomGUIVisualizerComponent<IAction, IAIContext>();
		CustomVisualizerComponent<IAction, IAIContext> asBase = component;
		IAIContext context = Host.New<IAIContext>();

		asBase.Awake();
		asBase.OnEnable();
		asBase.OnDisable();
		Assert.Equal(new[] { "Awake", "OnEnable", "OnDisable" }, messages);
		// A plain CustomVisualizerComponent's class has no such override, so Awake fails natively.
		Assert.Throws<Il2CppException>(() => Host.New<CustomVisualizerComponent<IAction, IAIContext>>().Awake());
		component._registerForDerivedTypes_k__BackingField = true;
		Assert.True(component.registerForDerivedTypes);
		component.OnGUI();
		component.DrawGUIData(context);
		Assert.Equal(1, Host.Field<int>(component.Pointer, "guis"));
		Assert.Equal(context.Pointer, Host.Field<nint>(component.Pointer, "drawn"));
		// The dictionary field stores the native object's pointer in place.
		component._data = Host.New<Dictionary<IAIContext, IAIContext>>();
		Assert.NotNull(component._data);
	}

	[Fact]
	public void The_gizmo_and_options_components_reach_their_native_methods()
	{
		Host.Body<CustomGizmoVisualizerComponent<IAction, IAIContext>>(100663674, Host.Nothing);
		Host.Body<CustomGizmoVisualizerComponent<IAction, IAIContext>>(100663672, (self, args) => Host.Field<int>(self, "gizmos")++);
		Host.Body<CustomGizmoVisualizerComponent<IAction, IAIContext>>(100663673, (self, args) => Host.Field<nint>(self, "drawn") = Host.Arg(args, 0));
		// The empty constructor bodies let both components be created with new.
		Host.Body<ActionWithOptionsVisualizerComponent<ActionWithOptions<int>, int>>(100663688, Host.Nothing);
		var options = Host.New<IList<int>>();
		// GetOptions returns the fixed list for a non-null context and null for a null one.
		Host.Override<ActionWithOptionsVisualizerComponent<ActionWithOptions<int>, int>, ActionWithOptionsVisualizerComponent<ActionWithOptions<int>, int>>(100663687, (self, args) => Host.Arg(args, 0) == 0 ? 0 : options.Pointer);
		var gizmo = new CustomGizmoVisualizerComponent<IAction, IAIContext>();
		var withOptions = new ActionWithOptionsVisualizerComponent<ActionWithOptions<int>, int>();
		IAIContext context = Host.New<IAIContext>();

		gizmo.OnDrawGizmos();
		gizmo.DrawGizmoData(context);
		Assert.Equal(1, Host.Field<int>(gizmo.Pointer, "gizmos"));
		Assert.Equal(context.Pointer, Host.Field<nint>(gizmo.Pointer, "drawn"));
		Assert.Equal(options.Pointer, withOptions.GetOptions(context).Pointer);
		Assert.Null(withOptions.GetOptions(null));
		withOptions._buffers = null;
		Assert.Null(withOptions._buffers);
	}
}
