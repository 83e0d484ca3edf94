namespace VELVENIA
{
    /// <summary>
    /// No member is 0, so default(PollType) matches no name.
    /// </summary>
    public enum PollType
    {
        /// <summary>
        /// device status
        /// </summary>
        STATUS_POLLING = 1,

        /// <summary>
        /// device history
        /// </summary>
        HISTORY_POLLING = 2,

        EXTERNAL = 3,

        EXTERNAL_HISTORY = 4,


        STATUS_TEMPLATE = 10,
        HISTORY_TEMPLATE = 20,
    }
}
