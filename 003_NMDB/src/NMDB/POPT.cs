/*
 * Codes run from 1 to 3, so a default value of 0 names no member.
 */
namespace NMDB {	
	public enum POPT : int {
		BASIC = 1,
		USUAL = 2,
		EXTENDED = 3
	}
}
