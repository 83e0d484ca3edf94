using log4net;

namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Contains methods for retrieving and manipulating database data for category project.
	/// </summary>
    internal class ErmCategoryProject : AbstractErmCategoryProject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErmCategoryProject"/> class.
        /// </summary>
        public ErmCategoryProject() : base()
		{
		}
    }
}
