namespace TalraVik;

public interface IQualifier
{
	IAction action { get; set; }

	/// <summary>
	/// Scores the linked action within the given context.
	/// </summary>
	float Score(IAIContext context);
}
