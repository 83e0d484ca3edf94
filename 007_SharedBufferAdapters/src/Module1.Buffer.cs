// The native side of the shared buffers, written in C#. A native buffer is an 8-byte slot holding a
// GCHandle to its SBState: a buffer of the server (the objects of the types the stand-in keeps under
// its name), or a filter, an index or a buffer with dynamic columns over another buffer. A buffer
// of the server hears the server's changes through the server's notification clients and hands the
// added objects on to its own clients (add_nc) and to the buffers made over it.
extern alias NDB;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NMDB;
using ServerState = NDB::Module1.ServerState;

internal unsafe partial class Module1
{
    internal sealed class SBState
    {
        internal Server Srv;
        internal ServerState Ss;
        internal string Name;
        internal int[] Types;
        internal List<AttrObject> Rows;          // a buffer of the server: its objects in store order
        internal readonly List<SBReceiver> Receivers = new List<SBReceiver>();
        internal SBState Parent;                 // a buffer over another one:
        internal AttrCndFilter Cnd;              //   the objects its condition lets through,
        internal ObjectPred Pred;                //   ordered by its predicate,
        internal AttrVector Cols;                //   with the dynamic columns these descriptors give
        internal readonly List<SBState> Children = new List<SBState>();
        internal readonly List<KeyValuePair<ISBNotify, KeyValuePair<SBNMode, AttrGetFilter>>> Clients = new List<KeyValuePair<ISBNotify, KeyValuePair<SBNMode, AttrGetFilter>>>();
        int _version, _seen = -1;
        List<AttrObject> _cache;

        // Counts the changes of this buffer and of those it is made over.
        int Version { get { return _version + (Parent == null ? 0 : Parent.Version); } }

        internal void Changed() { lock (this) _version++; }

        /// <summary>The buffer's objects in its order (the buffer's own, not copies).</summary>
        internal List<AttrObject> Objects()
        {
            lock (this)
            {
                if (Parent == null) return Rows;
                int version = Version;
                if (_seen == version) return _cache;
                List<AttrObject> l = new List<AttrObject>();
                foreach (AttrObject o in Parent.Objects())
                {
                    AttrObject r = Cols == null ? o : WithColumns(o, Cols);
                    if (Cnd == null || Cnd.test_object(r)) l.Add(r);
                }
                if (Pred != null)
                {
                    ObjectPred pred = Pred;
                    l = l.OrderBy(o => o, Comparer<AttrObject>.Create((a, b) => pred.Compare(a, b))).ToList();
                }
                _seen = version;
                return _cache = l;
            }
        }

        /// <summary>Loads the objects of the buffer's types from the server's store.</summary>
        internal void Load()
        {
            List<AttrObject> l = new List<AttrObject>();
            foreach (NMDBServer.StoredObject s in Ss.Store.Buffer(Name)) l.Add(ServerState.ToAttr(s));
            lock (this) { Rows = l; _version++; }
        }

        /// <summary>
        /// A change the server reports: new and changed objects replace those of the same id (or
        /// are added), removed ones go; the objects added and changed are handed on.
        /// </summary>
        internal void Apply(AttrVector vNew, AttrVector vChanged, AttrVector vRem)
        {
            List<KeyValuePair<AttrObject, AttrObject>> changes = new List<KeyValuePair<AttrObject, AttrObject>>();
            lock (this)
            {
                // A new list, so that a reader holding the old one reads on undisturbed.
                List<AttrObject> rows = new List<AttrObject>(Rows);
                foreach (AttrVector v in new[] { vNew, vChanged })
                    foreach (AttrObject o in v)
                    {
                        int i = rows.FindIndex(r => ServerState.IdOf(r) == ServerState.IdOf(o));
                        changes.Add(new KeyValuePair<AttrObject, AttrObject>(i >= 0 ? rows[i] : null, o));
                        if (i >= 0) rows[i] = o; else rows.Add(o);
                    }
                foreach (AttrObject o in vRem) rows.RemoveAll(r => ServerState.IdOf(r) == ServerState.IdOf(o));
                Rows = rows;
                _version++;
            }
            if (changes.Count > 0) NotifyAdd(changes);
        }

        /// <summary>
        /// Tells the clients of this buffer and of those over it of the objects added to them: each
        /// change is the object before it (null for an object new to the buffer) and after it; in a
        /// buffer over another one an object is added when the change brings it into the condition.
        /// </summary>
        internal void NotifyAdd(List<KeyValuePair<AttrObject, AttrObject>> changes)
        {
            List<KeyValuePair<AttrObject, AttrObject>> mine = changes;
            if (Parent != null)
            {
                mine = new List<KeyValuePair<AttrObject, AttrObject>>();
                foreach (var c in changes)
                {
                    AttrObject r = Row(c.Value), was = c.Key == null ? null : Row(c.Key);
                    if (r != null) mine.Add(new KeyValuePair<AttrObject, AttrObject>(was, r));
                }
            }
            List<AttrObject> added = mine.Where(c => c.Key == null).Select(c => c.Value).ToList();
            if (added.Count > 0)
                foreach (var c in Clients.ToArray())
                {
                    AttrVector v = new AttrVector();
                    foreach (AttrObject o in added)
                        if (c.Value.Key == SBNMode.ID) v.push_back(o.Id);
                        else v.push_back(Out(o, c.Value.Value));
                    c.Key.notify_add(v);
                }
            if (mine.Count > 0) foreach (SBState s in Children.ToArray()) s.NotifyAdd(mine);
        }

        /// <summary>The row of an object of the buffer made over this one, null when its condition leaves it out.</summary>
        AttrObject Row(AttrObject o)
        {
            AttrObject r = Cols == null ? o : WithColumns(o, Cols);
            return Cnd == null || Cnd.test_object(r) ? r : null;
        }
    }

    /// <summary>A buffer's notification client on the server, one per object type of the buffer.</summary>
    internal sealed class SBReceiver : INotificationClient
    {
        internal SBState S;
        public void notify(AttrVector vNew, AttrVector vChanged, AttrVector vRem) { S.Apply(vNew, vChanged, vRem); }
        // The buffer's filter has no condition, so the server has no error to report to it.
        public void error(NMException ex) { }
    }

    static SBState SB(void* p) { return (SBState)NDB::Module1.Target(p); }

    /// <summary>
    /// The buffer name of the server: its state holds the server's objects of that buffer and
    /// follows the server's changes. An unknown name fails with the server's NMException.
    /// </summary>
    internal static void* SBAttach(Server srv, string name)
    {
        long ap = 0;
        srv.GetAp(&ap);
        SBState s = new SBState { Srv = srv, Ss = (ServerState)NDB::Module1.Target(&ap), Name = name };
        NDB::Module1.destruct(&ap);
        try { s.Types = s.Ss.Store.BufferTypes(name); }
        catch (KeyNotFoundException ex) { throw new NMException((int)Error.TABLENOTFOUND, ex.Message); }
        s.Load();
        foreach (int t in s.Types)
        {
            SBReceiver r = new SBReceiver { S = s };
            srv.set_notificationclient(r, new AttrGetFilter(t), NIM.NOINIT);
            s.Receivers.Add(r);
        }
        return NDB::Module1.NewSlot(s, 8);
    }

    /// <summary>A buffer over the buffer p: its condition, its order and its dynamic columns.</summary>
    internal static void* SBOver(void* p, AttrCndFilter cnd, ObjectPred pred, object param)
    {
        SBState parent = SB(p);
        AttrObject po = param as AttrObject;
        SBState s = new SBState { Srv = parent.Srv, Ss = parent.Ss, Name = parent.Name, Types = parent.Types, Parent = parent,
            Cnd = cnd, Pred = pred, Cols = po != null && po.exists(65536) ? (AttrVector)po[65536] : null };
        lock (parent.Children) parent.Children.Add(s);
        return NDB::Module1.NewSlot(s, 8);
    }

    /// <summary>Frees the buffer: its clients on the server go, it leaves the buffer it was made over.</summary>
    internal static void SBRelease(void* p)
    {
        if (p == null || *(long*)p == 0) return;
        SBState s = SB(p);
        foreach (SBReceiver r in s.Receivers)
            try { s.Srv.rem_notificationclient(r); } catch (NMException) { }
        if (s.Parent != null) lock (s.Parent.Children) s.Parent.Children.Remove(s);
        NDB::Module1.destruct(p);
        NDB::Module1.delete(p);
    }

    /// <summary>
    /// A row of a buffer with dynamic columns: each descriptor (16 column, 261 property, 1312 the
    /// field of it, 1628 its source when given) puts into its column that field of the object's
    /// subtype property (in its property list 8483) of that property id and source; a column with
    /// no such field holds null.
    /// </summary>
    static AttrObject WithColumns(AttrObject o, AttrVector cols)
    {
        AttrObject r = (AttrObject)o.Clone();
        AttrVector props = o.exists(8483) ? o[8483] as AttrVector : null;
        foreach (AttrObject d in cols)
        {
            r[(int)d[16]] = null;
            if (props == null) continue;
            foreach (AttrObject sp in props)
                if (NDB::Module1.ValuesEqual(sp[261], d[261]) && (!d.exists(1628) || NDB::Module1.ValuesEqual(sp[1628], d[1628])))
                {
                    int f = (int)d[1312];
                    if (sp.exists(f)) r[(int)d[16]] = f == 1 ? sp.Id : sp[f];
                    break;
                }
        }
        return r;
    }

    static AttrObject Out(AttrObject o, AttrGetFilter gf) { return gf == null ? (AttrObject)o.Clone() : gf.filter(o, true); }

    static AttrVector Out(IEnumerable<AttrObject> l, AttrGetFilter gf)
    {
        AttrVector v = new AttrVector();
        foreach (AttrObject o in l) v.push_back(gf == null ? o.Clone() : o);
        return gf == null ? v : gf.filter(v, true);
    }

    static int Pos(List<AttrObject> l, object id)
    {
        return l.FindIndex(o => NDB::Module1.ValuesEqual(o.Id, id));
    }

    // The members of every buffer adapter

    internal static int SBSize(void* p) { return SB(p).Objects().Count; }

    /// <summary>The server's access point, as the server gives it.</summary>
    internal static void SBGetAp(void* p, void* ap) { SB(p).Srv.GetAp(ap); }

    /// <summary>The first count objects (0: all) that the condition lets through, by the get filter.</summary>
    internal static AttrVector SBGet(void* p, int count, AttrGetFilter gf, AttrCndFilter cnd)
    {
        return SBNext(p, null, count, gf, cnd);
    }

    /// <summary>
    /// Paging: the next count objects (0: all) after the object pre_id (null: from the start) that
    /// the condition lets through; after an id the buffer doesn't hold there are none.
    /// </summary>
    internal static AttrVector SBNext(void* p, object pre_id, int count, AttrGetFilter gf, AttrCndFilter cnd)
    {
        List<AttrObject> all = SB(p).Objects(), l = new List<AttrObject>();
        int i = pre_id == null ? 0 : Pos(all, pre_id) + 1;
        if (i == 0 && pre_id != null) return new AttrVector();
        for (; i < all.Count && (count <= 0 || l.Count < count); i++)
            if (cnd == null || cnd.test_object(all[i])) l.Add(all[i]);
        return Out(l, gf);
    }

    /// <summary>The objects of the ids given, in their order; ids the buffer doesn't hold are left out.</summary>
    internal static AttrVector SBGetIds(void* p, IEnumerable ids, AttrGetFilter gf)
    {
        List<AttrObject> all = SB(p).Objects(), l = new List<AttrObject>();
        foreach (object id in ids)
        {
            int i = Pos(all, id is AttrObject ? ((AttrObject)id).Id : id);
            if (i >= 0) l.Add(all[i]);
        }
        return Out(l, gf);
    }

    internal static AttrVector SBGetOf(void* p, SharedBuffer sb, AttrGetFilter gf) { return SBGetIds(p, sb.get_ids(), gf); }

    internal static AttrObject SBObject(void* p, object id, AttrGetFilter gf)
    {
        List<AttrObject> all = SB(p).Objects();
        int i = Pos(all, id);
        return i < 0 ? null : Out(all[i], gf);
    }

    internal static AttrVector SBIds(void* p)
    {
        AttrVector v = new AttrVector();
        foreach (AttrObject o in SB(p).Objects()) v.push_back(o.Id);
        return v;
    }

    /// <summary>Reads the buffer of the server again (a buffer over another one: that one).</summary>
    internal static void SBSync(void* p)
    {
        SBState s = SB(p);
        while (s.Parent != null) s = s.Parent;
        s.Load();
    }

    internal static void SBAddNc(void* p, ISBNotify nc, SBNMode mode, AttrGetFilter gf)
    {
        SB(p).Clients.Add(new KeyValuePair<ISBNotify, KeyValuePair<SBNMode, AttrGetFilter>>(nc, new KeyValuePair<SBNMode, AttrGetFilter>(mode, gf)));
    }

    internal static void SBRemNc(void* p, ISBNotify nc) { SB(p).Clients.RemoveAll(c => c.Key == nc); }

    /// <summary>The order of an index: one key per sort part, each in its SCM mode.</summary>
    internal static ObjectPred SBPred(SortListEx sl)
    {
        ObjectPred p = new ObjectPred();
        foreach (SortListEx.Part k in sl)
        {
            ObjectPred q = new ObjectPred(k.pt, PRED_TYPE.BEST_GUESS, k.scm != SCM.NONE, k.scm);
            p.push_back(k.so == SORT.DESC ? q.reverse() : q);
        }
        return p;
    }

    internal static ObjectPred SBPred(int pt, SORT so, bool use_string_sort, SCM scm)
    {
        ObjectPred q = new ObjectPred(pt, PRED_TYPE.BEST_GUESS, use_string_sort, scm);
        return so == SORT.DESC ? q.reverse() : q;
    }

    internal static ObjectPred SBPred(int pt, SORT so, NMDB.NATIVE.SORT st) { return SBPred(pt, so, st != NMDB.NATIVE.SORT.STANDARD, SBMode(st)); }

    /// <summary>The SCM mode a string sort of the native index stands for.</summary>
    internal static SCM SBMode(NMDB.NATIVE.SORT st)
    {
        switch (st)
        {
            case NMDB.NATIVE.SORT.IGNORE_CASE: return SCM.IGNORE;
            case NMDB.NATIVE.SORT.CAPITAL_FIRST: return SCM.CAPITAL_FIRST;
            case NMDB.NATIVE.SORT.CAPITAL_LAST: return SCM.CAPITAL_LAST;
            case NMDB.NATIVE.SORT.DOUBLE: return SCM.FORCE_DOUBLE;
            case NMDB.NATIVE.SORT.DELIM_DEC: return SCM.FORCE_INTEGER;
            case NMDB.NATIVE.SORT.DELIM_DEC64: return SCM.FORCE_INTEGER64;
            case NMDB.NATIVE.SORT.IGNORE_CASE_ALNUM: return SCM.IGNORE_CASE_ALNUM;
            case NMDB.NATIVE.SORT.CAPITAL_FIRST_ALNUM: return SCM.CAPITAL_FIRST_ALNUM;
            case NMDB.NATIVE.SORT.CAPITAL_LAST_ALNUM: return SCM.CAPITAL_LAST_ALNUM;
        }
        return SCM.NONE;
    }

    internal static SharedFilterView SBFilterView(void* p, AttrCndFilter cnd, object param) { return new SharedFilterView(SB(p).Srv, SBOver(p, cnd, null, param)); }

    internal static SharedFilterIndexView SBIndexView(void* p, ObjectPred pred) { return SBIndexView(p, null, pred, null); }

    internal static SharedFilterIndexView SBIndexView(void* p, AttrCndFilter cnd, ObjectPred pred, object param) { return new SharedFilterIndexView(SB(p).Srv, SBOver(p, cnd, pred ?? new ObjectPred(1), param)); }

    // The members of an index and of a filter

    internal static void SBSetFilter(void* p, AttrCndFilter cnd) { SB(p).Cnd = cnd; SB(p).Changed(); }

    internal static AttrCndFilter SBGetFilter(void* p) { return SB(p).Cnd; }

    internal static void SBSetPred(void* p, ObjectPred pred) { SB(p).Pred = pred; SB(p).Changed(); }

    internal static int SBPos(void* p, object id) { return Pos(SB(p).Objects(), id is AttrObject ? ((AttrObject)id).Id : id); }

    /// <summary>The count objects (0: all) from position pos on.</summary>
    internal static AttrVector SBAt(void* p, int pos, int count, AttrGetFilter gf)
    {
        List<AttrObject> all = SB(p).Objects();
        pos = Math.Max(pos, 0);
        int n = Math.Max(0, count <= 0 ? all.Count - pos : Math.Min(count, all.Count - pos));
        return Out(all.GetRange(Math.Min(pos, all.Count), n), gf);
    }

    internal static AttrObject SBObjectAt(void* p, int pos, AttrGetFilter gf)
    {
        List<AttrObject> all = SB(p).Objects();
        return pos < 0 || pos >= all.Count ? null : Out(all[pos], gf);
    }

    /// <summary>
    /// The objects whose key properties equal those of val (an object), or whose main key equals
    /// val (a value).
    /// </summary>
    internal static AttrVector SBFind(void* p, object val, AttrGetFilter gf)
    {
        SBState s = SB(p);
        IComparer cmp = s.Pred ?? (IComparer)new ObjectPred(1);
        AttrObject key = val as AttrObject;
        if (key == null) { key = new AttrObject(); key[s.Pred == null ? 1 : s.Pred.MainProp] = val; }
        return Out(s.Objects().FindAll(o => cmp.Compare(o, key) == 0), gf);
    }

    /// <summary>
    /// The first object at or after val in the index order; with find_pos false only an equal one.
    /// </summary>
    internal static AttrObject SBFindOne(void* p, object val, bool find_pos, AttrGetFilter gf)
    {
        SBState s = SB(p);
        IComparer cmp = s.Pred ?? (IComparer)new ObjectPred(1);
        AttrObject key = val as AttrObject;
        if (key == null) { key = new AttrObject(); key[s.Pred == null ? 1 : s.Pred.MainProp] = val; }
        AttrObject o = s.Objects().Find(x => find_pos ? cmp.Compare(x, key) >= 0 : cmp.Compare(x, key) == 0);
        return o == null ? null : Out(o, gf);
    }

    /// <summary>The first object whose main key starts with the text str (case ignored).</summary>
    internal static AttrObject SBLocate(void* p, string str, AttrGetFilter gf)
    {
        SBState s = SB(p);
        int pt = s.Pred == null ? 1 : s.Pred.MainProp;
        AttrObject o = s.Objects().Find(x => x.exists(pt) && x[pt] != null && x[pt].ToString().StartsWith(str, StringComparison.OrdinalIgnoreCase));
        return o == null ? null : Out(o, gf);
    }
}
