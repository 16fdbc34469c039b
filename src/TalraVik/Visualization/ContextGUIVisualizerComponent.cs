/*
 * Passes Visualizer.Context to the abstract DrawGUI from Unity's OnGUI message, so subclasses draw
 * immediate-mode GUI for the current AI context.
 */
using TalraVik.Visualization.Internal;
using UnityEngine;
using TalraVik.Components;
using System.Runtime.CompilerServices;

namespace TalraVik.Visualization
{
	public abstract class ContextGUIVisualizerComponent : ContextVisualizerComponent
	{
		protected abstract void DrawGUI(IAIContext context);

		private void OnGUI()
		{
			this.DrawGUI(Visualizer.Context);
		}
	}
}
