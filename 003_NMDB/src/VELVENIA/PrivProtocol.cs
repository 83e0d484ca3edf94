/*
 * PrivProtocol lists six options with fixed hex codes 0 through 5.
 */
namespace VELVENIA
{
    public enum PrivProtocol
    {
        NONE = 0x0,
        CBC_DES = 0x1,
        CFB_AES128 = 0x2,
        USER_ONLY = 0x3,
        PASS_ONLY = 0x4,
        USER_PASS = 0x5,
    }
}
