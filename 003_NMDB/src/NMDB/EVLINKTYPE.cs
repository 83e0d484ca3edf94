/*
 * Link type codes: NONE is zero and HTTP is one.
 */
namespace NMDB {
public enum EVLINKTYPE
{
  NONE   = 0x00,
  HTTP   = 0x01
}
}
