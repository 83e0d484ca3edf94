/*
 * Codes run from 1 to 4, so a default value of 0 names no member.
 */
namespace NMDB {
	public enum POT : int {
		CLASS_DEFAULT = 1,
		CLASS_CUSTOM = 2,
		NODE = 3,
		GROUP = 4
	}
}
