/*
 * Each measure has a base, an _IN and an _OUT value, all with fixed numbers from 1 to 35.
 */
namespace NMDB
{
	public enum SVT
	{
		/// <summary>
		/// The first seven base values run 1 to 7; their _IN forms add 7 and their _OUT forms add
		/// 14, so ETHERNET_UTIL is 2, 9 and 16.
		/// </summary>
		ERROR_RATE = 1,
		ETHERNET_UTIL,
		TOKENRING_UTIL,
		ATM_UTIL,
		DISCARD_RATE,
		BROADCAST_RATE,
		MULTICAST_RATE,
		/// <summary>
		/// Serial, forward and backward measures instead take consecutive triples: 22–24, 25–27 and
		/// 28–30.
		/// </summary>
		SERIAL_UTIL = 22,
		FORWARD_CONGESTIONS = 25,
		BACKWARD_CONGESTIONS = 28,
		
		ERROR_RATE_IN = 8,
		ETHERNET_UTIL_IN,
		TOKENRING_UTIL_IN,
		ATM_UTIL_IN,
		DISCARD_RATE_IN,
		BROADCAST_RATE_IN,
		MULTICAST_RATE_IN,
		SERIAL_UTIL_IN = 23,
		FORWARD_CONGESTIONS_IN = 26,
		BACKWARD_CONGESTIONS_IN = 29,
		
		ERROR_RATE_OUT = 15,
		ETHERNET_UTIL_OUT,
		TOKENRING_UTIL_OUT,
		ATM_UTIL_OUT,
		DISCARD_RATE_OUT,
		BROADCAST_RATE_OUT,
		MULTICAST_RATE_OUT,
		SERIAL_UTIL_OUT = 24,
		FORWARD_CONGESTIONS_OUT = 27,
		BACKWARD_CONGESTIONS_OUT = 30,
		
		MULTISITE_STATUS = 31,
		SEVERITY_P_STATUS = 32,
		SEVERITY_S_STATUS = 33,
		NODE_SEVERITY_P_STATUS = 34,
		NODE_SEVERITY_S_STATUS = 35
	};
}
