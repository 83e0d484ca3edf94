/*
 * Answers single-object lookups. Each builds, with SEAPIQuery.Is, a condition that one property
 * equals the given value, runs SEAPIQuery.Find with filter gf and returns SEAPIQuery.First of the
 * result. getUserObject searches another buffer, reached through DEF.SB_USER, while the other
 * lookups search this adapter itself.
 */
namespace NMDB
{
	/// <summary>
	/// SBUserData's lookups over the user data buffer.
	/// </summary>
	public partial class UserDataAdapter
	{
		public override AttrObject getUserObject(int nUserId) { return getUserObject(nUserId, null); }
		/// <summary>
		/// The user object of that id, from the user buffer.
		/// </summary>
		public override AttrObject getUserObject(int nUserId, AttrGetFilter gf) { return SEAPIQuery.First(SEAPIQuery.Find(SEAPIQuery.Buffer(this, DEF.SB_USER), SEAPIQuery.Is(null, VELVENIA.PT.ID, nUserId), gf)); }
		/// <summary>
		/// Each one-argument form passes a null filter, so getObjectByEmail(s) is the same as
		/// getObjectByEmail(s, null).
		/// </summary>
		public override AttrObject getObjectByEmail(string szEmail) { return getObjectByEmail(szEmail, null); }
		public override AttrObject getObjectByEmail(string szEmail, AttrGetFilter gf) { return SEAPIQuery.First(SEAPIQuery.Find(this, SEAPIQuery.Is(null, VELVENIA.PT.EMAIL, szEmail), gf)); }
		public override AttrObject getObjectByUserRef(int nUserRef) { return getObjectByUserRef(nUserRef, null); }
		/// <summary>
		/// For example, getObjectByUserRef(42) matches ERM.PT.USERREF equal to 42 in this buffer.
		/// </summary>
		public override AttrObject getObjectByUserRef(int nUserRef, AttrGetFilter gf) { return SEAPIQuery.First(SEAPIQuery.Find(this, SEAPIQuery.Is(null, ERM.PT.USERREF, nUserRef), gf)); }
		public override AttrObject getObjectByUID(string szUID) { return getObjectByUID(szUID, null); }
		public override AttrObject getObjectByUID(string szUID, AttrGetFilter gf) { return SEAPIQuery.First(SEAPIQuery.Find(this, SEAPIQuery.Is(null, ERM.PT.UID, szUID), gf)); }
	}
}
