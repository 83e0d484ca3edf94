/*
 * HIGH is 1 and LOW is 3, so smaller numbers mean higher priority.
 */
namespace NMDB {
public enum HPR
{
	HIGH		=	1,
	NORMAL		=	2,
	LOW			=	3
}
}
