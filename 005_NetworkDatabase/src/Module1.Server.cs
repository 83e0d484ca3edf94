using System.Runtime.CompilerServices;
using System.Security;

/// <summary>
/// The server connection's native calls (transactions, trace, WPSystem); no attribute job
/// reaches them.
/// </summary>
internal unsafe partial class Module1
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern NMDB.Server ConnectServer(bool b);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void CommitTransaction(CINEMA.DBTransaction* p, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern CINEMA.DBTraceMod* NewTraceMod(CINEMA.ServerRemote* srv, int userdataref, int source, string comment);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern int GetTraceModId(CINEMA.DBTraceMod* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern CINEMA.WPSystem* NewWPSystem(CINEMA.ServerRemote* srv);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern CINEMA.AttrVector* WPExecute(CINEMA.WPSystem* p, string stmt, int flags, object param);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void exj(CINEMA.WPSystem* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void exl(CINEMA.DBTransaction* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern bool fio(CINEMA.DBTransaction* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern CINEMA.AttrVector* fik(CINEMA.DBTransaction* p, CINEMA.AttrObject* obj, CINEMA.AttrCndFilter* cond, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fik(CINEMA.DBTransaction* p, CINEMA.AttrVector* list, bool create_if_not_exists, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fik(CINEMA.DBTransaction* p, CINEMA.AttrObject* obj, bool create_if_not_exists, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern CINEMA.AttrVector* fil(CINEMA.DBTransaction* p, int ot, CINEMA.AttrCndFilter* cond, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fil(CINEMA.DBTransaction* p, CINEMA.AttrVector* list, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fil(CINEMA.DBTransaction* p, CINEMA.AttrObject* obj, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fim(CINEMA.DBTransaction* p, CINEMA.AttrVector* list, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fim(CINEMA.DBTransaction* p, CINEMA.AttrObject* obj, int scp);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    internal static extern void fin(CINEMA.DBTransaction* p, int ot, CINEMA.AttrObject* param, CINEMA.AttrVector* vData, CINEMA.AttrGetFilter* gfSrc, CINEMA.AttrCndFilter* cnd, int scp);
}
