/*
 * Three states: NOT_RELEVANT is zero, then ENABLED and DISABLED.
 */
namespace NMDB {
public enum EFF_POD
{
  NOT_RELEVANT = 0x00,
  ENABLED      = 0x01,
  DISABLED     = 0x02
}
}
