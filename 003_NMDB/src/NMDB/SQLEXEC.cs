/*
 * Holds a single value, EXEC, numbered 1, with no zero member.
 */
namespace NMDB
{
	public enum SQLEXEC
	{
		EXEC = 1
	}
}
