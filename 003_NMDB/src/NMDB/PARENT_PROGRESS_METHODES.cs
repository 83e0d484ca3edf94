/*
 * Int codes spaced by 16 (16, 32, 48); no member is 0, so a default value names none of them.
 */
namespace NMDB {	
	public enum PARENT_PROGRESS_METHODES : int {
		SUBPOSCHANGED = 16,
		STATECHANGED = 32,
		SEND_ERROR = 48
	}
}
