/*
 * Eleven type codes numbered 1 to 0x0B in order; zero has no member.
 */
namespace NMDB {
public enum NT
{
	NET				=	0x0001,
	SEQUENCE		=	0x0002,
	NODE			=	0x0003,
	GROUP			=	0x0004,
	DOMAIN			=	0x0005,
	CLASS			=	0x0006,
  VLAN      =	0x0007,
	MPLS			=	0x0008,
  ACTIVEONLY=	0x0009,
  IPV4ONLY  =	0x000a,
  IPV6ONLY  = 0x000b,
}
}
