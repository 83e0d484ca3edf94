/*
 * PTS lists ten states, ADDED 0 through ACTIVE 9, numbered implicitly.
 */
namespace VELVENIA
{
    public enum PTS
    {
        ADDED,
        CHANGED,
        APPROVED,
        FULFILLED,
        DECLINED,
        TEST,
        REVIEW,
        CLOSED,
        WAIT,
        ACTIVE,
    }
}
