using NMDB;
using NMDBIDENTIF6lib;
using log4net;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Provides directly accessible methods for retrieving and manipulating database data for group mappings.
	/// </summary>
    internal class ErmAuthorizationGroup : AbstractErmAuthorizationGroup
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErmAuthorizationGroup"/> class.
        /// </summary>
        public ErmAuthorizationGroup()
            : base()
        {
        }

    }
}
