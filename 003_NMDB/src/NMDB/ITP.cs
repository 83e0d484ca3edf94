/*
 * Type codes run from 0x00 to 0x0A without gaps, with UNKNOWN at zero.
 */
namespace NMDB {
public enum ITP
{
	UNKNOWN		=	0x00,
	NODE		  =	0x01,
	BITMAP		=	0x02,
	NET			  =	0x03,
	ATTACH		=	0x04,
	HIERARCHY	=	0x05,
	GOTO		  =	0x06,
	TEXT		  =	0x07,
	LINE		  =	0x08,
    SHAPE     =	0x09,
    RECT      =	0x0a
}
}
