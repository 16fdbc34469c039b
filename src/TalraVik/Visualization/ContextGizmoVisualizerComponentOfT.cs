/*
 * Restricts gizmo drawing to contexts of type T, so subclasses implement DrawGizmos(T) without
 * casting.
 */
using TalraVik.Visualization.Internal;
using TalraVik.Components;

namespace TalraVik.Visualization
{
	public abstract class ContextGizmoVisualizerComponent<T> : ContextGizmoVisualizerComponent
	{
		protected sealed override void DrawGizmos(IAIContext context)
		{
			// A null or other-typed context fails this test, so no gizmos are drawn.
			if (context is T)
			{
				this.DrawGizmos((T)((object)context));
			}
		}

		protected abstract void DrawGizmos(T context);
	}
}
