/*
 * Four codes: NA is zero, NODE one, SUBTYPE two and SW_INST three.
 */
namespace NMDB {
public enum OT_ASSET
{
  NA        = 0x00,
  NODE      = 0x01,
  SUBTYPE   = 0x02,
  SW_INST   = 0x03
}
}
