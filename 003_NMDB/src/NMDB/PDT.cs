/*
 * Eight int codes numbered 0 to 7 in order; an unset value reads as SNMP.
 */
namespace NMDB {	
	public enum PDT : int {
		SNMP = 0,
		PING = 1,
		TCP = 2,
		HTTP = 3,
		WINNET = 4,
		HISTORY = 5,
		WMI = 6,
		BSM = 7
	}
}
