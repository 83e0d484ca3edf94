/*
 * Four styles numbered 0 to 3, with ORTHOGONAL as the zero default.
 */
namespace NMDB {
public enum LT
{
	ORTHOGONAL	=	0,
	HIERARCHICAL	=	1,
	SYMMETRIC	=	2,
	CIRCULAR	=	3
}
}
