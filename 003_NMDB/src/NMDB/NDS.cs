/*
 * Uses the same names and values as IDS, including DISCOVERY at -2.
 */
namespace NMDB {
public enum NDS
{
	UNKNOWN		= 0x00,
	AGENT		  =	0x01,
	DISCOVERY	= -0x02,
	DC			  =	0x02,
	SNMP		  =	0x03,
	MANUAL		=	0x04
}
}
