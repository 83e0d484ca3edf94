/*
 * Two members, DIRECT as 0 and INDIRECT as 1, set explicitly.
 */
namespace VELVENIA
{
    public enum RT
    {
        DIRECT = 0,
        INDIRECT = 1,
    }
}
