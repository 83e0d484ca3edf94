/*
 * Three int codes from 0 to 2; an unset value reads as REPLACE.
 */
namespace NMDB {	
	public enum PEXEC : int {
		REPLACE = 0,
		DELETE = 1,
		SET = 2
	}
}
