/*
 * Two int codes: NODE is 0 and so is the default value, GROUP is 1.
 */
namespace NMDB {	
	public enum PCA : int {
		NODE = 0,
		GROUP = 1
	}
}
