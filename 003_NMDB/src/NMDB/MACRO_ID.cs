/*
 * Fixed negative macro identifiers; the list skips -7 and -8, and WRITE_CONFIG is -111.
 */
namespace NMDB {
public enum MACRO_ID
{
    TELNET_LOGIN = -1,
    TELNET_LOGOUT = -2,
    SSH_LOGIN = -3,
    SSH_LOGOUT = -4,
    EXT_LOGIN = -5,
    EXT_LOGOUT = -6,
    ENTER_CONFIG = -9,
    EXIT_CONFIG = -10,
    WRITE_CONFIG = -111
}
}
