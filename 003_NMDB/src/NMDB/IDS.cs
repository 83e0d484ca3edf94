/*
 * DISCOVERY is -2, distinct from DC at +2; the other codes are 0 to 4.
 */
namespace NMDB {
public enum IDS
{
	UNKNOWN			= 0x00,
	AGENT			  =	0x01,
	DISCOVERY		= -0x02,
	DC				  =	0x02,
	SNMP			  =	0x03,
	MANUAL			=	0x04,

}
}
