/*
 * Five codes: NONE is zero, followed by NODE, MO, POLL and EVENT.
 */
namespace NMDB {
public enum EVRT
{
  NONE   = 0x00,
  NODE   = 0x01,
  MO     = 0x02,
  POLL   = 0x03,
  EVENT  = 0x04  //Event
}
}
