/*
 * Three named client states fixed at the integer values 0 to 2.
 */
namespace TalraVik.Components
{
    public enum UtilityAIClientState
    {
        Stopped = 0,
        Running = 1,
        Paused = 2,
    }
}
