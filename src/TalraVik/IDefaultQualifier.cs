namespace TalraVik;

public interface IDefaultQualifier : IQualifier
{
	/// <summary>
	/// Fixed score, settable, alongside the action and Score inherited from IQualifier.
	/// </summary>
	float score { get; set; }
}
