/*
 * Restricts GUI drawing to contexts of type T, so subclasses implement DrawGUI(T) without casting.
 */
using TalraVik.Visualization.Internal;
using TalraVik.Components;

namespace TalraVik.Visualization
{
	public abstract class ContextGUIVisualizerComponent<T> : ContextGUIVisualizerComponent
	{
		protected sealed override void DrawGUI(IAIContext context)
		{
			// A null or other-typed context fails this test, so nothing is drawn.
			if (context is T)
			{
				this.DrawGUI((T)((object)context));
			}
		}

		protected abstract void DrawGUI(T context);
	}
}
