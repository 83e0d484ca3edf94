/*
 * Settings: NONE is zero and IGNORENOPOLL is the single bit 0x01.
 */
namespace NMDB {
public enum MultisiteMonitorSetting
{
  NONE = 0x00,
  IGNORENOPOLL = 0x01
}
}
