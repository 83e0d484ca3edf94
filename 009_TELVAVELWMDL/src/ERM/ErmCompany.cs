using System;
using System.Collections.Generic;
using NMDB;
using NMDBIDENTIF6lib;
using log4net;


namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Factory class for <see cref="ErmCompany"/>
	/// </summary>
    internal class ErmCompanyFactory : AbstractErmFactory
    {
		/// <summary>
		/// Gets the right object by id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public ErmCompany GetCompany(int id)
		{
			ErmCompany aDbObj = new ErmCompany();
			this.Get(id, aDbObj);
			return aDbObj;
		}

		/// <summary>
		/// Gets the object by name.
		/// </summary>
		/// <param name="name">The name of the company.</param>
		/// <returns></returns>
		public ErmCompany GetCompany(string name)
		{
			// If no company has this name, the new, unfilled object is returned rather than null,
			// so callers cannot check for null to detect a miss.
			ErmCompany retVal = new ErmCompany();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.ObjectType = retVal.GetNMDBObjectType();

				AttrCndFilter cnd = new AttrCndFilter();
				cnd[(int)NAMEATTRID.NAME].eq(name);
				AttrVector v = _srv.get(getFilter, cnd);

				AttrObject o = new AttrObject();
				if (v.Count > 0)
				{
					// When several companies share the name, only the first one returned is used.
					o = (AttrObject)v[0];
					retVal.SetNMDBObject(o);
				}
			}
			catch (Exception ex)
			{
				Log.Error("Exception", ex);
				// Unlike the other methods, this wraps the error in a new Exception carrying the
				// name; the original exception is kept as the inner exception.
				throw new Exception("Error in getting company parameter, name =" + name, ex);
			}
			return retVal;
		}

		/// <summary>
		/// Gets the right object list.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
		/// <returns></returns>
		public List<ErmCompany> GetCompanyList(int count, AttrCndFilter cnd)
		{        
			List<ErmCompany> aDbObjList = new List<ErmCompany>();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				// A count of 0 fetches all matching companies.
				getFilter.ObjectType = ErmCompany.NmdbObjectType;

				AttrVector v = _srv.get(getFilter, cnd);
				foreach (AttrObject o in v)
				{
					ErmCompany item = new ErmCompany();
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
        /// Gets the right object list as an array.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
        /// <returns></returns>
        public ErmCompany[] GetCompanyListAsArray(int count, AttrCndFilter cnd)
        {
            ErmCompany[] aDbObjList = null;
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                getFilter.ObjectType = ErmCompany.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
				// A zero-length array is returned when nothing matches.
				aDbObjList = new ErmCompany[v.Count];
                int index = 0;
                foreach (AttrObject o in v)
                {
                    ErmCompany item = new ErmCompany();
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
