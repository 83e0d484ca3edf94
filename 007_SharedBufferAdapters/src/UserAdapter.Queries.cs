namespace NMDB
{
	/// <summary>
	/// SBUser's lookups over the user buffer.
	/// </summary>
	public partial class UserAdapter
	{
		public override AttrObject getUserDataObject(int nUserDataId) { return getUserDataObject(nUserDataId, null); }
		/// <summary>
		/// The user data object of that id, from the user data buffer.
		/// </summary>
		public override AttrObject getUserDataObject(int nUserDataId, AttrGetFilter gf) { return SEAPIQuery.First(SEAPIQuery.Find(SEAPIQuery.Buffer(this, DEF.SB_ERMUSERDATA), SEAPIQuery.Is(null, VELVENIA.PT.ID, nUserDataId), gf)); }
		public override AttrObject getObjectByLogin(string szLogin) { return getObjectByLogin(szLogin, null); }
		public override AttrObject getObjectByLogin(string szLogin, AttrGetFilter gf) { return SEAPIQuery.First(SEAPIQuery.Find(this, SEAPIQuery.Is(null, VELVENIA.PT.LOGIN, szLogin), gf)); }
		public override AttrObject getObjectByName(string szName) { return getObjectByName(szName, null); }
		public override AttrObject getObjectByName(string szName, AttrGetFilter gf) { return SEAPIQuery.First(SEAPIQuery.Find(this, SEAPIQuery.Is(null, VELVENIA.PT.NAME, szName), gf)); }
	}
}
