/*
 * Two values, TEMPLATE at 1 and FILTER at 2; zero has no name.
 */
namespace NMDB
{
	public enum TPT
	{
		TEMPLATE   = 1,
		FILTER     = 2
	};
}
