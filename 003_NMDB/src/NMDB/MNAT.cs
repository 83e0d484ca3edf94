/*
 * Six sequential codes, from NONE at zero to SUBTYPE_ELEMENT at five.
 */
namespace NMDB {
public enum MNAT
{
  // Menu uses:
  NONE          = 0x00,
  HIERARCHY     = 0x01,
  NODE          = 0x02,
  SUBTYPE       = 0x03,
  NODE_ELEMENT  = 0x04,
  SUBTYPE_ELEMENT = 0x05
}
}
