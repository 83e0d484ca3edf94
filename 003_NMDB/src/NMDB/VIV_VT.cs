/*
 * Values 1, 16 and 32 are separate bits, so NOT_EQUAL can be ORed with CONST or VAR.
 */
namespace NMDB
{
	public enum VIV_VT
	{
		NOT_EQUAL      = 1,
		CONST          = 16,
		VAR            = 32
		
	}
	
}
