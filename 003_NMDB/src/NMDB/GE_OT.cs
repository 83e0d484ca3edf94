/*
 * Two object type codes: NODE is zero and SUBTYPE is one.
 */
namespace NMDB {
public enum GE_OT
{
	NODE		=	0,
	SUBTYPE		=	1
}
}
