/*
 * Its single member, MAIL_SRC_TRAPSERVER, is zero, the default value.
 */
namespace NMDB {
public enum EMailAccountSource
{
  MAIL_SRC_TRAPSERVER = 0x00
}
}
