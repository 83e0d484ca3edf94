/*
 * Three codes: NONE is zero, FORWARDING is one and EDGE is two.
 */
namespace NMDB {
public enum MPLS
{
  NONE        =   0x00,
  FORWARDING  =   0x01,
  EDGE        =   0x02
}
}
