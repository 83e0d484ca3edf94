/*
 * Filter object kinds as single-bit flags, so several kinds combine into one mask.
 */
namespace NMDB {
public enum FilterObjectType
{
	FOT_SYSTEM			= 0x01,
	FOT_EXTENTITY		= 0x02,
    FOT_NODE			= 0x04,
    FOT_POLL			= 0x08,
	FOT_MO				= 0x10,
	/// <summary>
	/// The OR of all five bits: 0x01 | 0x02 | 0x04 | 0x08 | 0x10 = 0x1F.
	/// </summary>
	FOT_ALL				= FilterObjectType.FOT_SYSTEM | FilterObjectType.FOT_EXTENTITY | FilterObjectType.FOT_NODE | FilterObjectType.FOT_POLL | FilterObjectType.FOT_MO
}
}
