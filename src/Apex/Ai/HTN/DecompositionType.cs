/*
 * Two named choices with fixed integer values, zero and one.
 */
namespace Apex.Ai.HTN
{
    public enum DecompositionType
    {
        One = 0,
        All = 1,
    }
}
