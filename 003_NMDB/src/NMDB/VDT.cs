/*
 * Twelve values, each numbered explicitly from 0 to 11, with UNKNOWN at 0.
 */
namespace NMDB
{
	public enum VDT
	{
		UNKNOWN   = 0,
		CONSTANT  = 1,
		VARIABLE  = 2,
		FORMULA   = 3,
		STRING    = 4,
		INDEX     = 5,
		BITSTRING = 6,
		FILTER    = 7,
		EXISTS    = 8,
		SPECIAL   = 9,
		SWITCH    = 10,
		DELTA     = 11
	}
}
