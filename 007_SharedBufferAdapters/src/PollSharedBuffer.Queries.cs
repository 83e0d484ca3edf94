/*
 * Clearing states writes 0 into PT.STATE through SEAPIQuery.Write, and a null condition clears
 * without filtering. Child groups are looked up via SEAPIQuery.ChildGroups in
 * DEF.SB_POLL_GROUP_ASSIGNMENT.
 */
namespace NMDB
{
	/// <summary>
	/// SBPoll's queries over the poll buffer.
	/// </summary>
	public partial class PollSharedBuffer
	{
		public override void clearStates() { clearStates(null); }
		public override void clearStates(AttrCndFilter cnd) { SEAPIQuery.Write(this, cnd, VELVENIA.PT.STATE, 0); }
		public override AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndPoll) { return getChildGroups(nIdGroup, cndPoll, null); }
		public override AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndPoll, AttrGetFilter gf) { return SEAPIQuery.ChildGroups(this, DEF.SB_POLL_GROUP_ASSIGNMENT, nIdGroup, cndPoll, gf); }
	}
}
