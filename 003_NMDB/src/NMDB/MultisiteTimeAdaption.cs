/*
 * Three modes: NONE is zero, AUTO is 0x01 and MANUAL is 0x02.
 */
namespace NMDB {
public enum MultisiteTimeAdaption
{
  NONE   = 0,
  AUTO   = 0x01,
  MANUAL = 0x02
}
}
