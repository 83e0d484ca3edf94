/*
 * Defines the client-side interface to a networked attribute database and the wrappers for its
 * native handles. The abstract Server class has one abstract member for each operation (get, set,
 * del, create, copy, exec, sync, touch and notification-client setup). Its many non-abstract
 * overloads fill in defaults (empty filters, false flags, null id vectors, SCP.NONE) and forward
 * to those members, so implementations only override the longest form. ObjectHelper's static
 * create_dynobject_prop overloads likewise forward to overloads with more parameters. WPSystem and
 * DBTransaction each hold a pointer to a native object. DBTransaction sends each operation
 * straight to Module1, passing its pointer, the arguments' Attr values and the SCP value cast to
 * int, and releases the pointer on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace NMDB
{
  public abstract partial class Server : IDisposable
  {
    /// <summary>
    /// Each implementation supplies this pointer, and callers need an unsafe context to use it.
    /// </summary>
    public abstract unsafe CINEMA.ServerRemote* NativePtr { get; }
    public abstract unsafe void GetAp(void* ap);
    /// <summary>
    /// This is the target for every get overload that takes a prop argument; overloads without prop
    /// end at the abstract get(gf, cond) further down.
    /// </summary>
    public abstract AttrVector get(int prop, AttrGetFilter gf, AttrCndFilter cond);

    /// <summary>
    /// Wraps the object type in a get filter with an empty ValueType array and adds an empty
    /// condition, so get(5, 2) becomes get(5, new AttrGetFilter(2, []), new AttrCndFilter()).
    /// </summary>
    public AttrVector get(int prop, int ot)
    {
      return get(prop, new AttrGetFilter(ot, new ValueType[0]), new AttrCndFilter());
    }

    public AttrVector get(int prop, int ot, AttrCndFilter cond)
    {
      return get(prop, new AttrGetFilter(ot, new ValueType[0]), cond);
    }

    public AttrVector get(int prop, AttrGetFilter gf)
    {
      return get(prop, gf, new AttrCndFilter());
    }

    /// <summary>
    /// With a single int the value is taken as the object type, not a property, and the call goes
    /// to the prop-free abstract get. So get(2) and get(5, 2) reach different implementations.
    /// </summary>
    public AttrVector get(int ot)
    {
      return get(new AttrGetFilter(ot, new ValueType[0]), new AttrCndFilter());
    }

    public AttrVector get(int ot, AttrCndFilter cond)
    {
      return get(new AttrGetFilter(ot, new ValueType[0]), cond);
    }

    public AttrVector get(AttrGetFilter gf)
    {
      return get(gf, new AttrCndFilter());
    }

    /// <summary>
    /// Receives the three prop-free overloads above.
    /// </summary>
    public abstract AttrVector get(AttrGetFilter gf, AttrCndFilter cond);

    /// <summary>
    /// Only this set form and its abstract partner return an AttrVector; the list and object forms
    /// without a condition return nothing.
    /// </summary>
    public AttrVector set(AttrObject obj, AttrCndFilter cond)
    {
      return set(obj, cond, SCP.NONE);
    }

    public abstract AttrVector set(AttrObject obj, AttrCndFilter cond, SCP server_call_property);

    /// <summary>
    /// A list is written with create_if_not_exists set to false and SCP.NONE unless the caller says
    /// otherwise.
    /// </summary>
    public void set(AttrVector list)
    {
      set(list, false, SCP.NONE);
    }

    /// <summary>
    /// The MarshalAs attribute describes the flag as a one-byte value for marshalling; every
    /// overload taking this flag repeats it.
    /// </summary>
    public void set(AttrVector list, [MarshalAs(UnmanagedType.U1)] bool create_if_not_exists)
    {
      set(list, create_if_not_exists, SCP.NONE);
    }

    public abstract void set(AttrVector list, [MarshalAs(UnmanagedType.U1)]
                                          bool create_if_not_exists, SCP server_call_property);

    public void set(AttrObject obj)
    {
      set(obj, false, SCP.NONE);
    }

    public void set(AttrObject obj, [MarshalAs(UnmanagedType.U1)] bool create_if_not_exists)
    {
      set(obj, create_if_not_exists, SCP.NONE);
    }

    public abstract void set(AttrObject obj, [MarshalAs(UnmanagedType.U1)] bool create_if_not_exists, SCP server_call_property);

    /// <summary>
    /// Deleting by object type and condition returns an AttrVector, while deleting a given list or
    /// object returns nothing.
    /// </summary>
    public AttrVector del(int ot, AttrCndFilter cond)
    {
      return del(ot, cond, SCP.NONE);
    }

    public abstract AttrVector del(int ot, AttrCndFilter cond, SCP server_call_property);

    public void del(AttrVector list)
    {
      del(list, SCP.NONE);
    }

    public abstract void del(AttrVector list, SCP server_call_property);

    public void del(AttrObject obj)
    {
      del(obj, SCP.NONE);
    }

    public abstract void del(AttrObject obj, SCP server_call_property);

    /// <summary>
    /// Both create overloads only add SCP.NONE before forwarding.
    /// </summary>
    public void create(AttrVector list)
    {
      create(list, SCP.NONE);
    }

    public abstract void create(AttrVector list, SCP server_call_property);

    public void create(AttrObject obj)
    {
      create(obj, SCP.NONE);
    }

    public abstract void create(AttrObject obj, SCP server_call_property);

    /// <summary>
    /// This takes two steps: first to the four-argument int overload below, which then wraps otSrc
    /// in an AttrGetFilter with an empty ValueType array. Every int overload ends at the abstract
    /// copy with a get filter.
    /// </summary>
    public int copy(int otSrc, AttrObject oDst)
    {
      return copy(otSrc, oDst, new AttrCndFilter(), false);
    }

    public int copy(AttrGetFilter gfSrc, AttrObject oDst)
    {
      // The defaults are an empty condition, remove_copied false, a new empty AttrObject for both
      // the prototype and exec_param, null for both id vectors, and SCP.NONE. The implementation
      // must therefore accept null id vectors.
      return copy(gfSrc, oDst, new AttrCndFilter(), false, new AttrObject(), new AttrObject(), null, null, SCP.NONE);
    }

    public int copy(int otSrc, AttrObject oDst, AttrCndFilter cnd)
    {
      return copy(otSrc, oDst, cnd, false);
    }

    public int copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd)
    {
      return copy(gfSrc, oDst, cnd, false, new AttrObject(), new AttrObject(), null, null, SCP.NONE);
    }

    public int copy(int otSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied)
    {
      return copy(new AttrGetFilter(otSrc, new ValueType[0]), oDst, cnd, remove_copied, new AttrObject(), new AttrObject(), null, null, SCP.NONE);
    }

    public int copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied)
    {
      return copy(gfSrc, oDst, cnd, remove_copied, new AttrObject(), new AttrObject(), null, null, SCP.NONE);
    }

    public int copy(int otSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype)
    {
      return copy(new AttrGetFilter(otSrc, new ValueType[0]), oDst, cnd, remove_copied, oPrototype, new AttrObject(), null, null, SCP.NONE);
    }

    public int copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype)
    {
      return copy(gfSrc, oDst, cnd, remove_copied, oPrototype, new AttrObject(), null, null, SCP.NONE);
    }

    public int copy(int otSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype, AttrObject exec_param)
    {
      return copy(new AttrGetFilter(otSrc, new ValueType[0]), oDst, cnd, remove_copied, oPrototype, exec_param, null, null, SCP.NONE);
    }

    public int copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype, AttrObject exec_param)
    {
      return copy(gfSrc, oDst, cnd, remove_copied, oPrototype, exec_param, null, null, SCP.NONE);
    }

    /// <summary>
    /// From here on, pSrcIdVect is passed through as given, and pDstIdVect stays null until the
    /// next pair of overloads.
    /// </summary>
    public int copy(int otSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype, AttrObject exec_param, AttrVector pSrcIdVect)
    {
      return copy(new AttrGetFilter(otSrc, new ValueType[0]), oDst, cnd, remove_copied, oPrototype, exec_param, pSrcIdVect, null, SCP.NONE);
    }

    public int copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype, AttrObject exec_param, AttrVector pSrcIdVect)
    {
      return copy(gfSrc, oDst, cnd, remove_copied, oPrototype, exec_param, pSrcIdVect, null, SCP.NONE);
    }

    public int copy(int otSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype, AttrObject exec_param, AttrVector pSrcIdVect, AttrVector pDstIdVect)
    {
      return copy(new AttrGetFilter(otSrc, new ValueType[0]), oDst, cnd, remove_copied, oPrototype, exec_param, pSrcIdVect, pDstIdVect, SCP.NONE);
    }

    public int copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype, AttrObject exec_param, AttrVector pSrcIdVect, AttrVector pDstIdVect)
    {
      return copy(gfSrc, oDst, cnd, remove_copied, oPrototype, exec_param, pSrcIdVect, pDstIdVect, SCP.NONE);
    }

    public int copy(int otSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)] bool remove_copied, AttrObject oPrototype, AttrObject exec_param, AttrVector pSrcIdVect, AttrVector pDstIdVect, SCP server_call_property)
    {
      return copy(new AttrGetFilter(otSrc, new ValueType[0]), oDst, cnd, remove_copied, oPrototype, exec_param, pSrcIdVect, pDstIdVect, server_call_property);
    }

    /// <summary>
    /// The single implementation point for copy; the int it returns is handed back unchanged by
    /// every overload above.
    /// </summary>
    public abstract int copy(AttrGetFilter gfSrc, AttrObject oDst, AttrCndFilter cnd, [MarshalAs(UnmanagedType.U1)]
                                                               bool remove_copied, AttrObject oPrototype, AttrObject exec_param, AttrVector pSrcIdVect, AttrVector pDstIdVect, SCP server_call_property);

    /// <summary>
    /// When not given, the defaults are an empty AttrVector, a parameterless AttrGetFilter, an
    /// empty AttrCndFilter and SCP.NONE.
    /// </summary>
    public void exec(int ot, AttrObject param)
    {
      exec(ot, param, new AttrVector(), new AttrGetFilter(), new AttrCndFilter(), SCP.NONE);
    }

    public void exec(int ot, AttrObject param, AttrVector vData)
    {
      exec(ot, param, vData, new AttrGetFilter(), new AttrCndFilter(), SCP.NONE);
    }

    public void exec(int ot, AttrObject param, AttrVector vData, AttrGetFilter gfSrc)
    {
      exec(ot, param, vData, gfSrc, new AttrCndFilter(), SCP.NONE);
    }

    public void exec(int ot, AttrObject param, AttrVector vData, AttrGetFilter gfSrc, AttrCndFilter cnd)
    {
      exec(ot, param, vData, gfSrc, cnd, SCP.NONE);
    }

    public abstract void exec(int ot, AttrObject param, AttrVector vData, AttrGetFilter gfSrc, AttrCndFilter cnd, SCP server_call_property);

    /// <summary>
    /// The abstract sync must assign all three out objects. These locals only receive them and are
    /// then dropped, because this overload gives no results back.
    /// </summary>
    public void sync(AttrVector vObjects, AttrGetFilter gf)
    {
      object pNew;
      object pChanged;
      object pRem;
      // The first three overloads pass the fixed value (SOSP)3 as sync_prop; the four-argument
      // overload uses the caller's value instead.
      sync(vObjects, gf, new AttrCndFilter(), (SOSP)3, out pNew, out pChanged, out pRem, SCP.NONE);
    }

    public void sync(AttrVector vObjects, AttrGetFilter gf, AttrCndFilter cnd)
    {
      object pNew;
      object pChanged;
      object pRem;
      sync(vObjects, gf, cnd, (SOSP)3, out pNew, out pChanged, out pRem, SCP.NONE);
    }

    public void sync(AttrVector vObjects, AttrGetFilter gf, AttrCndFilter cnd, SOSP sync_prop)
    {
      object pNew;
      object pChanged;
      object pRem;
      sync(vObjects, gf, cnd, sync_prop, out pNew, out pChanged, out pRem, SCP.NONE);
    }

    /// <summary>
    /// Each longer overload returns one more of the three out objects to the caller, in the order
    /// pNew, pChanged, pRem.
    /// </summary>
    public void sync(AttrVector vObjects, AttrGetFilter gf, AttrCndFilter cnd, SOSP sync_prop, out object pNew)
    {
      object pChanged;
      object pRem;
      sync(vObjects, gf, cnd, sync_prop, out pNew, out pChanged, out pRem, SCP.NONE);
    }

    public void sync(AttrVector vObjects, AttrGetFilter gf, AttrCndFilter cnd, SOSP sync_prop, out object pNew, out object pChanged)
    {
      object pRem;
      sync(vObjects, gf, cnd, sync_prop, out pNew, out pChanged, out pRem, SCP.NONE);
    }

    public void sync(AttrVector vObjects, AttrGetFilter gf, AttrCndFilter cnd, SOSP sync_prop, out object pNew, out object pChanged, out object pRem)
    {
      sync(vObjects, gf, cnd, sync_prop, out pNew, out pChanged, out pRem, SCP.NONE);
    }

    /// <summary>
    /// Receives every sync overload; SCP is only choosable here.
    /// </summary>
    public abstract void sync(AttrVector vObjects, AttrGetFilter gf, AttrCndFilter cnd, SOSP sync_prop, out object pNew, out object pChanged, out object pRem, SCP server_call_property);

    /// <summary>
    /// Builds a get filter for ot and indexes it with prop before the call; the condition defaults
    /// to an empty AttrCndFilter.
    /// </summary>
    public AttrVector touch(int ot, int prop)
    {
      AttrGetFilter gf = new AttrGetFilter(ot, new ValueType[0]);
      AttrObject attrObject = gf[prop];
      return touch(gf, new AttrCndFilter());
    }

    public AttrVector touch(int ot, int prop, AttrCndFilter cond)
    {
      AttrGetFilter gf = new AttrGetFilter(ot, new ValueType[0]);
      AttrObject attrObject = gf[prop];
      return touch(gf, cond);
    }

    /// <summary>
    /// Overload choice depends on argument types: touch(5, 7) takes the property overload above,
    /// while touch(5, cond) and touch(5) only filter by object type.
    /// </summary>
    public AttrVector touch(int ot, AttrCndFilter cond)
    {
      return touch(new AttrGetFilter(ot, new ValueType[0]), cond);
    }

    public AttrVector touch(int ot)
    {
      return touch(new AttrGetFilter(ot, new ValueType[0]), new AttrCndFilter());
    }

    public AttrVector touch(AttrGetFilter gf)
    {
      return touch(gf, new AttrCndFilter());
    }

    /// <summary>
    /// Every touch overload forwards here, and its AttrVector is returned unchanged.
    /// </summary>
    public abstract AttrVector touch(AttrGetFilter gf, AttrCndFilter cond);
    public abstract string Version{ get; }
    /// <summary>
    /// The defaults are NIM.ASYNC, max_package_size 0, min_notify_delay 0 and a new empty
    /// AttrGetFilter for gfInit. The init_packages output is dropped in overloads that do not
    /// expose it.
    /// </summary>
    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf)
    {
      int init_packages;
      set_notificationclient(nc, gf, new AttrCndFilter(), NIM.ASYNC, 0, out init_packages, 0, new AttrGetFilter());
    }

    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, AttrCndFilter cond)
    {
      int init_packages;
      set_notificationclient(nc, gf, cond, NIM.ASYNC, 0, out init_packages, 0, new AttrGetFilter());
    }

    /// <summary>
    /// The overloads come in pairs with and without a condition; the versions without one pass a
    /// new AttrCndFilter.
    /// </summary>
    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, NIM notify_init_mode)
    {
      int init_packages;
      set_notificationclient(nc, gf, new AttrCndFilter(), notify_init_mode, 0, out init_packages, 0, new AttrGetFilter());
    }

    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, AttrCndFilter cond, NIM notify_init_mode)
    {
      int init_packages;
      set_notificationclient(nc, gf, cond, notify_init_mode, 0, out init_packages, 0, new AttrGetFilter());
    }

    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, NIM notify_init_mode, int max_package_size)
    {
      int init_packages;
      set_notificationclient(nc, gf, new AttrCndFilter(), notify_init_mode, max_package_size, out init_packages, 0, new AttrGetFilter());
    }

    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, AttrCndFilter cond, NIM notify_init_mode, int max_package_size)
    {
      int init_packages;
      set_notificationclient(nc, gf, cond, notify_init_mode, max_package_size, out init_packages, 0, new AttrGetFilter());
    }

    /// <summary>
    /// From this overload on, the caller receives init_packages through its own out parameter.
    /// </summary>
    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, NIM notify_init_mode, int max_package_size, out int init_packages)
    {
      set_notificationclient(nc, gf, new AttrCndFilter(), notify_init_mode, max_package_size, out init_packages, 0, new AttrGetFilter());
    }

    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, AttrCndFilter cond, NIM notify_init_mode, int max_package_size, out int init_packages)
    {
      set_notificationclient(nc, gf, cond, notify_init_mode, max_package_size, out init_packages, 0, new AttrGetFilter());
    }

    /// <summary>
    /// min_notify_delay is supplied by the caller from here, but gfInit is still a new empty
    /// AttrGetFilter in every non-abstract overload.
    /// </summary>
    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, NIM notify_init_mode, int max_package_size, out int init_packages, int min_notify_delay)
    {
      set_notificationclient(nc, gf, new AttrCndFilter(), notify_init_mode, max_package_size, out init_packages, min_notify_delay, new AttrGetFilter());
    }

    public void set_notificationclient(INotificationClient nc, AttrGetFilter gf, AttrCndFilter cond, NIM notify_init_mode, int max_package_size, out int init_packages, int min_notify_delay)
    {
      set_notificationclient(nc, gf, cond, notify_init_mode, max_package_size, out init_packages, min_notify_delay, new AttrGetFilter());
    }

    /// <summary>
    /// gfInit can only be set through this abstract member.
    /// </summary>
    public abstract void set_notificationclient(INotificationClient nc, AttrGetFilter gf, AttrCndFilter cond, NIM notify_init_mode, int max_package_size, out int init_packages, int min_notify_delay, AttrGetFilter gfInit);

    /// <summary>
    /// Like reset and rem below, this takes only the client; nothing in this class enforces an
    /// order between these calls and set_notificationclient.
    /// </summary>
    public abstract void sync_notificationclient(INotificationClient nc);

    public abstract void reset_notificationclient(INotificationClient nc);

    public abstract void rem_notificationclient(INotificationClient nc);

    public Server()
    {
    }

    /// <summary>
    /// The base class releases nothing. Server has no finalizer, so this runs with true only from
    /// Dispose() unless a derived class adds its own path.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
    {
    }

    /// <summary>
    /// Calling SuppressFinalize after Dispose(true) keeps a derived finalizer from repeating the
    /// cleanup.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
  public abstract partial class ObjectHelper : IDisposable
  {
    /// <summary>
    /// Only adds SORT.NONE; the default value is passed through as an object.
    /// </summary>
    public static AttrObject create_dynobject_prop(int pt, AT at, string name, int len, string descr, object defval)
    {
      return create_dynobject_prop(pt, at, name, len, descr, defval, SORT.NONE);
    }

    /// <summary>
    /// Forwards autoinc and unique with SORT.NONE.
    /// </summary>
    public static AttrObject create_dynobject_prop(int pt, AT at, string name, int len, string descr, [MarshalAs(UnmanagedType.U1)] bool autoinc, [MarshalAs(UnmanagedType.U1)] bool unique)
    {
      return create_dynobject_prop(pt, at, name, len, descr, autoinc, unique, SORT.NONE);
    }

    /// <summary>
    /// Without flags, autoinc and unique are both passed as false.
    /// </summary>
    public static AttrObject create_dynobject_prop(int pt, AT at, string name, int len, string descr)
    {
      return create_dynobject_prop(pt, at, name, len, descr, false, false, SORT.NONE);
    }

    /// <summary>
    /// With only a name, the length is 0 and the description is an empty string, and neither flag
    /// is set.
    /// </summary>
    public static AttrObject create_dynobject_prop(int pt, AT at, string name)
    {
      return create_dynobject_prop(pt, at, name, 0, "", false, false, SORT.NONE);
    }

    public ObjectHelper()
    {
    }

    /// <summary>
    /// Empty; ObjectHelper has no finalizer, so only Dispose() calls this.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
    {
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  public partial class WPSystem : IDisposable
  {
    private unsafe CINEMA.WPSystem* _pWPSystem;

    /// <summary>
    /// The finalizer routes through Dispose(false), so the same cleanup runs when the object is
    /// never disposed explicitly.
    /// </summary>
    ~WPSystem()
    {
      Dispose(false);
    }

    /// <summary>
    /// gbx() runs whatever b is, so explicit disposal and finalization do the same work.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
    {
      gbx();
    }

    /// <summary>
    /// SuppressFinalize stops the finalizer from calling gbx() a second time after an explicit
    /// Dispose.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
  public partial class DBTransaction : IDisposable
  {
    /// <summary>
    /// Owned pointer to the native transaction; zero means there is nothing to release.
    /// </summary>
    private unsafe CINEMA.DBTransaction* _p;

    /// <summary>
    /// Starts with a zero pointer until init is called. Every native call before that receives zero
    /// as _p.
    /// </summary>
    protected unsafe DBTransaction()
    {
      _p = (CINEMA.DBTransaction*)(void*)IntPtr.Zero;
    }

    /// <summary>
    /// Stores the pointer that ReleaseNative and Dispose later release and delete.
    /// </summary>
    protected unsafe void init(CINEMA.DBTransaction* _p)
    {
      this._p = _p;
    }

    /// <summary>
    /// Goes straight to ReleaseNative, which is the same work Dispose(false) does.
    /// </summary>
    ~DBTransaction()
    {
      ReleaseNative();
    }

    /// <summary>
    /// Works on a local copy of _p, releases and deletes it only if it is non-zero, then zeroes the
    /// field. A second call therefore finds zero and does nothing.
    /// </summary>
    private unsafe void ReleaseNative()
    {
      CINEMA.DBTransaction* tDBTransaction = _p;
      // A transaction that never received a pointer from init skips both native calls.
      if (tDBTransaction != (CINEMA.DBTransaction*)(void*)IntPtr.Zero)
      {
        // ReleaseTransaction receives the pointer before delete frees it; keep this order, because the pointer is
        // invalid once delete has run.
        global::Module1.ReleaseTransaction(tDBTransaction);
        global::Module1.delete(tDBTransaction);
      }
      // Zeroing here lets the finalizer and both Dispose paths run in any order without freeing
      // the pointer twice.
      _p = (CINEMA.DBTransaction*)(void*)IntPtr.Zero;
    }

    /// <summary>
    /// Wraps the native result in a new AttrVector and passes SCP.NONE as its int value.
    /// </summary>
    public unsafe AttrVector set(AttrObject obj, AttrCndFilter cond)
    {
      return new AttrVector(global::Module1.CallSet(_p, obj.Attr, cond.Attr, (int)SCP.NONE));
    }

    public unsafe AttrVector set(AttrObject obj, AttrCndFilter cond, SCP server_call_property)
    {
      return new AttrVector(global::Module1.CallSet(_p, obj.Attr, cond.Attr, (int)server_call_property));
    }

    /// <summary>
    /// Passes false for the create flag; any native result is discarded because this form returns
    /// nothing.
    /// </summary>
    public unsafe void set(AttrVector list)
    {
      global::Module1.CallSet(_p, list.Attr, false, (int)SCP.NONE);
    }

    public unsafe void set(AttrVector list, [MarshalAs(UnmanagedType.U1)] bool create_if_not_exists)
    {
      global::Module1.CallSet(_p, list.Attr, create_if_not_exists, (int)SCP.NONE);
    }

    public unsafe void set(AttrVector list, [MarshalAs(UnmanagedType.U1)] bool create_if_not_exists, SCP server_call_property)
    {
      global::Module1.CallSet(_p, list.Attr, create_if_not_exists, (int)server_call_property);
    }

    public unsafe void set(AttrObject obj)
    {
      global::Module1.CallSet(_p, obj.Attr, false, (int)SCP.NONE);
    }

    public unsafe void set(AttrObject obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool create_if_not_exists)
    {
      global::Module1.CallSet(_p, obj.Attr, create_if_not_exists, (int)SCP.NONE);
    }

    public unsafe void set(AttrObject obj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool create_if_not_exists, SCP server_call_property)
    {
      global::Module1.CallSet(_p, obj.Attr, create_if_not_exists, (int)server_call_property);
    }

    /// <summary>
    /// Deleting by type and condition wraps the native result, matching Server.del's return shape.
    /// </summary>
    public unsafe AttrVector del(int ot, AttrCndFilter cond)
    {
      return new AttrVector(global::Module1.CallDel(_p, ot, cond.Attr, (int)SCP.NONE));
    }

    public unsafe AttrVector del(int ot, AttrCndFilter cond, SCP server_call_property)
    {
      return new AttrVector(global::Module1.CallDel(_p, ot, cond.Attr, (int)server_call_property));
    }

    /// <summary>
    /// The list and object forms pass only the Attr and the SCP value and return nothing.
    /// </summary>
    public unsafe void del(AttrVector list)
    {
      global::Module1.CallDel(_p, list.Attr, (int)SCP.NONE);
    }

    public unsafe void del(AttrVector list, SCP server_call_property)
    {
      global::Module1.CallDel(_p, list.Attr, (int)server_call_property);
    }

    public unsafe void del(AttrObject obj)
    {
      global::Module1.CallDel(_p, obj.Attr, (int)SCP.NONE);
    }

    public unsafe void del(AttrObject obj, SCP server_call_property)
    {
      global::Module1.CallDel(_p, obj.Attr, (int)server_call_property);
    }

    /// <summary>
    /// Create forwards the Attr and SCP value as int, with no result.
    /// </summary>
    public unsafe void create(AttrVector list)
    {
      global::Module1.CallCreate(_p, list.Attr, (int)SCP.NONE);
    }

    public unsafe void create(AttrVector list, SCP server_call_property)
    {
      global::Module1.CallCreate(_p, list.Attr, (int)server_call_property);
    }

    public unsafe void create(AttrObject obj)
    {
      global::Module1.CallCreate(_p, obj.Attr, (int)SCP.NONE);
    }

    public unsafe void create(AttrObject obj, SCP server_call_property)
    {
      global::Module1.CallCreate(_p, obj.Attr, (int)server_call_property);
    }

    /// <summary>
    /// Unlike Server.exec, this builds the empty vector and filters as locals and passes their Attr
    /// values straight to CallExec.
    /// </summary>
    public unsafe void exec(int ot, AttrObject param)
    {
      AttrVector attrVector = new AttrVector();
      AttrGetFilter attrGetFilter = new AttrGetFilter();
      AttrCndFilter attrCndFilter = new AttrCndFilter();
      global::Module1.CallExec(_p, ot, param.Attr, attrVector.Attr, attrGetFilter.Attr, attrCndFilter.Attr, (int)SCP.NONE);
    }

    public unsafe void exec(int ot, AttrObject param, AttrVector vData)
    {
      AttrGetFilter attrGetFilter = new AttrGetFilter();
      AttrCndFilter attrCndFilter = new AttrCndFilter();
      global::Module1.CallExec(_p, ot, param.Attr, vData.Attr, attrGetFilter.Attr, attrCndFilter.Attr, (int)SCP.NONE);
    }

    public unsafe void exec(int ot, AttrObject param, AttrVector vData, AttrGetFilter gfSrc)
    {
      AttrCndFilter attrCndFilter = new AttrCndFilter();
      global::Module1.CallExec(_p, ot, param.Attr, vData.Attr, gfSrc.Attr, attrCndFilter.Attr, (int)SCP.NONE);
    }

    public unsafe void exec(int ot, AttrObject param, AttrVector vData, AttrGetFilter gfSrc, AttrCndFilter cnd)
    {
      global::Module1.CallExec(_p, ot, param.Attr, vData.Attr, gfSrc.Attr, cnd.Attr, (int)SCP.NONE);
    }

    public unsafe void exec(int ot, AttrObject param, AttrVector vData, AttrGetFilter gfSrc, AttrCndFilter cnd, SCP server_call_property)
    {
      global::Module1.CallExec(_p, ot, param.Attr, vData.Attr, gfSrc.Attr, cnd.Attr, (int)server_call_property);
    }

    /// <summary>
    /// The default here is SCP.NO_RETURN_UPDATE, not the SCP.NONE used as the default by every
    /// other operation in this class.
    /// </summary>
    public virtual void commit()
    {
      commit(SCP.NO_RETURN_UPDATE);
    }

    /// <summary>
    /// Reads the state through IsCommited on each access using the current _p, which is zero after
    /// disposal.
    /// </summary>
    public unsafe bool Commited
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return global::Module1.IsCommited(_p);
      }
    }

    /// <summary>
    /// The disposing branch repeats ReleaseNative's steps inline. Both paths keep the same order
    /// (ReleaseTransaction, then delete, then null), so a change to one must be copied to the other.
    /// </summary>
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
    {
      if (b)
      {
        CINEMA.DBTransaction* tDBTransaction = _p;
        if (tDBTransaction != (CINEMA.DBTransaction*)(void*)IntPtr.Zero)
        {
          global::Module1.ReleaseTransaction(tDBTransaction);
          global::Module1.delete(tDBTransaction);
        }
        _p = (CINEMA.DBTransaction*)(void*)IntPtr.Zero;
      }
      else
      {
        // The false branch reaches the same steps through ReleaseNative.
        ReleaseNative();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // Even if the finalizer did run, _p is already zero, so ReleaseNative would do nothing.
      GC.SuppressFinalize(this);
    }
  }
}
