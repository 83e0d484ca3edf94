/*
 * Three object type codes: NODE is zero, GROUP is one and CLASS is two.
 */
namespace NMDB {
public enum MA_OT
{
  NODE        = 0,
  GROUP       = 1,
  CLASS       = 2
}
}
