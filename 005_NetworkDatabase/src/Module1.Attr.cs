using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using NMDB;
using CINEMA;

/// <summary>
/// The attribute model's native side: every CINEMA attribute is a block of native memory whose
/// first 8 bytes hold a GCHandle to its managed state (CINEMA/AttrData.cs). A vector's state is a
/// List of values; values are int, long, double, bool, string, DateTime, Guid, byte[], null or the
/// NMDB wrappers of nested attributes.
/// </summary>
internal unsafe partial class Module1
{
    internal static void* NewSlot(object state, int size)
    {
        byte* p = (byte*)Marshal.AllocHGlobal(size);
        for (int i = 0; i < size; i++) p[i] = 0;
        *(long*)p = ((IntPtr)GCHandle.Alloc(state)).ToInt64();
        return p;
    }

    internal static object Target(void* p)
    {
        return ((GCHandle)new IntPtr(*(long*)p)).Target;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; the memory itself goes with delete.
    /// </summary>
    internal static void destruct(void* p)
    {
        if (p != null && *(long*)p != 0L)
        {
            ((GCHandle)new IntPtr(*(long*)p)).Free();
            *(long*)p = 0L;
        }
    }

    internal static void delete(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    internal static void destruct(NativeBuffer* p) { destruct((void*)p); }

    internal static void ReleaseSlot(void* p)
    {
        destruct(p);
        delete(p);
    }

    internal static void ddy(CINEMA.AttrGetFilter* b) { destruct(b); }
    internal static void ddq(CINEMA.AttrCndFilter* b) { destruct(b); }
    internal static void ejn(std.NativeBuffer* b) { destruct(b); }

    /// <summary>
    /// A deep copy of an attribute's state, as the wrappers' Clone and CloneValue make it.
    /// </summary>
    internal static object CloneState(object s)
    {
        if (s is ObjectData o)
        {
            ObjectData r = new ObjectData { Type = o.Type };
            foreach (KeyValuePair<int, object> kv in o.Props) r.Props.Add(kv.Key, CloneValue(kv.Value));
            return r;
        }
        if (s is List<object> v)
        {
            List<object> r = new List<object>(v.Count);
            foreach (object x in v) r.Add(CloneValue(x));
            return r;
        }
        if (s is CndData c)
        {
            CndData r = (CndData)CloneMembers(c);
            r.Items = c.Items.ConvertAll(i => (CndData)CloneState(i));
            return r;
        }
        if (s is PredData p)
        {
            PredData r = new PredData { Default = p.Default.With(p.Default.Prop) };
            foreach (PredData.Key k in p.Keys)
            {
                PredData.Key n = k.With(k.Prop);
                n.Desc = k.Desc;
                r.Keys.Add(n);
            }
            return r;
        }
        if (s is GetFilterData g)
        {
            GetFilterData r = new GetFilterData { Type = g.Type, Top = g.Top, Props = new List<int>(g.Props) };
            r.SortList = new List<KeyValuePair<int, SORT>>(g.SortList);
            r.Joins = g.Joins.ConvertAll(j => new GetFilterData.JoinData { TargetProp = j.TargetProp, BindProp = j.BindProp, UnionProp = j.UnionProp, What = (NMDB.AttrGetFilter)j.What.Clone(), Cond = (NMDB.AttrCndFilter)j.Cond.Clone(), Flag = j.Flag });
            foreach (KeyValuePair<int, NMDB.AttrObject> kv in g.PropOptions) r.PropOptions[kv.Key] = (NMDB.AttrObject)kv.Value.Clone();
            foreach (var kv in g.SubFilters) r.SubFilters.Add(kv.Key, new KeyValuePair<NMDB.AttrGetFilter, NMDB.AttrCndFilter>((NMDB.AttrGetFilter)kv.Value.Key.Clone(), (NMDB.AttrCndFilter)kv.Value.Value.Clone()));
            return r;
        }
        return s;
    }

    static object CloneMembers(object o)
    {
        System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        return typeof(object).GetMethod("MemberwiseClone", flags).Invoke(o, null);
    }

    internal static object CloneValue(object v)
    {
        if (v is NMDB.Attribute a) return Adopt(NewSlot(CloneState(Target(a.NativePtr)), 8));
        if (v is byte[] b) return b.Clone();
        return v;
    }

    // ---- objects ----

    internal static CINEMA.AttrObject* NewAttrObject(int ot)
    {
        return (CINEMA.AttrObject*)NewSlot(new ObjectData { Type = ot }, 8);
    }

    internal static ObjectData Obj(CINEMA.AttrObject* p) { return (ObjectData)Target(p); }
    internal static List<object> Vec(CINEMA.AttrVector* p) { return (List<object>)Target(p); }

    /// <summary>
    /// A second slot of the given size with its own handle to the same state, as GcHandleSlot.CopyFrom
    /// does; the wrapper built on it shares the state but frees only its own slot.
    /// </summary>
    internal static void* ShareSlot(void* p, int size) { return NewSlot(Target(p), size); }

    /// <summary>
    /// The value of a property, null when the object lacks it (where the indexer gives DBNull.Value).
    /// </summary>
    internal static object GetProp(CINEMA.AttrObject* p, int pt)
    {
        object v;
        Obj(p).Props.TryGetValue(pt, out v);
        return v;
    }

    internal static void SetProp(CINEMA.AttrObject* p, int pt, object v)
    {
        if (v is Enum) v = Convert.ToInt32(v);
        Obj(p).Props[pt] = v;
    }

    /// <summary>
    /// get: a property the object lacks is an error of the attribute library.
    /// </summary>
    internal static object GetPropChecked(CINEMA.AttrObject* p, int pt)
    {
        object v;
        if (!Obj(p).Props.TryGetValue(pt, out v))
            throw new NMException((int)Error.UNKNOWN, "property " + pt + " not found");
        return v;
    }

    // ---- value order (the SCM modes) ----

    static bool IsNumber(object v)
    {
        return v is int || v is long || v is double || v is short || v is byte || v is float || v is decimal || v is uint || v is ulong;
    }

    static string Alnum(string s)
    {
        StringBuilder sb = new StringBuilder(s.Length);
        foreach (char ch in s) if (char.IsLetterOrDigit(ch)) sb.Append(ch);
        return sb.ToString();
    }

    /// <summary>
    /// The number a text begins with, as the C runtime reads it (leading blanks, a sign, digits and
    /// for doubles a fraction and exponent); 0 when it begins with none.
    /// </summary>
    static double ParseNumber(string s, bool fraction)
    {
        Match m = Regex.Match(s, fraction ? @"^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?" : @"^\s*[-+]?\d+");
        double r;
        return m.Success && double.TryParse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out r) ? r : 0;
    }

    static int ParseInt(string s) { return (int)Math.Max(int.MinValue, Math.Min(int.MaxValue, ParseNumber(s, false))); }
    static long ParseLong(string s) { return (long)ParseNumber(s, false); }
    static double ParseDouble(string s) { return ParseNumber(s, true); }

    /// <summary>
    /// Compares two strings in one SCM mode. NONE is ordinal; IGNORE ignores case; CAPITAL_FIRST and
    /// CAPITAL_LAST ignore case and then put the upper or the lower case first; FORCE_* compare the
    /// numbers the strings hold (0 when none); the ALNUM modes first drop all but letters and digits.
    /// </summary>
    internal static int CompareStrings(string a, string b, SCM mode)
    {
        switch (mode)
        {
            case SCM.FORCE_INTEGER: return ParseInt(a).CompareTo(ParseInt(b));
            case SCM.FORCE_INTEGER64: return ParseLong(a).CompareTo(ParseLong(b));
            case SCM.FORCE_DOUBLE: return ParseDouble(a).CompareTo(ParseDouble(b));
            case SCM.IGNORE_CASE_ALNUM: return CompareStrings(Alnum(a), Alnum(b), SCM.IGNORE);
            case SCM.CAPITAL_FIRST_ALNUM: return CompareStrings(Alnum(a), Alnum(b), SCM.CAPITAL_FIRST);
            case SCM.CAPITAL_LAST_ALNUM: return CompareStrings(Alnum(a), Alnum(b), SCM.CAPITAL_LAST);
            case SCM.NONE: return Math.Sign(string.CompareOrdinal(a, b));
        }
        int r = Math.Sign(string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
        if (r != 0 || mode == SCM.IGNORE) return r;
        for (int i = 0; i < a.Length; i++)
            if (a[i] != b[i]) return (char.IsUpper(a[i]) == (mode == SCM.CAPITAL_FIRST)) ? -1 : 1;
        return 0;
    }

    static string Str(object v) { return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture); }

    static int TypeRank(object v)
    {
        if (v == null) return 0;
        if (IsNumber(v) || v is bool) return 1;
        if (v is string) return 2;
        if (v is DateTime) return 3;
        if (v is Guid) return 4;
        if (v is byte[]) return 5;
        if (v is NMDB.AttrObject) return 6;
        return 7;
    }

    /// <summary>
    /// The order of two values under a compare type: PT_INT, PT_INT64 and PT_DOUBLE compare the
    /// numbers (strings parsed), PT_STRING and PT_DATE the text and the date, BEST_GUESS goes by
    /// the values themselves (nulls first, numbers by value, strings in the SCM mode, objects by id).
    /// </summary>
    internal static int CompareValues(object a, object b, NativePredicate.PRED_TYPE type, SCM mode)
    {
        if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
        switch (type)
        {
            case NativePredicate.PRED_TYPE.PT_INT: return ToLong(a, SCM.FORCE_INTEGER).CompareTo(ToLong(b, SCM.FORCE_INTEGER));
            case NativePredicate.PRED_TYPE.PT_INT64: return ToLong(a, SCM.FORCE_INTEGER64).CompareTo(ToLong(b, SCM.FORCE_INTEGER64));
            case NativePredicate.PRED_TYPE.PT_DOUBLE: return ToDouble(a).CompareTo(ToDouble(b));
            case NativePredicate.PRED_TYPE.PT_STRING: return CompareStrings(Str(a), Str(b), mode);
            case NativePredicate.PRED_TYPE.PT_DATE:
                return Convert.ToDateTime(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDateTime(b, CultureInfo.InvariantCulture));
        }
        if (a is string sa && b is string sb) return CompareStrings(sa, sb, mode);
        if ((IsNumber(a) || a is bool) && (IsNumber(b) || b is bool)) return ToDouble(a).CompareTo(ToDouble(b));
        int ra = TypeRank(a), rb = TypeRank(b);
        if (ra != rb) return ra.CompareTo(rb);
        if (a is DateTime da) return da.CompareTo((DateTime)b);
        if (a is Guid ga) return ga.CompareTo((Guid)b);
        if (a is NMDB.AttrObject oa) return CompareValues(GetProp(oa.Attr, 1), GetProp(((NMDB.AttrObject)b).Attr, 1), type, mode);
        if (a is byte[] ba) return CompareStrings(Convert.ToBase64String(ba), Convert.ToBase64String((byte[])b), SCM.NONE);
        return CompareStrings(a.ToString(), b.ToString(), mode);
    }

    static long ToLong(object v, SCM mode)
    {
        if (v is string s) return mode == SCM.FORCE_INTEGER ? ParseInt(s) : ParseLong(s);
        return Convert.ToInt64(v, CultureInfo.InvariantCulture);
    }

    static double ToDouble(object v) { return v is string s ? ParseDouble(s) : Convert.ToDouble(v, CultureInfo.InvariantCulture); }

    internal static bool ValuesEqual(object a, object b)
    {
        if (a is NMDB.AttrObject oa && b is NMDB.AttrObject ob) return ObjectsEqual(Obj(oa.Attr), Obj(ob.Attr));
        if (a is NMDB.AttrVector va && b is NMDB.AttrVector vb)
        {
            // Element by element: the order ranks objects by id alone, so it can't tell them apart.
            List<object> x = Vec(va.Attr), y = Vec(vb.Attr);
            if (x.Count != y.Count) return false;
            for (int i = 0; i < x.Count; i++)
                if (!ValuesEqual(x[i], y[i])) return false;
            return true;
        }
        if (a is byte[] xa && b is byte[] xb) return Convert.ToBase64String(xa) == Convert.ToBase64String(xb);
        return CompareValues(a, b, NativePredicate.PRED_TYPE.BEST_GUESS, SCM.NONE) == 0 && TypeRank(a) == TypeRank(b);
    }

    internal static bool ObjectsEqual(ObjectData a, ObjectData b)
    {
        if (a == b) return true;
        if (a.Type != b.Type || a.Props.Count != b.Props.Count) return false;
        for (int i = 0; i < a.Props.Count; i++)
            if (a.Props.Keys[i] != b.Props.Keys[i] || !ValuesEqual(a.Props.Values[i], b.Props.Values[i])) return false;
        return true;
    }

    /// <summary>
    /// Element by element; a vector that is a prefix of the other is the smaller.
    /// </summary>
    internal static int CompareVectors(List<object> a, List<object> b)
    {
        for (int i = 0; i < a.Count && i < b.Count; i++)
        {
            int r = ValuesEqual(a[i], b[i]) ? 0 : CompareValues(a[i], b[i], NativePredicate.PRED_TYPE.BEST_GUESS, SCM.NONE);
            if (r != 0) return r;
        }
        return a.Count.CompareTo(b.Count);
    }

    // ---- vectors ----

    internal static CINEMA.AttrVector* NewAttrVector() { return (CINEMA.AttrVector*)NewSlot(new List<object>(), 8); }

    /// <summary>
    /// The default order of a vector, the one sort() sorts in (fge ascending, case ignored): find,
    /// insert_sorted and erase_sorted without a comparer use it.
    /// </summary>
    internal static readonly IComparer DefaultOrder = new ValueComparer((SCM)CINEMA.STRING_CASE_MODE.CASE_INSENSITIVE, false);

    /// <summary>
    /// Sorts the values in the default order (fge), strings in the case mode given.
    /// </summary>
    internal static void fge(CINEMA.AttrVector* v, bool descending, CINEMA.STRING_CASE_MODE mode)
    {
        SortVector(v, new ValueComparer((SCM)mode, descending));
    }

    internal static void SortVector(CINEMA.AttrVector* v, IComparer cmp)
    {
        List<object> l = Vec(v);
        object[] a = l.ToArray();
        // A stable sort: equal values keep their order.
        int[] idx = new int[a.Length];
        for (int i = 0; i < idx.Length; i++) idx[i] = i;
        Array.Sort(idx, (x, y) =>
        {
            int r = cmp.Compare(a[x], a[y]);
            return r != 0 ? r : x.CompareTo(y);
        });
        for (int i = 0; i < idx.Length; i++) l[i] = a[idx[i]];
    }

    internal class ValueComparer : IComparer
    {
        readonly SCM _mode;
        readonly bool _desc;

        public ValueComparer(SCM mode, bool desc)
        {
            _mode = mode;
            _desc = desc;
        }

        public int Compare(object x, object y)
        {
            int r = CompareValues(x, y, NativePredicate.PRED_TYPE.BEST_GUESS, _mode);
            return _desc ? -r : r;
        }
    }

    /// <summary>
    /// Binary search of a sorted vector. Found: its position. Not found: -1, or with find_pos the
    /// position where it would be inserted, as ~pos.
    /// </summary>
    internal static int FindSorted(CINEMA.AttrVector* v, object value, bool find_pos, IComparer cmp)
    {
        List<object> l = Vec(v);
        int lo = 0, hi = l.Count - 1;
        while (lo <= hi)
        {
            int mid = (lo + hi) / 2;
            int r = cmp.Compare(l[mid], value);
            if (r == 0) return mid;
            if (r < 0) lo = mid + 1;
            else hi = mid - 1;
        }
        return find_pos ? ~lo : -1;
    }

    /// <summary>
    /// Inserts into a sorted vector at its place; an equal value already there is replaced only
    /// when replace is set, and nothing is inserted then.
    /// </summary>
    internal static NMDB.InsertResult InsertSorted(CINEMA.AttrVector* v, object value, bool replace, IComparer cmp)
    {
        int pos = FindSorted(v, value, true, cmp);
        if (pos >= 0)
        {
            if (replace) Vec(v)[pos] = value;
            return new NMDB.InsertResult(pos, false);
        }
        Vec(v).Insert(~pos, value);
        return new NMDB.InsertResult(~pos, true);
    }

    /// <summary>
    /// Removes from a vector sorted in the default order every value of val (ems); returns how many
    /// went.
    /// </summary>
    internal static int ems(CINEMA.AttrVector* v, CINEMA.AttrVector* val, std.qa cmp)
    {
        int n = 0;
        foreach (object x in Vec(val))
        {
            int pos = FindSorted(v, x, false, DefaultOrder);
            if (pos >= 0)
            {
                Vec(v).RemoveAt(pos);
                n++;
            }
        }
        return n;
    }

    static object IdOf(object o) { return o is NMDB.AttrObject a ? a[1] : o; }

    static int IndexOfId(List<object> l, object id)
    {
        for (int i = 0; i < l.Count; i++) if (ValuesEqual(IdOf(l[i]), id)) return i;
        return -1;
    }

    /// <summary>
    /// Joins the objects of object_vector into the objects of this vector with the same id: their
    /// properties are copied in (an existing one is kept unless subobject_adjustment is set, which
    /// overwrites), the joined objects are removed from object_vector when remove_joined_props is
    /// set, and objects with no partner here are appended when append_missing is set.
    /// </summary>
    internal static void JoinObjects(CINEMA.AttrVector* v, CINEMA.AttrVector* ov, bool remove_joined, bool overwrite, bool append_missing)
    {
        List<object> l = Vec(v), o = Vec(ov);
        for (int j = 0; j < o.Count; j++)
        {
            NMDB.AttrObject src = o[j] as NMDB.AttrObject;
            if (src == null) continue;
            int i = IndexOfId(l, src[1]);
            if (i < 0)
            {
                if (append_missing) l.Add(src);
                continue;
            }
            FillObject(Obj(((NMDB.AttrObject)l[i]).Attr), Obj(src.Attr), overwrite);
            if (remove_joined) o.RemoveAt(j--);
        }
    }

    internal static void FillObject(ObjectData dst, ObjectData src, bool overwrite)
    {
        foreach (KeyValuePair<int, object> kv in src.Props)
            if (overwrite || !dst.Props.ContainsKey(kv.Key)) dst.Props[kv.Key] = CloneValue(kv.Value);
    }

    /// <summary>
    /// Gives every object of the vector the properties of one object.
    /// </summary>
    internal static void FillObjects(CINEMA.AttrVector* v, CINEMA.AttrObject* src, bool overwrite)
    {
        foreach (object o in Vec(v)) if (o is NMDB.AttrObject a) FillObject(Obj(a.Attr), Obj(src), overwrite);
    }

    /// <summary>
    /// Gives every object of the vector the properties of the object with its id in object_vector.
    /// </summary>
    internal static void FillObjectsById(CINEMA.AttrVector* v, CINEMA.AttrVector* ov, bool overwrite)
    {
        List<object> o = Vec(ov);
        foreach (object x in Vec(v))
        {
            NMDB.AttrObject a = x as NMDB.AttrObject;
            int i = a == null ? -1 : IndexOfId(o, a[1]);
            if (i >= 0 && o[i] is NMDB.AttrObject s) FillObject(Obj(a.Attr), Obj(s.Attr), overwrite);
        }
    }

    /// <summary>
    /// Removes the objects whose id is in id_vector, or with keep those whose id is not.
    /// </summary>
    internal static void RemObjectsWithId(CINEMA.AttrVector* v, CINEMA.AttrVector* ids, bool keep)
    {
        List<object> id = Vec(ids);
        Vec(v).RemoveAll(o => (IndexOfId(id, IdOf(o)) >= 0) != keep);
    }

    /// <summary>
    /// The property id at a position: of the object at pos, the pt_pos-th property id; of a plain
    /// value, the value itself as id.
    /// </summary>
    internal static int PropIdFromPos(CINEMA.AttrVector* v, int pos, int pt_pos)
    {
        object o = Vec(v)[pos];
        return o is NMDB.AttrObject a ? Obj(a.Attr).Props.Keys[pt_pos] : Convert.ToInt32(o, CultureInfo.InvariantCulture);
    }

    internal static CINEMA.AttrVector* CreatePropVector(CINEMA.AttrVector* v, int pt)
    {
        CINEMA.AttrVector* r = NewAttrVector();
        foreach (object o in Vec(v)) if (o is NMDB.AttrObject a && a.exists(pt)) Vec(r).Add(a[pt]);
        return r;
    }

    // ---- get filter ----

    internal static GetFilterData Gf(CINEMA.AttrGetFilter* p) { return (GetFilterData)Target(p); }

    internal static CINEMA.AttrGetFilter* NewGetFilter(int ot)
    {
        return (CINEMA.AttrGetFilter*)NewSlot(new GetFilterData { Type = ot }, sizeof(CINEMA.AttrGetFilter));
    }

    /// <summary>
    /// Adds a property to the filter's projection (ffe), once.
    /// </summary>
    internal static void ffe(CINEMA.AttrGetFilter* gf, int pt)
    {
        if (!Gf(gf).Props.Contains(pt)) Gf(gf).Props.Add(pt);
    }

    /// <summary>
    /// The options object of one property of the filter; asking for it adds the property.
    /// </summary>
    internal static NMDB.AttrObject GetFilterProp(CINEMA.AttrGetFilter* gf, int pt)
    {
        ffe(gf, pt);
        NMDB.AttrObject o;
        if (!Gf(gf).PropOptions.TryGetValue(pt, out o)) Gf(gf).PropOptions[pt] = o = new NMDB.AttrObject();
        return o;
    }

    internal static PredData SortPred(GetFilterData g)
    {
        PredData p = new PredData();
        p.Default.Type = NativePredicate.PRED_TYPE.BEST_GUESS;
        foreach (KeyValuePair<int, SORT> s in g.SortList)
        {
            PredData.Key k = p.Default.With(s.Key);
            k.Desc = s.Value == SORT.DESC;
            p.Keys.Add(k);
        }
        return p;
    }

    /// <summary>
    /// Applies a get filter to objects already at hand: objects of another type go (type 0 on
    /// either side matches all), the subfilters are applied to the nested vectors, the rest is
    /// ordered by the sort list, cut to Top and reduced to the filter's properties (the id, 1,
    /// stays when keep_id is set). The result holds copies.
    /// </summary>
    internal static CINEMA.AttrVector* FilterVector(CINEMA.AttrGetFilter* gf, CINEMA.AttrVector* src, bool keep_id)
    {
        GetFilterData g = Gf(gf);
        List<object> l = new List<object>();
        foreach (object o in Vec(src))
            if (!(o is NMDB.AttrObject a) || g.Type == 0 || a.ObjectType == 0 || a.ObjectType == g.Type) l.Add(o);
        if (g.SortList.Count > 0)
        {
            PredData p = SortPred(g);
            l.Sort(new PredComparer(p).Stable(l));
        }
        if (g.Top > 0 && l.Count > g.Top) l.RemoveRange(g.Top, l.Count - g.Top);
        CINEMA.AttrVector* r = NewAttrVector();
        foreach (object o in l) Vec(r).Add(o is NMDB.AttrObject a ? Adopt(FilterObject(gf, a.Attr, keep_id)) : o);
        return r;
    }

    internal static CINEMA.AttrObject* FilterObject(CINEMA.AttrGetFilter* gf, CINEMA.AttrObject* src, bool keep_id)
    {
        GetFilterData g = Gf(gf);
        ObjectData s = Obj(src);
        CINEMA.AttrObject* r = NewAttrObject(s.Type);
        foreach (KeyValuePair<int, object> kv in s.Props)
        {
            bool kept = g.Props.Contains(kv.Key) || (keep_id && kv.Key == 1) || g.SubFilters.ContainsKey(kv.Key) || g.Joins.Exists(j => j.UnionProp == kv.Key);
            if (g.Props.Count > 0 && !kept) continue;
            object v = CloneValue(kv.Value);
            KeyValuePair<NMDB.AttrGetFilter, NMDB.AttrCndFilter> sub;
            if (v is NMDB.AttrVector sv && g.SubFilters.TryGetValue(kv.Key, out sub))
            {
                CINEMA.AttrVector* t = NewAttrVector();
                foreach (object o in Vec(sv.Attr)) if (!(o is NMDB.AttrObject a) || TestObject(sub.Value.Attr, a.Attr, false)) Vec(t).Add(o);
                v = Adopt(FilterVector(sub.Key.Attr, t, keep_id));
                ReleaseSlot(t);
            }
            Obj(r).Props[kv.Key] = v;
        }
        return r;
    }

    /// <summary>
    /// Applies the filter's joins to the objects a get chose, before the filter reduces them: the
    /// objects that select gives for the type and condition of a join and whose bind_prop equals
    /// an object's target_prop go, reduced by the join's filter, into its union_prop.
    /// </summary>
    internal static void ApplyJoins(NMDB.AttrGetFilter gf, NMDB.AttrVector v, Func<int, NMDB.AttrCndFilter, List<NMDB.AttrObject>> select)
    {
        foreach (GetFilterData.JoinData j in Gf(gf.Attr).Joins)
        {
            List<NMDB.AttrObject> what = select(j.What.ObjectType, j.Cond);
            foreach (NMDB.AttrObject o in v)
            {
                NMDB.AttrVector u = new NMDB.AttrVector();
                foreach (NMDB.AttrObject w in what)
                    if (w.exists(j.BindProp) && ValuesEqual(w[j.BindProp], o[j.TargetProp])) u.push_back(w);
                o[j.UnionProp] = j.What.filter(u, true);
            }
        }
    }

    // ---- condition filter ----

    internal static CndData Cnd(CINEMA.AttrCndFilter* p) { return (CndData)Target(p); }
    internal static CINEMA.AttrCndFilter* NewCndFilter(CndData c) { return (CINEMA.AttrCndFilter*)NewSlot(c ?? new CndData(), sizeof(CINEMA.AttrCndFilter)); }

    /// <summary>
    /// Adds one condition on a property; the conditions of one filter hold together (AND).
    /// </summary>
    internal static void AddCondition(CINEMA.AttrCndFilter* p, int pt, CT op, object value, object value2)
    {
        if (value is Enum) value = Convert.ToInt32(value);
        Cnd(p).Items.Add(new CndData { Prop = pt, Op = op, Value = value, Value2 = value2 });
    }

    /// <summary>
    /// Joins two filters into a new one: both (AND) or either (OR).
    /// </summary>
    internal static CINEMA.AttrCndFilter* CombineFilters(CINEMA.AttrCndFilter* a, CINEMA.AttrCndFilter* b, bool or)
    {
        CndData c = new CndData { Or = or };
        c.Items.Add((CndData)CloneState(Cnd(a)));
        c.Items.Add((CndData)CloneState(Cnd(b)));
        return NewCndFilter(c);
    }

    internal static CINEMA.AttrCndFilter* NegateFilter(CINEMA.AttrCndFilter* a)
    {
        CndData c = (CndData)CloneState(Cnd(a));
        c.Not = !c.Not;
        return NewCndFilter(c);
    }

    internal static bool TestObject(CINEMA.AttrCndFilter* p, CINEMA.AttrObject* o, bool ignore_missing)
    {
        return Test(Cnd(p), Obj(o), ignore_missing);
    }

    /// <summary>
    /// A node holds when all (AND) or one (OR) of its items hold, an empty node always; a leaf when
    /// the object's value meets the operator; a missing property meets nothing unless
    /// ignore_missing is set. Not turns the outcome round.
    /// </summary>
    internal static bool Test(CndData c, ObjectData o, bool ignore_missing)
    {
        bool r;
        if (c.Op == CT.NONE)
        {
            r = !c.Or || c.Items.Count == 0;
            foreach (CndData i in c.Items)
                if (Test(i, o, ignore_missing) == c.Or)
                {
                    r = c.Or;
                    break;
                }
        }
        else
        {
            object v;
            r = o.Props.TryGetValue(c.Prop, out v) ? Meets(c, v) : ignore_missing;
        }
        return r != c.Not;
    }

    /// <summary>
    /// The operators of NMDB.CT that conditions use: EQ compares (and takes a text for the number it
    /// spells), RG is the closed range Value..Value2, MTCH matches the regular expression Value on the text.
    /// </summary>
    static bool Meets(CndData c, object v)
    {
        switch (c.Op)
        {
            case CT.EQ: return ValuesEqual(v, c.Value) || ((v is string) != (c.Value is string) && Str(v) == Str(c.Value));
            case CT.RG:
                return CompareValues(v, c.Value, NativePredicate.PRED_TYPE.BEST_GUESS, SCM.NONE) >= 0
                    && CompareValues(v, c.Value2, NativePredicate.PRED_TYPE.BEST_GUESS, SCM.NONE) <= 0;
            case CT.MTCH: return Regex.IsMatch(Str(v), Str(c.Value));
        }
        return false;
    }

    // ---- predicates ----

    internal static PredData Pred(void* p) { return (PredData)Target(p); }
    internal static CINEMA.ObjectPred* NewObjectPred() { return (CINEMA.ObjectPred*)NewSlot(new PredData(), sizeof(CINEMA.ObjectPred)); }

    /// <summary>
    /// Sets the main key to pt with the given compare settings.
    /// </summary>
    internal static void set(CINEMA.ObjectPred* p, int pt, NativePredicate.PRED_TYPE type, bool string_sort, SCM mode)
    {
        PredData d = Pred(p);
        PredData.Key k = new PredData.Key { Prop = pt, Type = type, StringSort = string_sort, Mode = mode };
        d.Keys.RemoveAll(x => x.Prop == pt);
        if (d.Keys.Count > 0) d.Keys[0] = k;
        else d.Keys.Add(k);
    }

    /// <summary>
    /// Drops all keys; the settings given are those of the keys added after.
    /// </summary>
    internal static void reset(CINEMA.ObjectPred* p, NativePredicate.PRED_TYPE type, bool string_sort, SCM mode)
    {
        Pred(p).Keys.Clear();
        Pred(p).Default = new PredData.Key { Type = type, StringSort = string_sort, Mode = mode };
    }

    internal static void op_LeftShift(CINEMA.ObjectPred* p, int pt)
    {
        PredData d = Pred(p);
        if (!d.Keys.Exists(x => x.Prop == pt)) d.Keys.Add(d.Default.With(pt));
    }

    /// <summary>
    /// Makes pt the main key, ascending; its settings stay if it was a key already.
    /// </summary>
    internal static void to_front(CINEMA.ObjectPred* p, int pt)
    {
        PredData d = Pred(p);
        PredData.Key k = d.Keys.Find(x => x.Prop == pt) ?? d.Default.With(pt);
        d.Keys.Remove(k);
        k.Desc = false;
        d.Keys.Insert(0, k);
    }

    /// <summary>
    /// A second click on the main key turns its direction; on another key it becomes the main
    /// key, ascending.
    /// </summary>
    internal static void reverse(CINEMA.ObjectPred* p, int pt)
    {
        PredData d = Pred(p);
        if (d.Keys.Count > 0 && d.Keys[0].Prop == pt) d.Keys[0].Desc = !d.Keys[0].Desc;
        else to_front(p, pt);
    }

    internal static void reverse(NativePredicate* p) { reverse_first(p); }

    internal static void reverse_first(NativePredicate* p)
    {
        PredData d = Pred(p);
        if (d.Keys.Count > 0) d.Keys[0].Desc = !d.Keys[0].Desc;
    }

    internal static void push_back(NativePredicate* p, NativePredicate* q)
    {
        foreach (PredData.Key k in Pred(q).Keys) if (!Pred(p).Keys.Exists(x => x.Prop == k.Prop)) Pred(p).Keys.Add(k);
    }

    internal static void push_front(NativePredicate* p, NativePredicate* q)
    {
        Pred(p).Keys.RemoveAll(x => Pred(q).Keys.Exists(k => k.Prop == x.Prop));
        Pred(p).Keys.InsertRange(0, Pred(q).Keys);
    }

    internal static bool exist(NativePredicate* p, int pt) { return Pred(p).Keys.Exists(x => x.Prop == pt); }

    /// <summary>
    /// Whether the object holds a property the predicate orders by, so that a change of it can
    /// move the object.
    /// </summary>
    internal static bool is_touching(NativePredicate* p, CINEMA.AttrObject* o)
    {
        return o != null && Pred(p).Keys.Exists(x => Obj(o).Props.ContainsKey(x.Prop));
    }

    internal static void reset_cmp_type(NativePredicate* p, NativePredicate.PRED_TYPE type)
    {
        if (Pred(p).Keys.Count > 0) Pred(p).Keys[0].Type = type;
    }

    internal static int MainProp(NativePredicate* p) { return Pred(p).Keys.Count > 0 ? Pred(p).Keys[0].Prop : 0; }

    internal static void clear(NativeEntry* p) { Pred(p).Keys.Clear(); }

    internal static int ComparePred(void* p, object x, object y) { return new PredComparer(Pred(p)).Compare(x, y); }

    /// <summary>
    /// Orders objects key by key: a key with string_sort compares the texts in its SCM mode,
    /// otherwise by its compare type; a descending key turns the order round.
    /// </summary>
    internal class PredComparer : IComparer
    {
        readonly PredData _p;
        public PredComparer(PredData p) { _p = p; }

        public int Compare(object x, object y)
        {
            NMDB.AttrObject a = x as NMDB.AttrObject, b = y as NMDB.AttrObject;
            if (a == null || b == null) return CompareValues(x, y, NativePredicate.PRED_TYPE.BEST_GUESS, SCM.NONE);
            foreach (PredData.Key k in _p.Keys)
            {
                object va = GetProp(a.Attr, k.Prop), vb = GetProp(b.Attr, k.Prop);
                int r;
                if (k.StringSort && va != null && vb != null) r = CompareStrings(Str(va), Str(vb), k.Mode);
                else r = CompareValues(va, vb, k.Type, k.Mode);
                if (r != 0) return k.Desc ? -r : r;
            }
            return 0;
        }

        /// <summary>
        /// The same order, with equal objects kept in their order in l.
        /// </summary>
        public IComparer<object> Stable(List<object> l)
        {
            Dictionary<object, int> pos = new Dictionary<object, int>();
            for (int i = 0; i < l.Count; i++) pos[l[i]] = i;
            return Comparer<object>.Create((x, y) =>
            {
                int r = Compare(x, y);
                return r != 0 ? r : pos[x].CompareTo(pos[y]);
            });
        }
    }

    // ---- text, XML and serialization ----

    static string Tag(object v)
    {
        if (v == null) return "null";
        if (v is int) return "int";
        if (v is long) return "int64";
        if (v is double) return "double";
        if (v is bool) return "bool";
        if (v is string) return "string";
        if (v is DateTime) return "date";
        if (v is Guid) return "uuid";
        if (v is byte[]) return "bin";
        if (v is NMDB.AttrObject) return "object";
        if (v is NMDB.AttrVector) return "vector";
        return "string";
    }

    static string Scalar(object v)
    {
        if (v is DateTime d) return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
        if (v is byte[] b) return Convert.ToBase64String(b);
        if (v is bool x) return x ? "true" : "false";
        if (v is double f) return f.ToString("R", CultureInfo.InvariantCulture);
        return Str(v);
    }

    /// <summary>
    /// Writes a value as XML: an object as &lt;object type="ot"&gt; with one element per property
    /// (named by its type, pt giving the property id), a vector as &lt;vector&gt; with one element
    /// per value, a scalar as its type element holding the text.
    /// </summary>
    internal static void WriteXml(XmlWriter w, object v, int pt)
    {
        w.WriteStartElement(Tag(v));
        if (pt >= 0) w.WriteAttributeString("pt", pt.ToString(CultureInfo.InvariantCulture));
        if (v is NMDB.AttrObject o)
        {
            w.WriteAttributeString("type", o.ObjectType.ToString(CultureInfo.InvariantCulture));
            foreach (KeyValuePair<int, object> kv in Obj(o.Attr).Props) WriteXml(w, kv.Value, kv.Key);
        }
        else if (v is NMDB.AttrVector vec)
            foreach (object x in Vec(vec.Attr)) WriteXml(w, x, -1);
        else if (v != null)
            w.WriteString(Scalar(v));
        w.WriteEndElement();
    }

    internal static object Wrap(CINEMA.Attribute* p)
    {
        object s = Target(p);
        if (s is ObjectData) return new NMDB.AttrObject(p);
        if (s is List<object>) return new NMDB.AttrVector((CINEMA.AttrVector*)p);
        if (s is GetFilterData) return new NMDB.AttrGetFilter((CINEMA.AttrGetFilter*)p);
        if (s is CndData) return new NMDB.AttrCndFilter((CINEMA.AttrCndFilter*)p);
        return s;
    }

    /// <summary>
    /// The wrapper of a slot that a native call made; the wrapper takes its own handle and the slot
    /// is freed.
    /// </summary>
    internal static object Adopt(void* p)
    {
        object w = Wrap((CINEMA.Attribute*)p);
        ReleaseSlot(p);
        return w;
    }

    internal static void xml_write(CINEMA.Attribute* p, Stream s)
    {
        XmlWriter w = XmlWriter.Create(s, new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false), CloseOutput = false });
        object v = Wrap(p);
        WriteXml(w, v is NMDB.AttrObject || v is NMDB.AttrVector ? v : Str(v), -1);
        w.Flush();
    }

    internal static void xml_indent(Stream src, Stream dst)
    {
        XmlDocument d = new XmlDocument();
        d.Load(src);
        XmlWriterSettings settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) };
        settings.CloseOutput = false;
        XmlWriter w = XmlWriter.Create(dst, settings);
        d.Save(w);
        w.Flush();
    }

    /// <summary>
    /// The text form: an object as {pt=value, ...} led by its type when it has one, a vector as
    /// [value, ...], strings in single quotes.
    /// </summary>
    internal static string ToText(object v)
    {
        if (v == null) return "null";
        if (v is string s) return "'" + s + "'";
        if (v is NMDB.AttrObject o)
        {
            StringBuilder sb = new StringBuilder(o.ObjectType != 0 ? o.ObjectType.ToString(CultureInfo.InvariantCulture) + "{" : "{");
            foreach (KeyValuePair<int, object> kv in Obj(o.Attr).Props)
                sb.Append(sb[sb.Length - 1] == '{' ? "" : ", ").Append(kv.Key).Append('=').Append(ToText(kv.Value));
            return sb.Append('}').ToString();
        }
        if (v is NMDB.AttrVector vec)
        {
            StringBuilder sb = new StringBuilder("[");
            foreach (object x in Vec(vec.Attr)) sb.Append(sb.Length > 1 ? ", " : "").Append(ToText(x));
            return sb.Append(']').ToString();
        }
        return Scalar(v);
    }

    internal static string AttrToString(CINEMA.Attribute* p) { return ToText(Wrap(p)); }

    /// <summary>
    /// Serializes the attribute's state under the key (dwn); ReadAttribute gives a new slot back.
    /// </summary>
    internal static void dwn(CINEMA.Attribute* p, SerializationInfo info, string key)
    {
        info.AddValue(key, Target(p));
    }

    internal static void* ReadAttribute(SerializationInfo info, string key, int size)
    {
        return NewSlot(info.GetValue(key, typeof(object)), size);
    }
}
internal unsafe partial class Module1
{
    internal static void AddPredKey(CINEMA.ObjectPredEx* p, int pt, SCM mode, bool desc)
    {
        Pred(p).Keys.RemoveAll(x => x.Prop == pt);
        Pred(p).Keys.Add(new PredData.Key { Prop = pt, Type = NativePredicate.PRED_TYPE.PT_STRING, StringSort = true, Mode = mode, Desc = desc });
    }
}
