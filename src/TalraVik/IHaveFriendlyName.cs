/*
 * Declares a contract that exposes a display name and a description.
 */
namespace TalraVik;

public interface IHaveFriendlyName
{
	string friendlyName { get; }

	string description { get; }
}
