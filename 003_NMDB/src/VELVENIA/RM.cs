/*
 * Members are numbered implicitly from UNKNOWN at 0, so BSMGET_VALUE equals 9.
 */
namespace VELVENIA
{
    public enum RM
    {
        UNKNOWN = 0,
        GET,
        GETNEXT,
        SET,
        GETBULK,
        REGKEY,
        REGVAL,
        BSMGET_OBJECT,
        BSMGET_ATTRIBUTE,
        BSMGET_VALUE,
    }
}
