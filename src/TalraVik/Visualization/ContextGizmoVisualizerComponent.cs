/*
 * Routes Unity's OnDrawGizmos message to the abstract DrawGizmos, handing subclasses the current
 * Visualizer.Context so they can draw scene gizmos for it.
 */
using TalraVik.Visualization.Internal;
using UnityEngine;
using TalraVik.Components;
using System.Runtime.CompilerServices;

namespace TalraVik.Visualization
{
	public abstract class ContextGizmoVisualizerComponent : ContextVisualizerComponent
	{
		protected abstract void DrawGizmos(IAIContext context);

		private void OnDrawGizmos()
		{
			this.DrawGizmos(Visualizer.Context);
		}
	}
}
