/*
 * Severity levels and matching colors; both enums use the same names, but SEVERITY_COLOR has no
 * FROMSOURCE entry.
 */
namespace NMDB
{
    public enum SEVERITY
    {
        NONE = 0,
        FATAL = 1,
        CRITICAL = 2,
        MINOR = 3,
        WARNING = 4,
        HARMLESS = 5,
        NORMAL = 6,
        INFORMATIONAL = 7,
        /// <summary>
        /// Set to 0xFF, outside the 1 to 7 range of the real levels.
        /// </summary>
        FROMSOURCE = 0xFF,
    };

    /// <summary>
    /// Colors are 0x00BBGGRR values, with red in the low byte, as FATAL at 0x000000FF shows.
    /// </summary>
    public enum SEVERITY_COLOR
    {
        NONE = 0x00FFFFFF, // white
        FATAL = 0x000000FF, // red
        CRITICAL = 0x0000FFFF,
        MINOR = 0x00FF00FF, // purple
        WARNING = 0x00FF0000, // blue
        HARMLESS = 0x00FFFF00,
        NORMAL = 0x0000FF00, // green
        INFORMATIONAL = 0x00C0C0C0, // gray
    };
}
