/*
 * Three int codes; NEVER is 0 and so is the default value.
 */
namespace NMDB {	
	public enum POD : int {
		NEVER = 0,
		ALWAYS = 1,
		ON_DEMAND = 2
	}
}
