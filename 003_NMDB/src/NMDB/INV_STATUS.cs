/*
 * Two states: INACTIVE is zero and ACTIVE is one.
 */
namespace NMDB {
public enum INV_STATUS
{
  INACTIVE = 0x00,
  ACTIVE = 0x01
}
}
