using System;
using System.Runtime.CompilerServices;
using VELVENIA;

namespace NMDB
{
	/// <summary>
	/// SBNode's queries over the node buffer; the lookups the buffers' data answers are worked here,
	/// the rest stays native.
	/// </summary>
	public partial class NodeAdapter
	{
		public override AttrVector getObjectsByName(string szName) { return getObjectsByName(szName, null, 0, false); }
		public override AttrVector getObjectsByName(string szName, AttrGetFilter gf) { return getObjectsByName(szName, gf, 0, false); }
		public override AttrVector getObjectsByName(string szName, AttrGetFilter gf, int nSiteId) { return getObjectsByName(szName, gf, nSiteId, false); }
		public override AttrVector getObjectsByName(string szName, AttrGetFilter gf, int nSiteId, bool bIgnoreCase) { return SEAPIQuery.Find(this, SEAPIQuery.Is(null, PT.NAME, szName, bIgnoreCase), gf, nSiteId); }

		public override AttrVector getObjectsByAddress(string szAddress) { return getObjectsByAddress(szAddress, null, null, 0); }
		public override AttrVector getObjectsByAddress(string szAddress, string szCommunity) { return getObjectsByAddress(szAddress, szCommunity, null, 0); }
		public override AttrVector getObjectsByAddress(string szAddress, string szCommunity, AttrGetFilter gf) { return getObjectsByAddress(szAddress, szCommunity, gf, 0); }
		/// <summary>
		/// The nodes of an address; a community given must be the node's get community too.
		/// </summary>
		public override AttrVector getObjectsByAddress(string szAddress, string szCommunity, AttrGetFilter gf, int nSiteId)
		{
			AttrCndFilter cnd = SEAPIQuery.Is(null, PT.ADDRESS, szAddress);
			return SEAPIQuery.Find(this, String.IsNullOrEmpty(szCommunity) ? cnd : SEAPIQuery.Is(cnd, PT.GETCOMMUNITY, szCommunity), gf, nSiteId);
		}

		public override AttrObject getObjectByName(string szName) { return getObjectByName(szName, false, null, 0); }
		public override AttrObject getObjectByName(string szName, bool bIgnoreCase) { return getObjectByName(szName, bIgnoreCase, null, 0); }
		public override AttrObject getObjectByName(string szName, bool bIgnoreCase, AttrGetFilter gf) { return getObjectByName(szName, bIgnoreCase, gf, 0); }
		public override AttrObject getObjectByName(string szName, bool bIgnoreCase, AttrGetFilter gf, int nSiteId) { return SEAPIQuery.First(getObjectsByName(szName, gf, nSiteId, bIgnoreCase)); }

		public override AttrVector getObjectsByAlias(string szAlias) { return getObjectsByAlias(szAlias, null, 0, false); }
		public override AttrVector getObjectsByAlias(string szAlias, AttrGetFilter gf) { return getObjectsByAlias(szAlias, gf, 0, false); }
		public override AttrVector getObjectsByAlias(string szAlias, AttrGetFilter gf, int nSiteId) { return getObjectsByAlias(szAlias, gf, nSiteId, false); }
		public override AttrVector getObjectsByAlias(string szAlias, AttrGetFilter gf, int nSiteId, bool bIgnoreCase) { return SEAPIQuery.Find(this, SEAPIQuery.Is(null, PT.ALIAS, szAlias, bIgnoreCase), gf, nSiteId); }

		public override AttrVector getObjectsByProvisioningNode(int nProvisioningNode) { return getObjectsByProvisioningNode(nProvisioningNode, null, 0); }
		public override AttrVector getObjectsByProvisioningNode(int nProvisioningNode, AttrGetFilter gf) { return getObjectsByProvisioningNode(nProvisioningNode, gf, 0); }
		public override AttrVector getObjectsByProvisioningNode(int nProvisioningNode, AttrGetFilter gf, int nSiteId) { return SEAPIQuery.Find(this, SEAPIQuery.Is(null, PT.PROVISIONING_NODE, nProvisioningNode), gf, nSiteId); }

		// The classes, groups, networks and vendors of the nodes are the objects of those buffers.
		public override AttrVector getClasses(AttrCndFilter cf) { return SEAPIQuery.Buffer(this, DEF.SB_CLASS).get_objects(cf); }
		public override AttrVector getGroups(AttrCndFilter cf) { return SEAPIQuery.Buffer(this, DEF.SB_GROUP).get_objects(cf); }
		public override AttrVector getNetworks(AttrCndFilter cf) { return SEAPIQuery.Buffer(this, DEF.SB_NETWORK).get_objects(cf); }
		public override AttrVector getVendors(AttrCndFilter cf) { return SEAPIQuery.Buffer(this, DEF.SB_VENDOR).get_objects(cf); }

		public override void clearStates() { clearStates(null); }
		public override void clearStates(AttrCndFilter cnd) { SEAPIQuery.Write(this, cnd, PT.STATE, 0); }

		public override AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndNode) { return getChildGroups(nIdGroup, cndNode, null); }
		public override AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndNode, AttrGetFilter gf) { return SEAPIQuery.ChildGroups(this, DEF.SB_NODEGROUPNODE, nIdGroup, cndNode, gf); }

		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getEditObject(AttrVector vecEditId);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getDefaultNode(int nPollType, int nClass);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getDefaultManagedObject(int nManagedObjectType);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getDefaultPoll(int nPollType);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getDefaultThreshold(int nThresholdType);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrVector getProtocolOrder(int nIdNode, int nMOT);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern bool getAutodetect(int nIdNode, int nMOT);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern int getRemoveOption(int nIdNode, int nMOT);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getInterface(int nIdNode, int nParamInterface);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getInterface(int nIdNode, int nParamInterface, AttrGetFilter gfMO);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrVector getAllMoIds(int nObjType, int nObjId);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getMO(int nIdNode, int nMOT, AttrVector vecParams);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrObject getMO(int nIdNode, int nMOT, AttrVector vecParams, AttrGetFilter gfMO);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrVector getNodeHistory(int id, ValueType from, ValueType to, int source);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrVector getNodeMovement(int id, ValueType from, ValueType to, int source);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrVector getBVHistory(int id, ValueType from, ValueType to, int source);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrVector getBVMovement(int id, ValueType from, ValueType to, int source);
		[MethodImpl(MethodImplOptions.Unmanaged)] public override extern AttrVector getBVNodeIds(int nObjType, int nObjId);
	}
}
