/*
 * Declares a contract for copying state from another object instance.
 */
namespace TalraVik;

public interface ICanClone
{
	void CloneFrom(object other);
}
