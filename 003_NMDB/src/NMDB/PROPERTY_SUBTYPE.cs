/*
 * Two int codes: MONO is 0 and so is the default value, DUAL is 1.
 */
namespace NMDB {	
	public enum PROPERTY_SUBTYPE : int {
		MONO = 0,
		DUAL = 1
	}
}
