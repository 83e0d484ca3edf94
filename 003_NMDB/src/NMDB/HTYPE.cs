/*
 * CONTAINMASK (0x0F) selects the low four bits, where the other three codes lie.
 */
namespace NMDB {
public enum HTYPE
{
  CONTAINMASK = 0x0F,
  CONTAINNNOT = 0x00,
  CONTAINS = 0x01,
  AVAILABLE = 0x02
}
}
