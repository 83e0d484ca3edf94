// Native side of the server connection (CINEMA ServerRemote), its transactions, WPSystem and the
// notification clients, written in C#. Each native object is an 8-byte slot holding a GCHandle to its
// managed state below; the server they reach is the in-process stand-in of stubs/NMDBServer, which
// stores and runs SQL statements. Filtering, projection, sorting and notification dispatch are done here.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.InteropServices;
using NMDB;
using NMDBServer;

internal partial class Module1
{
    /// <summary>
    /// The server of one data file as the process holds it: the stand-in's store and the
    /// notification clients set by every connection to it.
    /// </summary>
    internal sealed class ServerState
    {
        internal readonly Store Store;
        internal readonly List<NcState> Clients = new List<NcState>();
        static readonly Dictionary<Store, ServerState> _open = new Dictionary<Store, ServerState>();
        [ThreadStatic] static List<Action> _held;

        ServerState(Store store) { Store = store; }

        internal static ServerState Connect()
        {
            Store store;
            try { store = Store.FromSetting(); }
            catch (Exception ex) { throw new NMException((int)Error.DBASENOTFOUND, ex.Message); }
            lock (_open)
            {
                ServerState s;
                if (!_open.TryGetValue(store, out s)) _open[store] = s = new ServerState(store);
                return s;
            }
        }

        internal static AttrObject ToAttr(StoredObject s)
        {
            AttrObject o = new AttrObject(s.Type);
            o[1] = s.Id;
            foreach (KeyValuePair<int, object> p in s.Props)
            {
                if (p.Value is StoredObject) o[p.Key] = ToAttr((StoredObject)p.Value);
                else if (p.Value is List<StoredObject>)
                {
                    AttrVector v = new AttrVector();
                    foreach (StoredObject e in (List<StoredObject>)p.Value) v.push_back(ToAttr(e));
                    o[p.Key] = v;
                }
                else o[p.Key] = p.Value;
            }
            return o;
        }

        internal static StoredObject ToStored(AttrObject o)
        {
            StoredObject s = new StoredObject(o.ObjectType, IdOf(o));
            foreach (KeyValuePair<int, object> p in o)
                if (p.Key != 1) s.Props[p.Key] = ToStoredValue(p.Value);
            return s;
        }

        static object ToStoredValue(object v)
        {
            if (v is AttrObject) return ToStored((AttrObject)v);
            if (v is Enum) return Convert.ToInt32(v);
            if (!(v is AttrVector)) return v;
            List<StoredObject> l = new List<StoredObject>();
            foreach (object e in (AttrVector)v)
            {
                if (!(e is AttrObject)) throw new NMException((int)Error.TYPEMISMATCH, "The server stores vectors of objects only, not of " + e.GetType().Name + ".");
                l.Add(ToStored((AttrObject)e));
            }
            return l;
        }

        internal static int IdOf(AttrObject o)
        {
            object id = o.exists(1) ? o[1] : null;
            return id is int ? (int)id : 0;
        }

        internal static bool Passes(AttrCndFilter cnd, AttrObject o)
        {
            try { return cnd.test_object(o); }
            catch (NMException) { throw; }
            catch (Exception ex) { throw new NMException((int)Error.TYPEMISMATCH, "Bad condition: " + ex.Message); }
        }

        /// <summary>The whole stored objects of a type that the condition lets through.</summary>
        internal List<AttrObject> Select(int ot, AttrCndFilter cnd)
        {
            if (ot == 0) throw new NMException((int)Error.UNKNOWNOBJECTTYPE, "The get filter names no object type.");
            List<AttrObject> r = new List<AttrObject>();
            foreach (StoredObject s in Store.Objects(ot))
            {
                AttrObject o = ToAttr(s);
                if (Passes(cnd, o)) r.Add(o);
            }
            return r;
        }

        /// <summary>Select with the get filter's joins, sorted by its sort list, cut at Top, then projected.</summary>
        internal AttrVector Get(AttrGetFilter gf, AttrCndFilter cnd)
        {
            AttrVector v = new AttrVector();
            foreach (AttrObject o in Select(gf.ObjectType, cnd)) v.push_back(o);
            ApplyJoins(gf, v, Select);
            return gf.filter(v, true);
        }

        /// <summary>The object with that id as the server's buffers hand it out, with its derived fields.</summary>
        AttrObject Fetch(int id)
        {
            StoredObject s = Store.Get(id, true);
            return s == null ? null : ToAttr(s);
        }

        /// <summary>Hands on a change of o; a change of a property row is a change of its managed object too.</summary>
        void Changed(ServerMethodes kind, AttrObject o)
        {
            Notify(kind, o);
            StoredObject mo = Store.ManagedObjectOf(ToStored(o));
            if (mo != null) Notify(ServerMethodes.NOTIFY_CHANGE, ToAttr(mo));
        }

        static NMException Unknown(int id)
        {
            return new NMException((int)Error.UNKNOWNOBJECT, "The server has no object with id " + id + ".");
        }

        /// <summary>
        /// Stores a new object; its new id goes back into obj unless SCP.NO_RETURN_UPDATE is set.
        /// </summary>
        internal int Create(AttrObject obj, int scp)
        {
            int id;
            try { id = Store.Create(ToStored(obj)); }
            catch (ArgumentException ex) { throw new NMException((int)Error.TYPEMISMATCH, ex.Message); }
            if ((scp & (int)SCP.NO_RETURN_UPDATE) == 0) obj[1] = id;
            Changed(ServerMethodes.NOTIFY_ADD, Fetch(id));
            return id;
        }

        internal void Set(AttrObject obj, bool create_if_not_exists, int scp)
        {
            int id = IdOf(obj);
            if (Store.Get(id) == null)
            {
                if (create_if_not_exists) Create(obj, scp);
                else if ((scp & (int)SCP.IGNORE_UNKNOWN_OBJECTS) == 0) throw Unknown(id);
                return;
            }
            try { Store.Set(ToStored(obj)); }
            catch (ArgumentException ex) { throw new NMException((int)Error.TYPEMISMATCH, ex.Message); }
            Changed(ServerMethodes.NOTIFY_CHANGE, Fetch(id));
        }

        internal void Del(AttrObject obj, int scp)
        {
            int id = IdOf(obj);
            AttrObject old = Fetch(id);
            if (old == null || !Store.Delete(id))
            {
                if ((scp & (int)SCP.IGNORE_UNKNOWN_OBJECTS) == 0) throw Unknown(id);
                return;
            }
            Changed(ServerMethodes.NOTIFY_REMOVE, old);
        }

        /// <summary>
        /// Runs one call: at once for a server call, in queue order for a transaction's commit.
        /// </summary>
        internal AttrVector Run(TxOp op)
        {
            AttrVector r = new AttrVector();
            switch (op.Kind)
            {
                case ServerMethodes.CREATE_O: Create(op.Obj, op.Scp); break;
                case ServerMethodes.CREATE_L: foreach (AttrObject o in op.List) Create(o, op.Scp); break;
                case ServerMethodes.SET_O: Set(op.Obj, op.Flag, op.Scp); break;
                case ServerMethodes.SET_LC: foreach (AttrObject o in op.List) Set(o, op.Flag, op.Scp); break;
                case ServerMethodes.DEL_O: Del(op.Obj, op.Scp); break;
                case ServerMethodes.DEL_L: foreach (AttrObject o in op.List) Del(o, op.Scp); break;
                case ServerMethodes.SET_OC:
                    // Every object of the type that the condition lets through takes the given
                    // properties (all but the id); the changed objects are returned.
                    foreach (AttrObject o in Select(op.Obj.ObjectType, op.Cnd))
                    {
                        foreach (KeyValuePair<int, object> p in op.Obj)
                            if (p.Key != 1) o[p.Key] = p.Value;
                        Set(o, false, op.Scp);
                        r.push_back(ToAttr(Store.Get(IdOf(o))));
                    }
                    break;
                case ServerMethodes.DEL_OC:
                    foreach (AttrObject o in Select(op.Ot, op.Cnd))
                    {
                        Del(o, op.Scp);
                        r.push_back(o);
                    }
                    break;
                case ServerMethodes.EXEC:
                    // The stand-in has no server methods of its own: a call on an object type gives
                    // back the objects of that type that hold every value of the parameter object
                    // and meet the condition, projected by the source filter, in vData.
                    foreach (AttrObject o in Select(op.Ot, op.Cnd))
                    {
                        bool hit = true;
                        foreach (KeyValuePair<int, object> p in op.Obj)
                            hit &= o.exists(p.Key) && ValuesEqual(o[p.Key], p.Value);
                        if (hit) op.List.push_back(op.Gf.ObjectType == 0 ? o : op.Gf.filter(o, true));
                    }
                    break;
            }
            return r;
        }

        internal int Copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd, bool remove_copied, AttrObject oPrototype, AttrVector pSrcIdVect, AttrVector pDstIdVect, int scp)
        {
            // A copy starts from the prototype, takes the source's projected properties and then
            // the destination object's values; its type is the destination object's.
            int n = 0;
            foreach (AttrObject src in Select(gfSrc.ObjectType, cnd))
            {
                AttrObject dst = new AttrObject(oDst.ObjectType);
                foreach (AttrObject part in new[] { oPrototype, gfSrc.filter(src, true), oDst })
                    foreach (KeyValuePair<int, object> p in part)
                        if (p.Key != 1) dst[p.Key] = p.Value;
                Create(dst, 0);
                if (pSrcIdVect != null) pSrcIdVect.push_back(IdOf(src));
                if (pDstIdVect != null) pDstIdVect.push_back(IdOf(dst));
                if (remove_copied) Del(src, scp);
                n++;
            }
            return n;
        }

        /// <summary>
        /// Brings a local vector level with the server's objects of the filter, matched by id. The
        /// SOSP bits ADD, SET and DEL choose what is applied, RETADD, RETSET and RETDEL what is
        /// returned in vNew, vChanged and vRem.
        /// </summary>
        internal void Sync(AttrVector local, AttrGetFilter gf, AttrCndFilter cnd, int sosp, AttrVector vNew, AttrVector vChanged, AttrVector vRem)
        {
            AttrVector server = Get(gf, cnd);
            Dictionary<int, int> pos = new Dictionary<int, int>();
            for (int i = 0; i < local.Count; i++) pos[IdOf((AttrObject)local[i])] = i;
            Dictionary<int, bool> seen = new Dictionary<int, bool>();
            foreach (AttrObject o in server)
            {
                int i, id = IdOf(o);
                seen[id] = true;
                if (!pos.TryGetValue(id, out i))
                {
                    if ((sosp & (int)SOSP.ADD) != 0) local.push_back(o);
                    if ((sosp & (int)SOSP.RETADD) != 0) vNew.push_back(o);
                }
                else if (!SameValues((AttrObject)local[i], o))
                {
                    if ((sosp & (int)SOSP.SET) != 0) local[i] = o;
                    if ((sosp & (int)SOSP.RETSET) != 0) vChanged.push_back(o);
                }
            }
            for (int i = local.Count - 1; i >= 0; i--)
            {
                AttrObject o = (AttrObject)local[i];
                if (seen.ContainsKey(IdOf(o))) continue;
                if ((sosp & (int)SOSP.RETDEL) != 0) vRem.push_back(o);
                if ((sosp & (int)SOSP.DEL) != 0) local.RemoveAt(i);
            }
        }

        static bool SameValues(AttrObject a, AttrObject b)
        {
            if (a.Count != b.Count) return false;
            foreach (KeyValuePair<int, object> p in a)
                if (!b.exists(p.Key) || !ValuesEqual(p.Value, b[p.Key])) return false;
            return true;
        }

        internal AttrVector Touch(AttrGetFilter gf, AttrCndFilter cnd)
        {
            foreach (AttrObject o in Select(gf.ObjectType, cnd)) Notify(ServerMethodes.NOTIFY_CHANGE, o);
            return Get(gf, cnd);
        }

        /// <summary>
        /// Runs a commit's calls all or none: when one fails, the store (and its file) is put back
        /// as it was and the failure goes on. The notifications go out once all calls have run.
        /// </summary>
        internal void Atomic(Action calls)
        {
            List<Action> held = _held = new List<Action>();
            try { Store.Atomic(calls); }
            finally { _held = null; }
            foreach (Action n in held) n();
        }

        /// <summary>
        /// Hands a change to each notification client whose filter takes the object, with its get
        /// filter's joins, projected by its get filter.
        /// </summary>
        internal void Notify(ServerMethodes kind, AttrObject o)
        {
            if (_held != null)
            {
                _held.Add(() => Notify(kind, o));
                return;
            }
            NcState[] clients;
            lock (Clients) clients = Clients.ToArray();
            foreach (NcState c in clients)
            {
                bool hit;
                // A client whose condition fails on the object hears of it through error; the
                // call that made the change goes on.
                try { hit = c.Gf.ObjectType == o.ObjectType && Passes(c.Cnd, o); }
                catch (NMException ex) { c.Error(ex); continue; }
                if (!hit) continue;
                AttrVector v = new AttrVector();
                v.push_back(o.Clone());
                ApplyJoins(c.Gf, v, Select);
                c.Post(kind, c.Gf.filter(v, true));
            }
        }
    }

    /// <summary>
    /// A notification client as the server holds it: the receiver (a GCHandle slot, see
    /// StoreNotificationHandle), its filter and the notifications not yet handed on. With a
    /// min_notify_delay, notifications arriving sooner than that after the last hand-over wait until
    /// the delay has passed, or for sync_notificationclient.
    /// </summary>
    internal sealed unsafe class NcState
    {
        internal ServerState Server;
        internal NativeHandleSlot* Client;
        internal void* Slot;
        internal AttrGetFilter Gf;
        internal AttrCndFilter Cnd;
        internal int Delay, Last, MaxPackage;
        internal System.Threading.Timer Timer;
        internal readonly List<KeyValuePair<ServerMethodes, AttrVector>> Queue = new List<KeyValuePair<ServerMethodes, AttrVector>>();

        internal void Post(ServerMethodes kind, AttrVector v)
        {
            bool now;
            lock (Queue)
            {
                Queue.Add(new KeyValuePair<ServerMethodes, AttrVector>(kind, v));
                now = Delay <= 0 || unchecked(Environment.TickCount - Last) >= Delay;
                if (!now) (Timer ?? (Timer = new System.Threading.Timer(_ => Due()))).Change(Delay - unchecked(Environment.TickCount - Last), System.Threading.Timeout.Infinite);
            }
            if (now) HandleNotification((CINEMA.NotificationClient*)Slot);
        }

        /// <summary>The delay has passed: a client still set hands on what it holds.</summary>
        void Due()
        {
            lock (Server.Clients)
                if (Server.Clients.Contains(this) && Queue.Count > 0) HandleNotification((CINEMA.NotificationClient*)Slot);
        }

        internal void Error(NMException ex)
        {
            LoadNotificationClient(Client).error(ex);
        }
    }

    /// <summary>A transaction: its calls queued until commit, then run on its server in order.</summary>
    internal sealed class TxState
    {
        internal ServerState Server;
        internal readonly List<TxOp> Ops = new List<TxOp>();
        internal bool Commited, Traced;
        internal int User, Source, TraceId;
        internal string Comment;
    }

    /// <summary>One server call, named by the server's method id.</summary>
    internal sealed class TxOp
    {
        internal ServerMethodes Kind;
        internal AttrObject Obj;
        internal AttrVector List;
        internal AttrCndFilter Cnd;
        internal AttrGetFilter Gf;
        internal int Ot, Scp;
        internal bool Flag;

        internal IEnumerable<AttrObject> Objects()
        {
            if (Obj != null && Kind != ServerMethodes.EXEC) yield return Obj;
            if (List != null && Kind != ServerMethodes.EXEC)
                foreach (object o in List)
                    if (o is AttrObject) yield return (AttrObject)o;
        }
    }

    // Wrappers over the caller's native objects (they share the state behind the slot).
    static unsafe AttrObject WObj(CINEMA.AttrObject* p) { return new AttrObject((CINEMA.Attribute*)p); }
    static unsafe AttrVector WVec(CINEMA.AttrVector* p) { return new AttrVector(p); }
    static unsafe AttrGetFilter WGf(CINEMA.AttrGetFilter* p) { return new AttrGetFilter(p); }
    static unsafe AttrCndFilter WCnd(CINEMA.AttrCndFilter* p) { return new AttrCndFilter(p); }

    /// <summary>A new slot on the vector's state, for the caller to adopt.</summary>
    static unsafe CINEMA.AttrVector* VecPtr(AttrVector v) { return (CINEMA.AttrVector*)ShareSlot(v.Attr, 8); }

    /// <summary>
    /// A call on a server runs at once; on a transaction it is queued until commit and gives back
    /// an empty vector.
    /// </summary>
    static unsafe AttrVector Call(void* p, TxOp op)
    {
        object state = Target(p);
        TxState t = state as TxState;
        if (t == null) return ((ServerState)state).Run(op);
        t.Ops.Add(op);
        return new AttrVector();
    }

    // ServerRemote

    /// <summary>
    /// A RemoteServer on the server of the data file that the environment setting NMDB_DATA
    /// names. A failed connect throws its NMException when throw_on_error is set, else it gives
    /// null.
    /// </summary>
    internal static unsafe NMDB.Server ConnectServer(bool throw_on_error)
    {
        Tools.NativeThread* p;
        try { p = (Tools.NativeThread*)NewSlot(ServerState.Connect(), 8); }
        catch (NMException) when (!throw_on_error) { return null; }
        RemoteServer server = new RemoteServer();
        server.Initialize(p);
        FreeThreadAndDelete(p, 1u);
        return server;
    }

    internal static unsafe string ServerVersion(CINEMA.ServerRemote* p)
    {
        return ((ServerState)Target(p)).Store.Version.ToString();
    }

    internal static unsafe CINEMA.AttrVector* ServerGet(CINEMA.ServerRemote* p, CINEMA.AttrGetFilter* gf, CINEMA.AttrCndFilter* cnd)
    {
        return VecPtr(((ServerState)Target(p)).Get(WGf(gf), WCnd(cnd)));
    }

    internal static unsafe CINEMA.AttrVector* ServerTouch(CINEMA.ServerRemote* p, CINEMA.AttrGetFilter* gf, CINEMA.AttrCndFilter* cnd)
    {
        return VecPtr(((ServerState)Target(p)).Touch(WGf(gf), WCnd(cnd)));
    }

    internal static unsafe int ServerCopy(CINEMA.ServerRemote* p, CINEMA.AttrGetFilter* gfSrc, CINEMA.AttrObject* oDst, CINEMA.AttrCndFilter* cnd, bool remove_copied, CINEMA.AttrObject* oPrototype, CINEMA.AttrObject* exec_param, CINEMA.AttrVector* pSrcIdVect, CINEMA.AttrVector* pDstIdVect, int scp)
    {
        return ((ServerState)Target(p)).Copy(WGf(gfSrc), WObj(oDst), WCnd(cnd), remove_copied, WObj(oPrototype),
            pSrcIdVect == null ? null : WVec(pSrcIdVect), pDstIdVect == null ? null : WVec(pDstIdVect), scp);
    }

    internal static unsafe void ServerSync(CINEMA.ServerRemote* p, CINEMA.AttrVector* vObjects, CINEMA.AttrGetFilter* gf, CINEMA.AttrCndFilter* cnd, int sosp, CINEMA.AttrVector* vNew, CINEMA.AttrVector* vChanged, CINEMA.AttrVector* vRem)
    {
        ((ServerState)Target(p)).Sync(WVec(vObjects), WGf(gf), WCnd(cnd), sosp, WVec(vNew), WVec(vChanged), WVec(vRem));
    }

    // set, del, create and exec: the same natives serve a server (ServerRemote*) and a transaction
    // (DBTransaction*, the CallSet, CallDel, CallCreate and CallExec calls of NMDB.DBTransaction).

    internal static unsafe CINEMA.AttrVector* CallSet(void* p, CINEMA.AttrObject* obj, CINEMA.AttrCndFilter* cond, int scp)
    {
        return VecPtr(Call(p, new TxOp { Kind = ServerMethodes.SET_OC, Obj = WObj(obj), Cnd = WCnd(cond), Scp = scp }));
    }

    internal static unsafe void CallSet(void* p, CINEMA.AttrVector* list, bool create_if_not_exists, int scp)
    {
        Call(p, new TxOp { Kind = ServerMethodes.SET_LC, List = WVec(list), Flag = create_if_not_exists, Scp = scp });
    }

    internal static unsafe void CallSet(void* p, CINEMA.AttrObject* obj, bool create_if_not_exists, int scp)
    {
        Call(p, new TxOp { Kind = ServerMethodes.SET_O, Obj = WObj(obj), Flag = create_if_not_exists, Scp = scp });
    }

    internal static unsafe CINEMA.AttrVector* CallDel(void* p, int ot, CINEMA.AttrCndFilter* cond, int scp)
    {
        return VecPtr(Call(p, new TxOp { Kind = ServerMethodes.DEL_OC, Ot = ot, Cnd = WCnd(cond), Scp = scp }));
    }

    internal static unsafe void CallDel(void* p, CINEMA.AttrVector* list, int scp)
    {
        Call(p, new TxOp { Kind = ServerMethodes.DEL_L, List = WVec(list), Scp = scp });
    }

    internal static unsafe void CallDel(void* p, CINEMA.AttrObject* obj, int scp)
    {
        Call(p, new TxOp { Kind = ServerMethodes.DEL_O, Obj = WObj(obj), Scp = scp });
    }

    internal static unsafe void CallCreate(void* p, CINEMA.AttrVector* list, int scp)
    {
        Call(p, new TxOp { Kind = ServerMethodes.CREATE_L, List = WVec(list), Scp = scp });
    }

    internal static unsafe void CallCreate(void* p, CINEMA.AttrObject* obj, int scp)
    {
        Call(p, new TxOp { Kind = ServerMethodes.CREATE_O, Obj = WObj(obj), Scp = scp });
    }

    internal static unsafe void CallExec(void* p, int ot, CINEMA.AttrObject* param, CINEMA.AttrVector* vData, CINEMA.AttrGetFilter* gfSrc, CINEMA.AttrCndFilter* cnd, int scp)
    {
        Call(p, new TxOp { Kind = ServerMethodes.EXEC, Ot = ot, Obj = WObj(param), List = WVec(vData), Gf = WGf(gfSrc), Cnd = WCnd(cnd), Scp = scp });
    }

    // Notification clients: the native client is a slot holding its NcState.

    static void Init(NcState c, AttrGetFilter gf, int max_package_size, ref int packages)
    {
        AttrVector all = c.Server.Get(gf, c.Cnd);
        int size = max_package_size > 0 ? max_package_size : Math.Max(all.Count, 1);
        lock (c.Queue)
            for (int i = 0; i == 0 || i < all.Count; i += size)
            {
                AttrVector package = new AttrVector();
                for (int j = i; j < all.Count && j < i + size; j++) package.push_back(all[j]);
                c.Queue.Add(new KeyValuePair<ServerMethodes, AttrVector>(ServerMethodes.NOTIFY_INIT, package));
                packages++;
            }
    }

    /// <summary>
    /// Sets a client on the server: unless NIM.NOINIT it first gets the objects of gfInit (or of gf
    /// when gfInit names no type) in packages; with NIM.INITONLY it hears nothing after that.
    /// </summary>
    internal static unsafe CINEMA.NotificationClient* ServerSetNotificationClient(CINEMA.ServerRemote* p, INotificationClient nc, CINEMA.AttrGetFilter* gf, CINEMA.AttrCndFilter* cond, int nim, int max_package_size, int* init_packages, int min_notify_delay, CINEMA.AttrGetFilter* gfInit)
    {
        NcState c = new NcState { Server = ((ServerState)Target(p)), Gf = WGf(gf), Cnd = WCnd(cond), Delay = min_notify_delay, MaxPackage = max_package_size };
        c.Last = unchecked(Environment.TickCount - min_notify_delay);
        c.Client = (NativeHandleSlot*)Marshal.AllocHGlobal(8);
        StoreNotificationHandle(c.Client, nc);
        c.Slot = NewSlot(c, 8);
        int packages = 0;
        if (nim != (int)NIM.NOINIT)
        {
            AttrGetFilter g = WGf(gfInit);
            Init(c, g.ObjectType != 0 ? g : c.Gf, max_package_size, ref packages);
            HandleNotification((CINEMA.NotificationClient*)c.Slot);
        }
        *init_packages = packages;
        if (nim != (int)NIM.INITONLY)
            lock (c.Server.Clients) c.Server.Clients.Add(c);
        return (CINEMA.NotificationClient*)c.Slot;
    }

    /// <summary>Hands on the notifications a min_notify_delay still holds back.</summary>
    internal static unsafe void ServerSyncNotificationClient(CINEMA.NotificationClient* client)
    {
        HandleNotification(client);
    }

    /// <summary>Drops the held-back notifications and sends the client its objects again.</summary>
    internal static unsafe void ServerResetNotificationClient(CINEMA.NotificationClient* client)
    {
        NcState c = ((NcState)Target(client));
        int packages = 0;
        lock (c.Queue) c.Queue.Clear();
        Init(c, c.Gf, c.MaxPackage, ref packages);
        HandleNotification(client);
    }

    internal static unsafe void ReleaseNotificationClient(CINEMA.NotificationClient* client)
    {
        NcState c = ((NcState)Target(client));
        lock (c.Server.Clients) c.Server.Clients.Remove(c);
        FreeNotificationHandle(c.Client);
        delete(c.Client);
        ReleaseSlot(client);
    }

    // Transactions: the native transaction is a slot holding its TxState.

    internal static unsafe CINEMA.DBTraceMod* NewTraceMod(CINEMA.ServerRemote* p, int userdataref, int source, string comment)
    {
        TxState t = new TxState { Server = ((ServerState)Target(p)), Traced = true, User = userdataref, Source = source, Comment = comment };
        return (CINEMA.DBTraceMod*)NewSlot(t, 8);
    }

    internal static unsafe int GetTraceModId(CINEMA.DBTraceMod* p)
    {
        return ((TxState)Target(p)).TraceId;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCommited(CINEMA.DBTransaction* p)
    {
        return ((TxState)Target(p)).Commited;
    }

    internal static unsafe void ReleaseTransaction(CINEMA.DBTransaction* p)
    {
        GcHandleSlot.Release((GcHandleSlot*)p);
    }

    /// <summary>
    /// Runs the queued calls in order. A created object's temporary id (any id that is not an
    /// int, such as a Guid) is replaced by its new id wherever a later call's objects hold it. A
    /// set or delete of an id the server doesn't hold fails before anything runs. A traced
    /// transaction with calls records the change (user, source, comment, time) as a CHANGE_HISTORY
    /// object, whose id is the transaction's Id. The calls apply all or none: when one fails, the
    /// server is as before the commit and the call's NMException goes on.
    /// </summary>
    internal static unsafe void CommitTransaction(CINEMA.DBTransaction* p, int scp)
    {
        TxState t = ((TxState)Target(p));
        foreach (TxOp op in t.Ops)
            if (!op.Flag && (op.Kind == ServerMethodes.SET_O || op.Kind == ServerMethodes.SET_LC || op.Kind == ServerMethodes.DEL_O || op.Kind == ServerMethodes.DEL_L)
                && ((op.Scp | scp) & (int)SCP.IGNORE_UNKNOWN_OBJECTS) == 0)
                foreach (AttrObject o in op.Objects())
                    if (o.exists(1) && o[1] is int && t.Server.Store.Get((int)o[1]) == null)
                        throw new NMException((int)Error.UNKNOWNOBJECT, "The server has no object with id " + o[1] + ".");
        Dictionary<object, int> ids = new Dictionary<object, int>();
        TxOp[] ops = t.Ops.ToArray();
        t.Ops.Clear();
        t.Server.Atomic(() =>
        {
            foreach (TxOp op in ops)
            {
                op.Scp |= scp;
                foreach (AttrObject o in op.Objects())
                    foreach (KeyValuePair<int, object> v in new List<KeyValuePair<int, object>>(o))
                        if (v.Value != null && !(v.Value is int) && ids.ContainsKey(v.Value)) o[v.Key] = ids[v.Value];
                if (op.Kind != ServerMethodes.CREATE_O && op.Kind != ServerMethodes.CREATE_L) t.Server.Run(op);
                else
                    foreach (AttrObject o in op.Objects())
                    {
                        object temp = o.exists(1) ? o[1] : null;
                        int id = t.Server.Create(o, op.Scp);
                        if (temp != null && !(temp is int)) ids[temp] = id;
                    }
            }
            if (t.Traced && ops.Length > 0)
            {
                AttrObject trace = new AttrObject(OT.CHANGE_HISTORY);
                trace[VELVENIA.PT.MODUSER] = t.User;
                trace[VELVENIA.PT.SOURCE] = t.Source;
                trace[VELVENIA.PT.COMMENT] = t.Comment;
                trace[VELVENIA.PT.TIMESTAMP] = DateTime.Now;
                t.TraceId = t.Server.Create(trace, 0);
            }
        });
        t.Commited = true;
    }

    // WPSystem: the slot holds the ServerState of its server.

    internal static unsafe CINEMA.WPSystem* NewWPSystem(CINEMA.ServerRemote* p)
    {
        return (CINEMA.WPSystem*)NewSlot(Target(p), 8);
    }

    internal static unsafe void exj(CINEMA.WPSystem* p)
    {
        GcHandleSlot.Release((GcHandleSlot*)p);
    }

    /// <summary>
    /// Runs the statement on the server's SQL database; the values of the parameter object are its
    /// parameters (see Store.Execute of stubs/NMDBServer). The rows come back as objects. A
    /// statement the database rejects fails with Error.DBASE.
    /// </summary>
    internal static unsafe CINEMA.AttrVector* WPExecute(CINEMA.WPSystem* p, string sql, int scp, object param)
    {
        AttrVector v = new AttrVector();
        try
        {
            foreach (Dictionary<int, object> row in ((ServerState)Target(p)).Store.Execute(sql, param as AttrObject))
            {
                AttrObject o = new AttrObject(0);
                foreach (KeyValuePair<int, object> c in row) o[c.Key] = c.Value;
                v.push_back(o);
            }
        }
        catch (DbException ex) { throw new NMException((int)Error.DBASE, ex.Message); }
        return VecPtr(v);
    }

    // The server handle of RemoteServer (Tools.NativeThread / NativeBuffer): a slot holding the
    // ServerState's GCHandle.

    internal static unsafe void evu(Tools.NativeThread* thread)
    {
        if (*(long*)thread != 0) GcHandleSlot.Release((GcHandleSlot*)thread);
    }

    internal static unsafe void ewe(Tools.NativeBuffer* target, Tools.NativeBuffer* y)
    {
        if (target == y) return;
        if (*(long*)target != 0) GcHandleSlot.Release((GcHandleSlot*)target);
        if (*(long*)y != 0) GcHandleSlot.CopyFrom((GcHandleSlot*)target, (GcHandleSlot*)y);
    }
}
