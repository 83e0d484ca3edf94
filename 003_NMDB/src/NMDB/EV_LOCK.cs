/*
 * Lock state: NONE is zero and LOCKED is one.
 */
namespace NMDB {
public enum EV_LOCK
{
  NONE   = 0x00  ,
  LOCKED = 0x01
}
}
