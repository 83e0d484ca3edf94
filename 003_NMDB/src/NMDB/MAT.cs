/*
 * Access kinds are single bits, so GET, SET and TRAP can combine.
 */
namespace NMDB {
public enum MAT
{
  // pollTypes
  GET   = 0x01,
  SET   = 0x02,
  TRAP  = 0x04,
}
}
