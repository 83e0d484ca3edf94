/*
 * Each nonzero event type is a single bit, so several types can be OR-combined into one flag
 * value.
 */
namespace NMDB {
public enum EV_TYPE
{
	NONE		=	0x00,
	INFO		=	0x01,
	ERROR		=	0x02,
	TRIGGER		=	0x04,
	TRAP		=	0x08,
	WARNING     =   0x10,
  SYSLOG      = 0x20
}
}
