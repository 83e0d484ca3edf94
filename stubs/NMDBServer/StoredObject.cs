// Stand-in for the NMDB database and shared-buffer server: one stored object as the server keeps it.
using System;
using System.Collections.Generic;

namespace NMDBServer
{
    /// <summary>
    /// An object of the store: its object type (NMDB.OT), its id (property 1, VELVENIA.PT.ID; not held
    /// in Props) and its property values by property id. A value is an int, long, double, string, bool,
    /// DateTime, Guid, byte[], a nested StoredObject or a List&lt;StoredObject&gt;.
    /// </summary>
    public class StoredObject
    {
        public int Type;
        public int Id;
        public Dictionary<int, object> Props = new Dictionary<int, object>();

        public StoredObject() { }
        public StoredObject(int type, int id = 0) { Type = type; Id = id; }

        /// <summary>A deep copy: nested objects, lists and byte arrays are copied too.</summary>
        public StoredObject Clone()
        {
            var c = new StoredObject(Type, Id);
            foreach (var p in Props) c.Props[p.Key] = CloneValue(p.Value);
            return c;
        }

        internal static object CloneValue(object v)
        {
            if (v is StoredObject o) return o.Clone();
            if (v is List<StoredObject> l) return l.ConvertAll(x => x?.Clone());
            if (v is byte[] b) return b.Clone();
            return v;
        }
    }
}
