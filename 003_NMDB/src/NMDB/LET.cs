/*
 * BEGIN shares zero with NONE, and END (5) follows DEFAULT (4).
 */
namespace NMDB {
public enum LET
{
  NONE		=	0x00,
  CRLF		=	0x01,
  CR	   	=	0x02,
  LF		  =	0x03,
  DEFAULT	=	0x04,
  BEGIN   =  0x00,
  END		  =	0x05
}
}
