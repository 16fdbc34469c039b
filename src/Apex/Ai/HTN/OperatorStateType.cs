/*
 * Four named states with fixed integer values 0 to 3.
 */
namespace Apex.Ai.HTN
{
    public enum OperatorStateType
    {
        NotStarted = 0,
        Running = 1,
        Complete = 2,
        Aborted = 3,
    }
}
