/*
 * Six evaluation kinds: RAW is zero, followed by MIN, MAX, AVG, LAST and SUM.
 */
namespace NMDB {
public enum EVAL_TYPE
{
  RAW = 0x00,
  MIN = 0x01,
  MAX = 0x02,
  AVG = 0x03,
  LAST = 0x04,
  SUM  = 0x05
}
}
