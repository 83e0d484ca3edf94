namespace VELVENIA
{
    /// <summary>
    /// Quality of Service
    /// </summary>
    public enum RATING
    {
        /// <summary>
        /// MO is 0 and the default value; PATH is 1.
        /// </summary>
        MO,
        PATH,
    }
}
