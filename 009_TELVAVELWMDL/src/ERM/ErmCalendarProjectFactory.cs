using System;
using System.Collections.Generic;
using NMDB;
using NMDBIDENTIF6lib;
using log4net;


namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Factory for the <see cref="ErmCalendarProject"/> objects.
	/// </summary>
    internal class ErmCalendarProjectFactory : AbstractErmFactory
    {
		/// <summary>
		/// Gets the right object by id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public ErmCalendarProject GetCalendarProject(int id)
		{
			ErmCalendarProject aDbObj = new ErmCalendarProject();
			this.Get(id, aDbObj);
			return aDbObj;
		}

		/// <summary>
		/// Gets the right object list.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
		/// <returns></returns>
		public List<ErmCalendarProject> GetCalendarProjectList(int count, AttrCndFilter cnd)
		{        
			// A count of 0 means all matches; the list is never null on success.
			List<ErmCalendarProject> aDbObjList = new List<ErmCalendarProject>();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				getFilter.ObjectType = ErmCalendarProject.NmdbObjectType;

				AttrVector v = _srv.get(getFilter, cnd);
				foreach (AttrObject o in v)
				{
					ErmCalendarProject item = new ErmCalendarProject();
					item.SetNMDBObject(o);
					aDbObjList.Add(item);
				}
			}
			catch (Exception ex)
			{
				// Errors are logged and rethrown unchanged so the caller handles them.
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
        public ErmCalendarProject[] GetCalendarProjectListAsArray(int count, AttrCndFilter cnd)
        {
            ErmCalendarProject[] aDbObjList = null;
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                getFilter.ObjectType = ErmCalendarProject.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
				// The array is sized from the result count; if nothing matches, it has length
				// zero.
				aDbObjList = new ErmCalendarProject[v.Count];
                int index = 0;
                foreach (AttrObject o in v)
                {
                    ErmCalendarProject item = new ErmCalendarProject();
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
    }
}
