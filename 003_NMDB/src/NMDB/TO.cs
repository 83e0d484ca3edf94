/*
 * Base kinds take 1 to 4; template kinds take 30, 40, 50 and 100.
 */
namespace NMDB
{
	public enum TO
	{
		CLASS           = 1,
		GROUP           = 2,
		NODE            = 3,
		MO              = 4,
		NODE_TEMPLATE   = 30,
		MO_TEMPLATE     = 40,
		POLL_TEMPLATE   = 50,
		CORR_TEMPLATE   = 100
	};
}
