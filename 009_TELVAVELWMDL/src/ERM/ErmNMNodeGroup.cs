using System;
using System.Collections.Generic;
using NMDB;
using NMDBIDENTIF6lib;
using log4net;


namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Factory class for <see cref="NMNodeGroup"/>.
	/// </summary>
    internal class NMNodeGroupFactory : AbstractErmFactory
    {
		/// <summary>
		/// Gets the right object by id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public NMNodeGroup GetNMNodeGroup(int id)
		{
            NMNodeGroup aDbObj = new NMNodeGroup();
			this.Get(id, aDbObj);
			return aDbObj;
		}

		/// <summary>
		/// Returns a list of <see cref="NMNodeGroup"/> for given objId and objType.
		/// </summary>
		/// <param name="nmObjId">NMObjectId.</param>
		/// <param name="nmObjType">NMObjectType.</param>
		/// <returns>List of <see cref="NMNodeGroup"/>.</returns>
		public List<NMNodeGroup> GetNMNodeGroupAsList(int nmObjId, int nmObjType)
        {
            // Both OBJ_ID and OBJ_TYPE must match, because the same object id can appear under
            // different object types.
            List<NMNodeGroup> aDbObjList = new List<NMNodeGroup>();
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.ObjectType = NMNodeGroup.NmdbObjectType;

                AttrCndFilter cnd = new AttrCndFilter();
                cnd[(int)NMNODEGROUPATTRID.OBJ_ID].eq(nmObjId);
                cnd[(int)NMNODEGROUPATTRID.OBJ_TYPE].eq(nmObjType);
                AttrVector v = _srv.get(getFilter, cnd);

                foreach (AttrObject o in v)
                {
                    NMNodeGroup item = new NMNodeGroup();
                    item.SetNMDBObject(o);
                    aDbObjList.Add(item);
                }
            }
            catch (Exception ex)
            {
                AbstractErmFactory.Log.Error("Exception", ex);
                throw;
            }

            return aDbObjList;
        }

		/// <summary>
		/// Returns the <see cref="NMNodeGroup"/> entry of the given node in the given group.
		/// </summary>
		/// <param name="nodeId">The node (contactgroup or personnot) ID.</param>
		/// <param name="groupRef">The group ID.</param>
		/// <returns>An object <see cref="NMNodeGroup"/>.</returns>
		public NMNodeGroup GetNMNodeGroup(int nodeId,
			int groupRef)
		{
			// The argument order changes here: groupRef becomes the group id and nodeId the object
			// id. The object type is fixed at 0, so only entries stored with type 0 are found.
			return this.GetNMNodeGroup(groupRef, nodeId, 0);
		}
						
		/// <summary>
		/// Returns a list of <see cref="NMNodeGroup"/> objects by the given conditions.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
		/// <returns></returns>
		public List<NMNodeGroup> GetNMNodeGroupList(int count, AttrCndFilter cnd)
        {
            List<NMNodeGroup> aDbObjList = new List<NMNodeGroup>();
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                getFilter.ObjectType = NMNodeGroup.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
                foreach (AttrObject o in v)
                {
                    NMNodeGroup item = new NMNodeGroup();
                    item.SetNMDBObject(o);
                    aDbObjList.Add(item);
                }
            }
            catch (Exception ex)
            {
                AbstractErmFactory.Log.Error("Exception", ex);
                throw;
            }

            return aDbObjList;
        }

		/// <summary>
		/// Returns a list of <see cref="NMNodeGroup"/> objects by the given conditions.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
		/// <returns></returns>
		public NMNodeGroup[] GetNMNodeGroupListAsArray(int count, AttrCndFilter cnd)
        {
            NMNodeGroup[] aDbObjList = null;
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                getFilter.ObjectType = NMNodeGroup.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
				// The array is sized from the result count; an empty result yields a zero-length
				// array.
				aDbObjList = new NMNodeGroup[v.Count];
                int index = 0;
                foreach (AttrObject o in v)
                {
                    NMNodeGroup item = new NMNodeGroup();
                    item.SetNMDBObject(o);
					aDbObjList[index++] = item;
                }
            }
            catch (Exception ex)
            {
                AbstractErmFactory.Log.Error("Exception", ex);
                throw;
            }
            return aDbObjList;
        }

		/// <summary>
		/// Returns the object IDs for given NMNodeGroup.
		/// </summary>
		/// <param name="groupId">The NMNodeGroup.</param>
		/// <param name="objType">The object type <see cref="GROUP_OT"/>.</param>
		/// <returns>An <see cref="AttrVector"/> with the object IDs.</returns>
		public AttrVector GetObjectIds(int groupId, GROUP_OT objType)
        {
            // Only the OBJ_ID attribute is requested, and create_prop_vector then reduces the
            // result to a vector of those ids.
            AttrGetFilter getFilter = new AttrGetFilter(
				new NMNodeGroup().GetNMDBObjectType(),
				((int)NMNODEGROUPATTRID.OBJ_ID));

            AttrCndFilter cnd = new AttrCndFilter();
            cnd[(int)NMNODEGROUPATTRID.NMNODEGROUP_OI].eq(groupId);
            // GROUP_OT is cast to int because the condition compares against the stored integer
            // type.
            cnd[(int)NMNODEGROUPATTRID.OBJ_TYPE].eq((int)objType);

            AttrVector v = _srv.get(getFilter, cnd);
            return v.create_prop_vector((int)NMNODEGROUPATTRID.OBJ_ID);
        }

		/// <summary>
		/// Gets the NMNodeGroup object by passing parameters.
		/// </summary>
		/// <param name="groupId"> OI of group object.</param>
		/// <param name="objId">NMNODEGROUP:OBJ_ID due to objecttype = GROUP_OT.CONTACTGROUP or GROUP_OT.CONTACTPERSON</param>
		/// <param name="objType"><see cref="GROUP_OT"/></param>
		/// <returns>Retrieved <see cref="NMNodeGroup"/> object</returns>
		public NMNodeGroup GetNMNodeGroup(int groupId, int objId, int objType)
		{
			AttrGetFilter getFilter = new AttrGetFilter();
			getFilter.ObjectType = new NMNodeGroup().GetNMDBObjectType();

			AttrCndFilter cnd = new AttrCndFilter();
			cnd[(int)NMNODEGROUPATTRID.NMNODEGROUP_OI].eq(groupId);
			cnd[(int)NMNODEGROUPATTRID.OBJ_ID].eq(objId);
			cnd[(int)NMNODEGROUPATTRID.OBJ_TYPE].eq(objType);

			// A count of 0 means no limit, so duplicate entries are fetched and can be detected
			// below.
			List<NMNodeGroup> aNMNodeGroupList = this.GetNMNodeGroupList(0, cnd);
			if (aNMNodeGroupList.Count == 0)
			{
				Logger.Log.Info("No item found for group id " + groupId + ", object id " + objId + " and object type " + objType);
				return null;
			}

			// Duplicates are only logged; the method still returns the first item rather than
			// failing.
			if (aNMNodeGroupList.Count > 1)
			{
				Logger.Log.Error("Error in getting NMNodeGroup entry: more than one item found for group id " + groupId + ", object id " + objId + " and object type " + objType);
			}

			// return only the first item
			return aNMNodeGroupList[0];
		}

		/// <summary>
		/// Returns NMNodeGroup NMId by passing parameters of NMNodeGroup object.
		/// </summary>
		/// <param name="groupId">NodeGroupId i.e. External id of GroupObject</param>
		/// <param name="objId">OBJ_ID (retrievable) from NMNodeGroup by passing others</param>
		/// <param name="objType">OBJ_TYPE (retrievable) from NMNodeGroup by passing others</param>
		/// <returns></returns>
		public int GetId(int groupId, int objId, int objType)
		{
			NMNodeGroup aNMNodeGroup = this.GetNMNodeGroup(groupId, objId, objType);
			// A missing entry returns 0, which callers must treat as "not found". The miss is
			// logged twice: at Info level in GetNMNodeGroup and at Error level here.
			if (aNMNodeGroup == null)
			{
				Logger.Log.Error("Error in getting NMNodeGroup entry: No item found for group id " + groupId + ", object id " + objId + " and object type " + objType);
				return 0;
			}

			return aNMNodeGroup.Nmid;
		}

		/// <summary>
		/// Inserts a range of <see cref="NMNodeGroup"/>s
		/// </summary>
		/// <param name="items">Array with items.</param>
		public void InsertNMNodeGroup(List<NMNodeGroup> items)
        {
            // The items are copied into a list of the base type because base.Insert takes
            // List<AbstractErm>; a null items list throws here before anything is inserted.
            List<AbstractErm> aDbObjList = new List<AbstractErm>(items.Count);
            foreach (NMNodeGroup item in items)
                aDbObjList.Add(item);

            base.Insert(aDbObjList);
        }
    }
}
