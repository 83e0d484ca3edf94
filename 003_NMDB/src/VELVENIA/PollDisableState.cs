/*
 * Flag values are distinct powers of two, so several can be OR-combined.
 */
namespace VELVENIA
{
    public enum PollDisableState
    {
        NONE = 0,
        COMMON = 1,
        RS_AS_RUNNING = 0x2,
        RS_BS_RUNNING = 0x4,
        RS_RESTORE = 0x8,
        RS_BACKUP = 0x10,
    }
}
