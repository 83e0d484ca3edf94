/*
 * Six identifiers numbered 1 to 6; zero, the default value, has no name.
 */
namespace NMDB {
public enum MTID
{
  CONFIG        = 1,
  PERFORMANCE   = 2,
  FAULT         = 3,
  ACCOUNTING    = 4,
  SECURITY      = 5,
  INFORMATION   = 6
}
}
