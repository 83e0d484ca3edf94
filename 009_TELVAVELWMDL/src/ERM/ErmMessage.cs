using System;
using System.Collections.Generic;
using NMDB;
using NMDBIDENTIF6lib;
using log4net;


namespace TELVAVEL.WMDL.ERM
{
	/// <summary>
	/// Factory class for <see cref="ErmMessage"/>
	/// </summary>
    internal class ErmMessageFactory : AbstractErmFactory
    {
		/// <summary>
		/// Gets the right object by id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public ErmMessage GetMessage(int id)
		{
			ErmMessage aDbObj = new ErmMessage();
			this.Get(id, aDbObj);
			return aDbObj;
		}

		/// <summary>
		/// Gets the right object list.
		/// </summary>
		/// <param name="count">The number of objects to get. 0 = All.</param>
		/// <param name="cnd">The conditions to evaluate.</param>
		/// <returns></returns>
		public List<ErmMessage> GetMessageList(int count, AttrCndFilter cnd)
		{        
			// Top is set to count, where 0 means all; an empty result returns an empty list, never
			// null.
			List<ErmMessage> aDbObjList = new List<ErmMessage>();
			try
			{
				AttrGetFilter getFilter = new AttrGetFilter();
				getFilter.Top = count;
				getFilter.ObjectType = ErmMessage.NmdbObjectType;

				AttrVector v = _srv.get(getFilter, cnd);
				foreach (AttrObject o in v)
				{
					ErmMessage item = new ErmMessage();
					item.SetNMDBObject(o);
					aDbObjList.Add(item);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged, then rethrown with its original stack trace.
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
        public ErmMessage[] GetMessageListAsArray(int count, AttrCndFilter cnd)
        {
            ErmMessage[] aDbObjList = null;
            try
            {
                AttrGetFilter getFilter = new AttrGetFilter();
                getFilter.Top = count;
                getFilter.ObjectType = ErmMessage.NmdbObjectType;

                AttrVector v = _srv.get(getFilter, cnd);
				// The array length comes from v.Count, so the running index cannot go past the end
				// while the vector's enumeration matches its count.
				aDbObjList = new ErmMessage[v.Count];
                int index = 0;
                foreach (AttrObject o in v)
                {
                    ErmMessage item = new ErmMessage();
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
