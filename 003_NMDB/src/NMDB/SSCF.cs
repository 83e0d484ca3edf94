/*
 * Holds only NONE at zero, so no other value has a name.
 */
namespace NMDB
{
	public enum SSCF
	{
		NONE = 0x00
	}
	
}
