using System;
using System.Collections.Generic;
using NMDB;
using log4net;

namespace TELVAVEL.WMDL.History
{
    internal class MOD_SubtypePropFactory : TELVAVEL.WMDL.ERM.AbstractErmFactory
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="MOD_SubtypePropFactory"/> class.
		/// </summary>
        public MOD_SubtypePropFactory()
            : base()
        {			
            // This factory opens its own connection through Common.Connect instead of relying on
            // the base constructor to set _srv.
            this._srv = Common.Connect();
        }

        /// <summary>
        /// Gets the Subtypeprop.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MOD_SubtypeProp GetMOD_SubtypeProp(int id)
        {
            MOD_SubtypeProp aDbObj = new MOD_SubtypeProp();
            this.Get(id, aDbObj);
            return aDbObj;
        }

		/// <summary>
		/// Returns a list of <see cref="MOD_SubtypeProp"/> objects by the given conditions.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
		/// <returns></returns>
		public List<MOD_SubtypeProp> GetMOD_SubtypePropList(int count, AttrCndFilter cnd)
		{        
			// A count of 0 is passed on as Top and fetches all matches; an empty result gives an
			// empty list, not null.
			List<MOD_SubtypeProp> aDbObjList = new List<MOD_SubtypeProp>();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
                getFilter.ObjectType = MOD_SubtypeProp.NmdbObjectType;

				AttrVector v = _srv.get(getFilter, cnd);
				foreach (AttrObject o in v)
				{
					MOD_SubtypeProp item = new MOD_SubtypeProp();
					item.SetNMDBObject(o);
					aDbObjList.Add(item);
				}
			}
			catch (Exception ex)
			{
				// The log call is fully qualified because this class sits in the History
				// namespace, outside ERM. The exception is rethrown unchanged.
				TELVAVEL.WMDL.ERM.AbstractErmFactory.Log.Error("Exception", ex);
				throw;
			}
			return aDbObjList;
		}

        /// <summary>
        /// Returns a list of <see cref="MOD_SubtypeProp"/> objects as an array by the given conditions.
        /// </summary>
        /// <param name="count">The number of objects to get. 0 = All.</param>
        /// <param name="cnd">The conditions to evaluate.</param>
        /// <returns></returns>
        public MOD_SubtypeProp[] GetMOD_SubtypePropListAsArray(int count, AttrCndFilter cnd)
        {
            MOD_SubtypeProp[] aDbObjList = null;
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                getFilter.ObjectType = MOD_SubtypeProp.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
				// Array length equals the result count, so each slot is filled exactly once by the
				// index below.
				aDbObjList = new MOD_SubtypeProp[v.Count];
                int index = 0;
                foreach (AttrObject o in v)
                {
					MOD_SubtypeProp item = new MOD_SubtypeProp();
                    item.SetNMDBObject(o);
                    aDbObjList[index++] = item;
                }
            }
            catch (Exception ex)
            {
                TELVAVEL.WMDL.ERM.AbstractErmFactory.Log.Error("Exception", ex);
                throw;
            }
            return aDbObjList;
        }
    }
}
