/*
 * Fourteen selector codes numbered 1 to 14 in order; zero has no member.
 */
namespace NMDB {
public enum NS
{
	ID					=	1,
	NAME				=	2,
	ALIAS				=	3,
	DESCR				=	4,
	TITLE				=	5,
	CLASSNAME	    =	6,
	ADDR				=	7,
	IPADDR				=	8,
	IPXADDR				=	9,
	MACADDR				=	10,
	HOSTADDR			=	11,
	READCOMM			=	12,
	WRITECOMM			=	13,
	HOMEDIR				=	14
}
}
