/*
 * Eight sequential pattern codes from 0 to 7, with CLEAR at zero.
 */
namespace NMDB {
public enum MRF
{
	CLEAR		=	0,
	SOLID		=	1,
	CROSS		=	2,
	DIAGCROSS	=	3,
	BDIAGONAL	=	4,
	FDIAGONAL	=	5,
	VERTICAL	=	6,
	HORIZONTAL	=	7
}
}
