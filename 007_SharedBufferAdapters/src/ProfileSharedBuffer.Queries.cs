namespace NMDB
{
	/// <summary>
	/// SBProfile's query over the profile buffer.
	/// </summary>
	public partial class ProfileSharedBuffer
	{
		/// <summary>
		/// The filter (PT.FILTER) of the user's profile; 0 when the user has none.
		/// </summary>
		public override int getFilterRefByUserId(int nUserId)
		{
			AttrObject o = SEAPIQuery.First(get_objects(SEAPIQuery.Is(null, VELVENIA.PT.USER, nUserId)));
			return o != null && o.exists(VELVENIA.PT.FILTER) ? (int)o[VELVENIA.PT.FILTER] : 0;
		}
	}
}
