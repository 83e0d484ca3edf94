/*
 * Two kinds: BITMAP is zero and FLOWCHART is one.
 */
namespace NMDB {
public enum NIT
{
  BITMAP        = 0x00000000,
  FLOWCHART     = 0x00000001
}
}
