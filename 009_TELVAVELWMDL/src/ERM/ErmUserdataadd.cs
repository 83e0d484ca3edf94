using System;
using System.Collections.Generic;
using NMDB;
using NMDBIDENTIF6lib;
using log4net;


namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Factory class for <see cref="ErmUserdataadd"/>
	/// </summary>
    internal class ErmUserdataaddFactory : AbstractErmFactory
    {
		/// <summary>
		/// Gets the right object by id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public ErmUserdataadd GetUserdataadd(int id)
		{
			// The object is created before the lookup so that Get can fill it in place; what it
			// holds when no record has this id depends on Get.
			ErmUserdataadd aDbObj = new ErmUserdataadd();
			this.Get(id, aDbObj);
			return aDbObj;
		}

		/// <summary>
		/// Gets the right object list.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
		/// <returns></returns>
		public List<ErmUserdataadd> GetUserdataaddList(int count, AttrCndFilter cnd)
		{        
			List<ErmUserdataadd> aDbObjList = new List<ErmUserdataadd>();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
                getFilter.ObjectType = ErmUserdataadd.NmdbObjectType;

				// An empty result is not an error: the loop is skipped and an empty list is
				// returned, never null.
				AttrVector v = _srv.get(getFilter, cnd);
				foreach (AttrObject o in v)
				{
					ErmUserdataadd item = new ErmUserdataadd();
					item.SetNMDBObject(o);
					aDbObjList.Add(item);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged here and rethrown unchanged, so callers still see the
				// original stack trace.
				Log.Error("Exception", ex);
				throw;
			}
			return aDbObjList;
		}

        /// <summary>
        /// Gets the right object list as an array.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
        /// <returns></returns>
        public ErmUserdataadd[] GetUserdataaddListAsArray(int count, AttrCndFilter cnd)
        {
            ErmUserdataadd[] aDbObjList = null;
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                getFilter.ObjectType = ErmUserdataadd.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
				// The array is sized from the result count, so an empty result gives a zero-length
				// array rather than null.
				aDbObjList = new ErmUserdataadd[v.Count];
                int index = 0;
                foreach (AttrObject o in v)
                {
                    ErmUserdataadd item = new ErmUserdataadd();
                    item.SetNMDBObject(o);
                    aDbObjList[index++] = item;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Exception", ex);
                throw;
            }
            return aDbObjList;
        }

		/// <summary>
		/// Returns the ID of the first user defined added group the given user defined group belongs to.
		/// </summary>
		/// <param name="userdataref">Id of the user defined.</param>
		/// <returns>ID da unique user defined added group of the given user defined group</returns>
		public int GetUserdataaddId(int userdataref)
		{
			int retval = 0;
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.ObjectType = ErmUserdataadd.NmdbObjectType;
				AttrCndFilter cnd = new AttrCndFilter();
				// Several records may match; only the first one returned is used, and no order is
				// requested.
				cnd[(int)sUSERDATAADDATTRID.USERDATAREF].eq(userdataref);
				AttrVector v = _srv.get(getFilter, cnd);
				AttrObject o = new AttrObject();
				if (v.Count > 0)
				{
					o = (AttrObject)v[0];
					// This returns the record's own NMID, not the group reference it was searched
					// by.
					retval = (int)o[(int)PROPID.NMID];
				}
			}
			catch (Exception ex)
			{
				Log.Error("Exception", ex);
				throw;
			}
			return retval;
		}

		/// <summary>
		/// Returns the ID of the unique user defined added to the user defined group with the given CUSTOMERNO.
		/// </summary>
		/// <param name="customerno">The CUSTOMERNO</param>
		/// <returns>ID of the unique user defined added group to the customer user defined.</returns>
		public int GetUserdataaddCustomerno(string customerno)
		{
			// Zero is returned when no record matches, so a caller cannot tell "not found" from a
			// real id of zero.
			int retval = 0;
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.ObjectType = ErmUserdataadd.NmdbObjectType;
				AttrCndFilter cnd = new AttrCndFilter();
				cnd[(int)sUSERDATAADDATTRID.CA_GA_CUSTOMERNO].eq(customerno);
				AttrVector v = _srv.get(getFilter, cnd);
				AttrObject o = new AttrObject();
				if (v.Count > 0)
				{
					o = (AttrObject)v[0];
					// Unlike GetUserdataaddId, this returns the USERDATAREF attribute of the first
					// match, not its NMID.
					retval = (int)o[(int)sUSERDATAADDATTRID.USERDATAREF];
				}
			}
			catch (Exception ex)
			{
				Log.Error("Exception", ex);
				throw;
			}
			return retval;
		}
    }
}
