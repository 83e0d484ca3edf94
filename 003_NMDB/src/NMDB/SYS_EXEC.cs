/*
 * Values 0, 0x1 and 0x1000 sit on distinct bits, so TRANSACTION and METHOD can be ORed together.
 */
namespace NMDB
{
	public enum SYS_EXEC
	{
		SYSEXEC_NONE = 0,
		SYSEXEC_TRANSACTION = 0x1,
		SYSEXEC_METHOD = 0x1000
	}
}
