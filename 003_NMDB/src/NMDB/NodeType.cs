/*
 * Node kinds are single bits from 0x01 to 0x100; UNKNOWN is zero.
 */
namespace NMDB {
public enum NodeType
{
	UNKNOWN		=	0x00,
	ROUTER		=	0x01,
	SWITCH		=	0x02,
	HUB			=	0x04,
	OTHER		=	0x08,
	PING		=	0x10,
	MACONLY		=	0x20,
	CANBEROUTER	=	0x40,
	CANBESWITCH	=	0x80,
	CANBEHUB	=	0x100
}
}
