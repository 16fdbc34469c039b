/*
 * Four named plan states, fixed at the integer values 0 to 3.
 */
namespace Apex.Ai.HTN
{
    public enum PlanStateType
    {
        NoPlan = 0,
        Running = 1,
        Complete = 2,
        Aborted = 3,
    }
}
