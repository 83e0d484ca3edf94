/*
 * Passes a statement reference to a system object built on a connection opened at construction,
 * and turns each returned object into an item list.
 */
using NMDB;
using System.Collections.Generic;

namespace TELVAVEL.WMDL
{
    public class GenericSQLInterface
    {
        internal NMDB.Server srv = null;
        internal WPSystem system = null;

        public GenericSQLInterface()
        {
            // The connection and the system object are created once per instance and reused by
            // every call.
            srv = Common.Connect();
            system = new WPSystem(srv);
        }

        public List<IdNameStrValueItem> getSQLbyDBServer(string sqlstmtref)
        {
            List<IdNameStrValueItem> mlist = new List<IdNameStrValueItem>();
            AttrVector result = system.execute(sqlstmtref, 0, null);
            foreach (AttrObject item in result)
            {
                var mitem = new IdNameStrValueItem();
                mitem.id = (int)item.Id;
                // The name and the value both hold the string form of the returned object's
                // values.
                mitem.value = mitem.name = item.Values.ToString();
                mlist.Add(mitem);
            }
            return mlist;
        }
    }
}
