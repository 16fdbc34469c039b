/*
 * Enumerates three scene visualization modes, each pinned to an explicit value from 0 to 2.
 */
namespace TalraVik.Visualization
{
    public enum SceneVisualizationMode
    {
        SingleSelectedGameObject = 0,
        AllSelectedGameObjects = 1,
        Custom = 2,
    }
}
