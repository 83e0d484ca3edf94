using log4net;
using NMDBIDENTIF6lib;
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    /// <summary>
    /// Empty wrapper; all behaviour comes from AbstractErmListfield.
    /// </summary>
    internal class ErmListfield : AbstractErmListfield
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="ErmListfield"/> class.
		/// </summary>
        public ErmListfield() : base()
		{
		}
    }
}
