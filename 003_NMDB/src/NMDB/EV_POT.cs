/*
 * Three codes: NODE is zero, SUBTYPE is one and HIERARCHIE is two.
 */
namespace NMDB {
public enum EV_POT
{
	NODE		=	0,
	SUBTYPE		=	1,
	HIERARCHIE	=	2
}
}
