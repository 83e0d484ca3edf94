using System;
using System.Collections.Generic;

namespace CINEMA
{
    /// <summary>
    /// Managed state behind an AttrObject slot: the object type and the values by property id,
    /// kept in property id order.
    /// </summary>
    [Serializable]
    public class ObjectData
    {
        public int Type;
        public SortedList<int, object> Props = new SortedList<int, object>();
    }

    /// <summary>
    /// Managed state behind an AttrGetFilter slot.
    /// </summary>
    [Serializable]
    public class GetFilterData
    {
        public int Type;
        public int Top;
        public List<int> Props = new List<int>();
        public Dictionary<int, NMDB.AttrObject> PropOptions = new Dictionary<int, NMDB.AttrObject>();
        public List<KeyValuePair<int, NMDB.SORT>> SortList = new List<KeyValuePair<int, NMDB.SORT>>();
        public List<JoinData> Joins = new List<JoinData>();
        public SortedList<int, KeyValuePair<NMDB.AttrGetFilter, NMDB.AttrCndFilter>> SubFilters = new SortedList<int, KeyValuePair<NMDB.AttrGetFilter, NMDB.AttrCndFilter>>();

        [Serializable]
        public class JoinData
        {
            public int TargetProp, BindProp, UnionProp;
            public NMDB.AttrGetFilter What;
            public NMDB.AttrCndFilter Cond;
            public bool Flag;
        }
    }

    /// <summary>
    /// Managed state behind an AttrCndFilter slot: a leaf (Prop compared by Op with Value, a range up
    /// to Value2) or a
    /// node joining Items by AND or OR; Not negates either.
    /// </summary>
    [Serializable]
    public class CndData
    {
        public NMDB.CT Op;
        public int Prop;
        public object Value, Value2;
        public bool Or, Not;
        public List<CndData> Items = new List<CndData>();
    }

    /// <summary>
    /// Managed state behind an ObjectPred/ObjectPredEx slot: the compare keys, main key first, and
    /// the defaults a new key takes.
    /// </summary>
    [Serializable]
    public class PredData
    {
        public List<Key> Keys = new List<Key>();
        public Key Default = new Key();

        [Serializable]
        public class Key
        {
            public int Prop;
            public NativePredicate.PRED_TYPE Type = NativePredicate.PRED_TYPE.PT_INT;
            public bool StringSort;
            public NMDB.SCM Mode;
            public bool Desc;

            public Key With(int prop) { Key k = (Key)MemberwiseClone(); k.Prop = prop; k.Desc = false; return k; }
        }
    }
}
