/*
 * Declares a contract that returns a float score for a typed option within a context.
 */
namespace TalraVik;

public interface IOptionScorer<T>
{
	float Score(IAIContext context, T option);
}
