namespace TalraVik;

public interface IRequireTermination
{
	/// <summary>
	/// Cleanup hook that receives the context when an action ends.
	/// </summary>
	void Terminate(IAIContext context);
}
