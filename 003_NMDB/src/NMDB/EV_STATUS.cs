/*
 * Status codes 0 to 8; NONE is zero, the default enum value.
 */
namespace NMDB {
public enum EV_STATUS
{
  NONE = 0,
  CLOSED = 1,
  OPEN = 2,
  ASSIGNED = 3,
  ACKNOWLEDGED = 4,
  IGNORE = 5,
  REOPENED = 6,
  DELETED = 7,
  LIMITED = 8
}
}
