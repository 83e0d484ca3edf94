/*
 * Module bit flags: each named member except NONE and ALL is a single bit, so modules OR together
 * into one int mask.
 */
namespace NMDB {
public enum MultisiteModule
{
  NONE                = 0x00000000,
  NODE                = 0x00000001,
  NODE_HIST           = 0x00000002,
  TOPTREE             = 0x00000010,
  TOPTREE_NODE        = 0x00000020,
  MAP                 = 0x00000100,
  MAP_NODE            = 0x00000200,
  EVENT               = 0x00001000,
  HISTORY_DATA        = 0x00002000,
  AVAILABILITY        = 0x00004000,
  INVENTORY           = 0x00010000,
  INVENTORY_DATA      = 0x00020000,
  INVAGENTSTATUS      = 0x00040000,
  HIST_ARCHIVE        = 0x00080000,
  RESPONSETIME        = 0x00100000,
  NETFLOW             = 0x00200000,
  RMON                = 0x00400000,
  PROV_CONF           = 0x00800000,
  PROV_MACRO          = 0x01000000,
  MO_PROP             = 0x02000000,
  MO_PROP_HIST        = 0x04000000,
  BV_NODE             = 0x08000000,
  /// <summary>
  /// This is bit 28. ALL below is -1, which sets every bit, including bits no member names, so
  /// testing any flag against ALL succeeds.
  /// </summary>
  REDUNDANCY_IMP      = 0x10000000,
	
  // Final
  ALL                 = -1,
}
}
