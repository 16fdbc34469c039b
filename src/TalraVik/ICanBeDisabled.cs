/*
 * Declares a contract for objects that carry a settable disabled flag.
 */
namespace TalraVik;

public interface ICanBeDisabled
{
	bool isDisabled { get; set; }
}
