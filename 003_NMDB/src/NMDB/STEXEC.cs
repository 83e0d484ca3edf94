/*
 * Holds a single value, UPDATE_INV, numbered 1, with no zero member.
 */
namespace NMDB
{
	public enum STEXEC
	{
		UPDATE_INV = 1
	}
}
