/*
 * Three values numbered 1 to 3: GLOBAL, PROFILE, USER; zero has no name.
 */
namespace NMDB
{
	public enum TVO
	{
		GLOBAL  = 1,
		PROFILE = 2,
		USER    = 3
	};
}
