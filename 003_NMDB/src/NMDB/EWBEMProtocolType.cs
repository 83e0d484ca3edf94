/*
 * WBEM protocols: WPT_HTTP is zero and WPT_HTTPS is one.
 */
namespace NMDB {
public enum EWBEMProtocolType
{
  WPT_HTTP = 0x00,
  WPT_HTTPS = 0x01
}
}
