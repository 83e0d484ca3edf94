using System;
using System.Collections.Generic;
using NMDB;
using NMDBIDENTIF6lib;
using log4net;


namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Contains member variables and methods for accessing and manipulating database data. This class is inherited from <see cref="AbstractErmFactory"/>.
	/// </summary>
    internal class ErmCalendarentryFactory : AbstractErmFactory
    {
        /// <summary>
        /// Returns the ERM_CALENDARENTRY object by assigning the specified object id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public ErmCalendarentry GetCalendarentry(int id)
        {
            // Get fills the new object in place; the object is returned even if Get finds no
            // record for this id.
            ErmCalendarentry aDbObj = new ErmCalendarentry();
            this.Get(id, aDbObj);
            return aDbObj;
        }

        /// <summary>
        /// Returns a list of <see cref="ErmCalendarentry"/> objects by the given conditions.
        /// </summary>
        /// <param name="count">The number of objects to get. 0 = All.</param>
        /// <param name="cnd">The conditions to evaluate.</param>
        /// <returns></returns>
        public List<ErmCalendarentry> GetCalendarentryList(int count, AttrCndFilter cnd)
        {
            List<ErmCalendarentry> aDbObjList = new List<ErmCalendarentry>();
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                // Top is taken from count; 0 returns every entry matching cnd.
                getFilter.ObjectType = ErmCalendarentry.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
                foreach (AttrObject o in v)
                {
                    ErmCalendarentry item = new ErmCalendarentry();
                    item.SetNMDBObject(o);
                    aDbObjList.Add(item);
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
		/// Returns a list of <see cref="ErmCalendarentry"/> objects by the given conditions.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
		/// <returns></returns>
		public ErmCalendarentry[] GetCalendarentryListAsArray(int count, AttrCndFilter cnd)
        {
			ErmCalendarentry[] aDbObjList = null;
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                getFilter.ObjectType = ErmCalendarentry.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
				// Sizing from v.Count lets the loop fill the array by index; an empty result gives
				// an empty array, not null.
				aDbObjList = new ErmCalendarentry[v.Count];
                int index = 0;
                foreach (AttrObject o in v)
                {
					ErmCalendarentry item = new ErmCalendarentry();         
                    item.SetNMDBObject(o);
                    aDbObjList[index++] = item;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before being rethrown so the failure is recorded even if
                // the caller swallows it.
                Log.Error("Exception", ex);
                throw;
            }
            return aDbObjList;
        }
    }
}
