/*
 * Two mail protocols: MAIL_POP3 is zero and MAIL_IMAP is one.
 */
namespace NMDB {
public enum EMailAccountType
{
  MAIL_POP3 = 0x00,
  MAIL_IMAP = 0x01
}
}
