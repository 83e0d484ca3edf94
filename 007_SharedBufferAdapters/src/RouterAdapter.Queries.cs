namespace NMDB
{
	/// <summary>
	/// SBRouter's query over the router buffer.
	/// </summary>
	public partial class RouterAdapter
	{
		/// <summary>
		/// The id of the router marked PT.DEFAULT, 0 when none is.
		/// </summary>
		public override int getDefLogicParent()
		{
			AttrObject o = SEAPIQuery.Default(this, null);
			return o == null ? 0 : (int)o.Id;
		}
	}
}
