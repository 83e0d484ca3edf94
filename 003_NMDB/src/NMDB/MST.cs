/*
 * State codes: INACTIVE is zero, ACTIVE is one and UNKNOWN is two.
 */
namespace NMDB {
public enum MST
{
  INACTIVE = 0x00,
  ACTIVE   = 0x01,
  UNKNOWN  = 0x02
}
}
