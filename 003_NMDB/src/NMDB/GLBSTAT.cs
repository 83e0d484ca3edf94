/*
 * Three states: FREE is zero, OCCUPIED is one and RESERVED is two.
 */
namespace NMDB {
public enum GLBSTAT
{
	FREE = 0,
	OCCUPIED = 1,
	RESERVED = 2
}
}
