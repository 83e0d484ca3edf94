/*
 * Three int codes with NONE at 0, so an unset value means NONE.
 */
namespace NMDB {	
	public enum PLE : int {
		NONE = 0,
		DISCOVERY = 1,
		MANUAL = 2
	}
}
