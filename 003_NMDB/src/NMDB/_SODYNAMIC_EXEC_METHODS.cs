/*
 * Holds one method code, M_UTC_MIGRATION, at 0x90.
 */
namespace NMDB
{
	public enum _SODYNAMIC_EXEC_METHODS
	{
		M_UTC_MIGRATION				=	0x90
	}
}
