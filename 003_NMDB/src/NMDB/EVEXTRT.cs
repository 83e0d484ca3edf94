/*
 * Four codes from 0 to 3: NONE is zero, followed by AM, MAIL and BSM.
 */
namespace NMDB {
public enum EVEXTRT
{
  NONE   = 0x00,
  AM     = 0x01,
  MAIL   = 0x02,
	BSM    = 0x03
}
}
