/*
 * Carries out RemoteServer's database calls by passing the native server pointer and the native
 * pointers of the filters, objects and vectors to Module1. Calls that return a native vector get
 * it wrapped through Module1.Adopt. Notification clients are kept in _ncmap, keyed by
 * RuntimeHelpers.GetHashCode of the receiver, with one RefCountedHandle each.
 * set_notificationclient fills or replaces the entry, the sync, reset and rem calls look it up
 * through Client, and disposing a handle releases its native client. The receiver must be set
 * before it is synced, reset or removed.
 */
using System.Runtime.CompilerServices;

namespace NMDB
{
    /// <summary>
    /// The server calls of RemoteServer, each through its native side (Module1.Server.cs) on the
    /// server handle that Initialize took.
    /// </summary>
    public partial class RemoteServer
    {
        public override unsafe CINEMA.ServerRemote* NativePtr
        {
            get { return (CINEMA.ServerRemote*)_pServer; }
        }

        /// <summary>
        /// Removes the notification clients this connection set (from FreeServer).
        /// </summary>
        void FreeClients()
        {
            // Disposing each handle releases its native client before the map is emptied.
            foreach (Tools.RefCountedHandle nc in _ncmap.Values) nc.Dispose();
            _ncmap.Clear();
        }

        public override unsafe string Version
        {
            get { return Module1.ServerVersion(NativePtr); }
        }

        /// <summary>
        /// The values of property prop of the objects found.
        /// </summary>
        public override AttrVector get(int prop, AttrGetFilter gf, AttrCndFilter cond)
        {
            // Fetches the whole objects first, then keeps only property prop.
            return get(gf, cond).create_prop_vector(prop);
        }

        public override unsafe AttrVector get(AttrGetFilter gf, AttrCndFilter cond)
        {
            // The filters must be non-null, because .Attr is read from each.
            return (AttrVector)Module1.Adopt(Module1.ServerGet(NativePtr, gf.Attr, cond.Attr));
        }

        public override unsafe AttrVector set(AttrObject obj, AttrCndFilter cond, SCP server_call_property)
        {
            return (AttrVector)Module1.Adopt(Module1.CallSet(NativePtr, obj.Attr, cond.Attr, (int)server_call_property));
        }

        public override unsafe void set(AttrVector list, bool create_if_not_exists, SCP server_call_property)
        {
            Module1.CallSet(NativePtr, list.Attr, create_if_not_exists, (int)server_call_property);
        }

        public override unsafe void set(AttrObject obj, bool create_if_not_exists, SCP server_call_property)
        {
            Module1.CallSet(NativePtr, obj.Attr, create_if_not_exists, (int)server_call_property);
        }

        public override unsafe AttrVector del(int ot, AttrCndFilter cond, SCP server_call_property)
        {
            return (AttrVector)Module1.Adopt(Module1.CallDel(NativePtr, ot, cond.Attr, (int)server_call_property));
        }

        public override unsafe void del(AttrVector list, SCP server_call_property)
        {
            Module1.CallDel(NativePtr, list.Attr, (int)server_call_property);
        }

        public override unsafe void del(AttrObject obj, SCP server_call_property)
        {
            Module1.CallDel(NativePtr, obj.Attr, (int)server_call_property);
        }

        public override unsafe void create(AttrVector list, SCP server_call_property)
        {
            Module1.CallCreate(NativePtr, list.Attr, (int)server_call_property);
        }

        public override unsafe void create(AttrObject obj, SCP server_call_property)
        {
            Module1.CallCreate(NativePtr, obj.Attr, (int)server_call_property);
        }

        public override unsafe int copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd, bool remove_copied, AttrObject oPrototype, AttrObject exec_param, AttrVector pSrcIdVect, AttrVector pDstIdVect, SCP server_call_property)
        {
            // Only the two id vectors may be null, and they are passed on as null pointers; every
            // other argument must be non-null.
            return Module1.ServerCopy(NativePtr, gfSrc.Attr, oDst.Attr, cnd.Attr, remove_copied, oPrototype.Attr, exec_param.Attr,
                pSrcIdVect == null ? null : pSrcIdVect.Attr, pDstIdVect == null ? null : pDstIdVect.Attr, (int)server_call_property);
        }

        public override unsafe void exec(int ot, AttrObject param, AttrVector vData, AttrGetFilter gfSrc, AttrCndFilter cnd, SCP server_call_property)
        {
            Module1.CallExec(NativePtr, ot, param.Attr, vData.Attr, gfSrc.Attr, cnd.Attr, (int)server_call_property);
        }

        /// <summary>
        /// The outputs are vectors when sync_prop asks for them (RETADD, RETSET, RETDEL), else null.
        /// </summary>
        public override unsafe void sync(AttrVector vObjects, AttrGetFilter gf, AttrCndFilter cnd, SOSP sync_prop, out object pNew, out object pChanged, out object pRem, SCP server_call_property)
        {
            // All three vectors are always created and passed, whatever sync_prop asks for.
            AttrVector vNew = new AttrVector(), vChanged = new AttrVector(), vRem = new AttrVector();
            Module1.ServerSync(NativePtr, vObjects.Attr, gf.Attr, cnd.Attr, (int)sync_prop, vNew.Attr, vChanged.Attr, vRem.Attr);
            // The flags only decide what is handed out: with RETADD | RETDEL, pNew and pRem are
            // vectors and pChanged is null.
            pNew = (sync_prop & SOSP.RETADD) != 0 ? vNew : null;
            pChanged = (sync_prop & SOSP.RETSET) != 0 ? vChanged : null;
            pRem = (sync_prop & SOSP.RETDEL) != 0 ? vRem : null;
        }

        public override unsafe AttrVector touch(AttrGetFilter gf, AttrCndFilter cond)
        {
            return (AttrVector)Module1.Adopt(Module1.ServerTouch(NativePtr, gf.Attr, cond.Attr));
        }

        /// <summary>
        /// One client per receiver: setting it again replaces its filter.
        /// </summary>
        public override unsafe void set_notificationclient(INotificationClient nc, AttrGetFilter gf, AttrCndFilter cond, NIM notify_init_mode, int max_package_size, out int init_packages, int min_notify_delay, AttrGetFilter gfInit)
        {
            int packages;
            // The native call writes the number of initial packages into packages through its
            // address.
            CINEMA.NotificationClient* p = Module1.ServerSetNotificationClient(NativePtr, nc, gf.Attr, cond.Attr, (int)notify_init_mode, max_package_size, &packages, min_notify_delay, gfInit.Attr);
            Tools.RefCountedHandle old;
            // The previous handle is disposed before it is replaced, so the native client it held
            // is released.
            if (_ncmap.TryGetValue(RuntimeHelpers.GetHashCode(nc), out old)) old.Dispose();
            _ncmap[RuntimeHelpers.GetHashCode(nc)] = new Tools.RefCountedHandle((Tools.RefCountEx*)p);
            init_packages = packages;
        }

        unsafe CINEMA.NotificationClient* Client(INotificationClient nc)
        {
            Tools.RefCountedHandle h;
            if (!_ncmap.TryGetValue(RuntimeHelpers.GetHashCode(nc), out h))
                throw new NMException((int)Error.UNKNOWNNOTIFICATIONCLIENT, "The notification client is not set on this server.");
            return (CINEMA.NotificationClient*)h.Ptr;
        }

        public override unsafe void sync_notificationclient(INotificationClient nc)
        {
            Module1.ServerSyncNotificationClient(Client(nc));
        }

        public override unsafe void reset_notificationclient(INotificationClient nc)
        {
            Module1.ServerResetNotificationClient(Client(nc));
        }

        public override void rem_notificationclient(INotificationClient nc)
        {
            // Called only for its check, so an unknown receiver raises NMException before the
            // dictionary indexer below could fail.
            unsafe { Client(nc); }
            // The handle is disposed before its entry is removed.
            _ncmap[RuntimeHelpers.GetHashCode(nc)].Dispose();
            _ncmap.Remove(RuntimeHelpers.GetHashCode(nc));
        }
    }
}

namespace Tools
{
    /// <summary>
    /// The handle of a notification client that RemoteServer keeps; freeing it removes the client.
    /// </summary>
    public partial class RefCountedHandle
    {
        internal unsafe RefCountedHandle(RefCountEx* rc)
        {
            // Holds the native pointer that set_notificationclient receives.
            _rc = rc;
        }

        internal unsafe RefCountEx* Ptr
        {
            get { return _rc; }
        }

        unsafe void FreeRefCount()
        {
            // Nulling the pointer afterwards makes a repeated free do nothing.
            if (_rc != null) Module1.ReleaseNotificationClient((CINEMA.NotificationClient*)_rc);
            _rc = null;
        }
    }
}
