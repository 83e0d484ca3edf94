extern alias NDB;
using System;
using System.Collections.Generic;
using VELVENIA;

namespace NMDB
{
	/// <summary>
	/// SBNode's queries over the node buffer and the server's objects.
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

		// The classes, groups, networks and vendors of the nodes are the objects of those buffers; the
		// class buffer holds the class-property configs too, and the classes are its OT.CLASS objects.
		public override AttrVector getClasses(AttrCndFilter cf)
		{
			AttrVector v = new AttrVector();
			foreach (AttrObject o in SEAPIQuery.Buffer(this, DEF.SB_CLASS).get_objects(cf))
				if (o.ObjectType == OT.CLASS) v.push_back(o);
			return v;
		}
		public override AttrVector getGroups(AttrCndFilter cf) { return SEAPIQuery.Buffer(this, DEF.SB_GROUP).get_objects(cf); }
		public override AttrVector getNetworks(AttrCndFilter cf) { return SEAPIQuery.Buffer(this, DEF.SB_NETWORK).get_objects(cf); }
		public override AttrVector getVendors(AttrCndFilter cf) { return SEAPIQuery.Buffer(this, DEF.SB_VENDOR).get_objects(cf); }

		public override void clearStates() { clearStates(null); }
		public override void clearStates(AttrCndFilter cnd) { SEAPIQuery.Write(this, cnd, PT.STATE, 0); }

		public override AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndNode) { return getChildGroups(nIdGroup, cndNode, null); }
		public override AttrVector getChildGroups(int nIdGroup, AttrCndFilter cndNode, AttrGetFilter gf) { return SEAPIQuery.ChildGroups(this, DEF.SB_NODEGROUPNODE, nIdGroup, cndNode, gf); }

		/// <summary>
		/// The values every node of vecEditId holds alike, as one node to edit them together; ids
		/// the buffer doesn't hold are left out, null when it holds none of them.
		/// </summary>
		public override AttrObject getEditObject(AttrVector vecEditId)
		{
			AttrObject edit = null;
			foreach (AttrObject o in get_objects(vecEditId, null))
				if (edit == null) edit = o;
				else foreach (KeyValuePair<int, object> p in (AttrObject)edit.Clone())
					if (!o.exists(p.Key) || !NDB::Module1.ValuesEqual(o[p.Key], p.Value)) edit.Remove(p.Key);
			return edit;
		}

		// The defaults are the objects marked PT.DEFAULT: the node template of a poll type and class,
		// the MO template of an MO type (PT.MO_TYPE, an SBT kind), the poll of a poll type and the
		// threshold of a type; null when there is none.
		public override AttrObject getDefaultNode(int nPollType, int nClass) { return SEAPIQuery.Default(SEAPIQuery.Buffer(this, DEF.SB_NODE_TEMPLATE), SEAPIQuery.Is(SEAPIQuery.Is(null, PT.POLL_TYPE, nPollType), PT.CLASS, nClass)); }
		public override AttrObject getDefaultManagedObject(int nManagedObjectType) { return SEAPIQuery.Default(SEAPIQuery.Buffer(this, DEF.SB_MO_TEMPLATE), SEAPIQuery.Is(null, PT.MO_TYPE, nManagedObjectType)); }
		public override AttrObject getDefaultPoll(int nPollType) { return SEAPIQuery.Default(SEAPIQuery.Buffer(this, DEF.SB_POLL), SEAPIQuery.Is(null, PT.POLL_TYPE, nPollType)); }
		public override AttrObject getDefaultThreshold(int nThresholdType) { return SEAPIQuery.Default(SEAPIQuery.Buffer(this, DEF.SB_THRESHOLD), SEAPIQuery.Is(null, PT.TYPE, nThresholdType)); }

		public override AttrVector getProtocolOrder(int nIdNode, int nMOT) { return (AttrVector)setting(nIdNode, nMOT, PT.EFF_PROTOCOL_ORDER, PT.PROTOCOL_ORDER, PT.CUSTOM_PROTOCOL_ORDER, new AttrVector()); }
		public override bool getAutodetect(int nIdNode, int nMOT) { return (bool)setting(nIdNode, nMOT, PT.EFF_AUTODETECT, PT.AUTODETECT, PT.DEFAUTODETECT, false); }
		public override int getRemoveOption(int nIdNode, int nMOT) { return (int)setting(nIdNode, nMOT, PT.EFF_REMOVEOPTION, PT.REMOVEOPTION, PT.DEFREMOVEOPTION, 0); }

		/// <summary>
		/// A protocol setting of the MOs of type nMOT on the node, from the server's OT.PROTOCOL_ORDER
		/// object of that node (PT.NODE) and MO type (PT.MO_TYPE): its stored effective value ptEff,
		/// else the setting pt, else its default ptDef, else none.
		/// </summary>
		object setting(int nIdNode, int nMOT, int ptEff, int pt, int ptDef, object none)
		{
			AttrObject o = SEAPIQuery.First(GetServer().get(OT.PROTOCOL_ORDER, SEAPIQuery.Is(SEAPIQuery.Is(null, PT.NODE, nIdNode), PT.MO_TYPE, nMOT)));
			return o == null ? none : o.exists(ptEff) ? o[ptEff] : o.exists(pt) ? o[pt] : o.exists(ptDef) ? o[ptDef] : none;
		}

		public override AttrObject getInterface(int nIdNode, int nParamInterface) { return getInterface(nIdNode, nParamInterface, null); }
		public override AttrObject getInterface(int nIdNode, int nParamInterface, AttrGetFilter gfMO) { return getMO(nIdNode, (int)SBT.INTERFACE, new AttrVector { nParamInterface }, gfMO); }
		public override AttrObject getMO(int nIdNode, int nMOT, AttrVector vecParams) { return getMO(nIdNode, nMOT, vecParams, null); }
		/// <summary>
		/// The MO of type nMOT (PT.MO_TYPE) on the node whose parameters, in the order SUBTYPEID1,
		/// SUBTYPEID2, SUBTYPEPARAM, are vecParams; null when the node has none.
		/// </summary>
		public override AttrObject getMO(int nIdNode, int nMOT, AttrVector vecParams, AttrGetFilter gfMO)
		{
			AttrCndFilter cnd = SEAPIQuery.Is(SEAPIQuery.Is(null, PT.NODE, nIdNode), PT.MO_TYPE, nMOT);
			int[] pts = { PT.SUBTYPEID1, PT.SUBTYPEID2, PT.SUBTYPEPARAM };
			for (int i = 0; i < vecParams.Count; i++) cnd = SEAPIQuery.Is(cnd, pts[i], vecParams[i]);
			return SEAPIQuery.First(SEAPIQuery.Find(SEAPIQuery.Buffer(this, DEF.SB_SUBTYPE), cnd, gfMO));
		}

		/// <summary>The ids of the MOs of a node (nObjType OT.NODE), else of the MO of that id.</summary>
		public override AttrVector getAllMoIds(int nObjType, int nObjId) { return SEAPIQuery.Buffer(this, DEF.SB_SUBTYPE).get_objects(SEAPIQuery.Is(null, nObjType == OT.NODE ? PT.NODE : PT.ID, nObjId)).create_prop_vector(PT.ID); }

		/// <summary>
		/// The node ids of a business view element: of an MO (nObjType OT.SUBTYPE) its node, else
		/// the node of that id.
		/// </summary>
		public override AttrVector getBVNodeIds(int nObjType, int nObjId)
		{
			bool mo = nObjType == OT.SUBTYPE;
			return (mo ? SEAPIQuery.Buffer(this, DEF.SB_SUBTYPE) : this).get_objects(SEAPIQuery.Is(null, PT.ID, nObjId)).create_prop_vector(mo ? PT.NODE : PT.ID);
		}

		public override AttrVector getNodeHistory(int id, ValueType from, ValueType to, int source) { return history(SEAPIQuery.Is(null, PT.OBJECTTYPE, OT.NODE), id, from, to, source, false); }
		public override AttrVector getNodeMovement(int id, ValueType from, ValueType to, int source) { return history(SEAPIQuery.Is(null, PT.OBJECTTYPE, OT.NODE), id, from, to, source, true); }
		// A business view element is a node or an MO, so its changes are those of its id.
		public override AttrVector getBVHistory(int id, ValueType from, ValueType to, int source) { return history(null, id, from, to, source, false); }
		public override AttrVector getBVMovement(int id, ValueType from, ValueType to, int source) { return history(null, id, from, to, source, true); }

		/// <summary>
		/// The server's changes (OT.CHANGE_HISTORY) of the object id (PT.OBJECTID) meeting cnd, from
		/// the source (PT.SOURCE), made (PT.TIMESTAMP) from from to to (OLE dates or DateTimes); a
		/// movement is a change of the parent (PT.PROPERTY is PT.PARENT).
		/// </summary>
		AttrVector history(AttrCndFilter cnd, int id, ValueType from, ValueType to, int source, bool movement)
		{
			cnd = SEAPIQuery.Is(SEAPIQuery.Is(cnd, PT.OBJECTID, id), PT.SOURCE, source)[PT.TIMESTAMP].rg(date(from), date(to));
			return GetServer().get(OT.CHANGE_HISTORY, movement ? SEAPIQuery.Is(cnd, PT.PROPERTY, PT.PARENT) : cnd);
		}

		static object date(ValueType v) { return v is DateTime ? v : DateTime.FromOADate(Convert.ToDouble(v)); }
	}
}
