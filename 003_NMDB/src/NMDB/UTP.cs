/*
 * Single-bit values; MASK at 0x3E equals 2|4|8|0x10|0x20, all five bits together.
 */
namespace NMDB
{
	public enum UTP
	{
		NETMAN      = 2,
		HELPDESK    = 4,
		SYSMP       = 8,
		KBASE       = 0x10,
		ASSETMGMT   = 0x20,
		MASK        = 0x3e
	};
}
