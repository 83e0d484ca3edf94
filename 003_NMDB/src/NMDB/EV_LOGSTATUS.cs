/*
 * Log status: FROM_EVENT is zero and CLOSED is one.
 */
namespace NMDB {
public enum EV_LOGSTATUS
{
  FROM_EVENT = 0x00,
  CLOSED = 0x01,
};
}
