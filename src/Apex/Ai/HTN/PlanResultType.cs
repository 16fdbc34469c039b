/*
 * Four named plan outcomes, fixed at the integer values 0 to 3.
 */
namespace Apex.Ai.HTN
{
    public enum PlanResultType
    {
        NoPlan = 0,
        FoundNewPlan = 1,
        ReplacedPlan = 2,
        KeepCurrentPlan = 3,
    }
}
