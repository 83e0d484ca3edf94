/*
 * NONE 0, TIME 1, COUNT 2; zero selects neither mode.
 */
namespace NMDB
{
	public enum TCM
	{
		NONE  = 0,
		TIME  = 1,
		COUNT = 2
	};
}
