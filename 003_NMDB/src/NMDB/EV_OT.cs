/*
 * Object type codes 0 to 5: NONE is zero, then SYSTEM through MO.
 */
namespace NMDB {
public enum EV_OT
{
	NONE	 =	0,
	SYSTEM = 1,
	EXTENTITY = 2,
	NODE = 3,
	POLL = 4,
	MO = 5
}
}
