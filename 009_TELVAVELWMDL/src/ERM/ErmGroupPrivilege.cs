using NMDB;
using NMDBIDENTIF6lib;
using log4net;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Provides directly accessible methods for retrieving and manipulating database data for group privileges.
	/// </summary>
    public class ErmGroupPrivilege : AbstractErmGroupPrivilege
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErmGroupPrivilege"/> class.
        /// </summary>
        public ErmGroupPrivilege()
            : base()
        {
        }
    }
}
