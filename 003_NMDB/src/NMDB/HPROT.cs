/*
 * Each protocol mask covers two bits; ALL is their OR, 0xFF.
 */
namespace NMDB {
public enum HPROT
{
	PCT1	=	0x00000003,
	SSL2	=	0x0000000C,
	SSL3	=	0x00000030,
	TLS1	=	0x000000C0,
    ALL     =   0x000000FF
}
}
