/*
 * Declares the parameterless constructor private, so outside code cannot call new NameDump().
 */
namespace NMDB
{
    public partial class NameDump
    {
        #region Constructor and Destructor

        private NameDump()
        {
        }

        #endregion

    }
}
