/*
 * Three int codes from 0 to 2; an unset value reads as ENABLE.
 */
namespace NMDB {	
	public enum PCT : int {
		ENABLE = 0,
		DISABLE = 1,
		RESET = 2
	}
}
