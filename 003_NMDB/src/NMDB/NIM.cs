/*
 * Four modes: ASYNC is zero, SYNC one, NOINIT two and INITONLY three.
 */
namespace NMDB {
public enum NIM
{
	ASYNC			=	0,
	SYNC			=	1,
	NOINIT			=	2,
	INITONLY		=	3
}
}
