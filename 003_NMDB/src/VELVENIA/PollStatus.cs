namespace VELVENIA
{
    /// <summary>
    /// Values follow declaration order from UNKNOWN at 0; inserting a member shifts WAITING off 6.
    /// </summary>
    public enum PollStatus
    {
        UNKNOWN,
        ACTIVE,
        STOPPED,
        SCHEDULED,
        DELETED,
        SUSPENDED,
        /// <summary>
        /// Polling Job waits for another job
        /// </summary>
        WAITING,
    }
}
