/*
 * Uniqueness levels with explicit values, from Multi (0) up to SystemUnique (3).
 */
namespace Torlenex.Core
{
	public enum UniqueState
	{
		Multi = 0,
		ProfileUnique = 1,
		HostUnique = 2,
		SystemUnique = 3
	}
}
