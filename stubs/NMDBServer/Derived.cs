// Stand-in for the NMDB shared-buffer server: the fields it adds to the objects of its buffers,
// derived from the stored objects when a buffer hands them out (none of them is stored).
//
// A managed object (OT.SUBTYPE):
//   SHORT_TITLE 37272        its name (16)
//   TYPE_AS_STRING 36866     the name of its class (the OT.CLASS_SUBTYPE object its 1569 names), else ""
//   ICON 1538                when it has no icon of its own, the icon of its class, else ""
//   SUBTYPE_PROP 8483        its property rows (the OT.SUBTYPE_PROP objects whose 1569 is its id),
//                            each source (1628) one run, in ascending order
//   SUBTYPE_PROP_DEF 37307   those rows whose property class (261) its class has (an
//                            OT.CLASS_PROPERTY_SUBTYPE_CONFIG object with 1569 = its class, 261 = that
//                            class), by the name of their class, so each class is one run
// A property row (OT.SUBTYPE_PROP), in those lists or in a buffer of its own:
//   PROPERTY_AS_STRING 37222 the name (16) of its property class (the OT.CLASS_PROPERTY its 261 names)
//   EFF_VALUE 37253          its value (1312) as text
//   unit 1613                the unit of its property class for the class of its managed object: the
//                            config's 1613, else the property class's, else 0
// A change of a property row is a change of its managed object too (ManagedObjectOf).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NMDBServer
{
    public partial class Store
    {
        const int SUBTYPE = 8480, SUBTYPE_PROP = 8490, CLASS_SUBTYPE = 24704, CLASS_PROPERTY = 24832, CLASS_PROPERTY_SUBTYPE_CONFIG = 24928;
        const int NAME = 16, ICON = 1538, VALUE = 1312, SOURCE = 1628, PROPERTY = 261, UNIT = 1613;
        const int CLASS = 1569; // PT.SUBTYPE: a managed object's class, a row's managed object, a config's class

        /// <summary>c, a copy of a stored object, with the fields the server derives for it.</summary>
        StoredObject Derived(StoredObject c)
        {
            if (c.Type == SUBTYPE)
            {
                object cls = Value(c, CLASS);
                Copy(c, VELVENIA.PT.SHORT_TITLE, c, NAME);
                c.Props[VELVENIA.PT.TYPE_AS_STRING] = Value(Find(CLASS_SUBTYPE, cls), NAME) ?? "";
                if (!c.Props.ContainsKey(ICON)) c.Props[ICON] = Value(Find(CLASS_SUBTYPE, cls), ICON) ?? "";
                List<StoredObject> rows = _objects.Where(o => o.Type == SUBTYPE_PROP && Equals(Value(o, CLASS), c.Id))
                    .OrderBy(o => Value(o, SOURCE) as int? ?? 0).Select(o => Row(o.Clone(), cls)).ToList();
                c.Props[VELVENIA.PT.SUBTYPE_PROP] = rows;
                c.Props[VELVENIA.PT.SUBTYPE_PROP_DEF] = rows.Where(r => Config(cls, Value(r, PROPERTY)) != null).OrderBy(r => Value(r, VELVENIA.PT.PROPERTY_AS_STRING) as string, StringComparer.Ordinal).ToList();
            }
            else if (c.Type == SUBTYPE_PROP)
                Row(c, Value(Find(SUBTYPE, Value(c, CLASS)), CLASS));
            return c;
        }

        /// <summary>The managed object whose property row r is, with its derived fields; null when r is no row or its object is gone.</summary>
        public StoredObject ManagedObjectOf(StoredObject r)
        {
            lock (_lock)
            {
                StoredObject mo = r.Type == SUBTYPE_PROP ? Find(SUBTYPE, Value(r, CLASS)) : null;
                return mo == null ? null : Derived(mo.Clone());
            }
        }

        StoredObject Row(StoredObject r, object moClass)
        {
            StoredObject pc = Find(CLASS_PROPERTY, Value(r, PROPERTY));
            Copy(r, VELVENIA.PT.PROPERTY_AS_STRING, pc, NAME);
            if (r.Props.ContainsKey(VALUE)) r.Props[VELVENIA.PT.EFF_VALUE] = Convert.ToString(r.Props[VALUE], CultureInfo.InvariantCulture);
            r.Props[UNIT] = Value(Config(moClass, Value(r, PROPERTY)), UNIT) ?? Value(pc, UNIT) ?? 0;
            return r;
        }

        StoredObject Config(object moClass, object propClass)
        {
            return _objects.FirstOrDefault(o => o.Type == CLASS_PROPERTY_SUBTYPE_CONFIG && Equals(Value(o, CLASS), moClass) && Equals(Value(o, PROPERTY), propClass));
        }

        StoredObject Find(int type, object id)
        {
            StoredObject o;
            return id is int && _byId.TryGetValue((int)id, out o) && o.Type == type ? o : null;
        }

        static object Value(StoredObject o, int pt)
        {
            object v;
            return o != null && o.Props.TryGetValue(pt, out v) ? v : null;
        }

        static void Copy(StoredObject to, int pt, StoredObject from, int fromPt)
        {
            object v = Value(from, fromPt);
            if (v != null) to.Props[pt] = v;
        }
    }
}
