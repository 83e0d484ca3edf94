using NMDB;

namespace TELVAVEL.WMDL.SB
{
    /// <summary>
    /// This is the central class for accessing access rights attributes of user defined (groups and users).
    /// </summary>
    /// <remarks>
    /// Is uses the <see cref="SbErmContactgroup"/> database object wrapper to store values such as read, create, update, etc.
    /// and uses the NMDB API to do the actual database actions.
    /// </remarks>
    public class SbErmContactgroup : AbstractSbErmContactgroup
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SbErmContactgroup"/> class.
        /// </summary>
        public SbErmContactgroup() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SbErmContactgroup"/> class with its <see cref="User"/>.
        /// </summary>
        public SbErmContactgroup(User user)
            : base(user)
        {
        }
    }
}
