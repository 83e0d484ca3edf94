// Stand-in for the COM client library tgnmdblib (the NMDB server's COM API), which can't be had here.
// Only the members 002 calls, each handed on to the project's own NMDB client (005: Server.connect,
// AttrGetFilter, AttrCndFilter, AttrVector, AttrObject), so 002 reaches the same stand-in server as the program.
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;

namespace tgnmdblib
{
    [ComImport, Guid("6C1E1A10-0002-4E4D-8D42-000000000001"), CoClass(typeof(ServerClass))]
    public interface Server
    {
        void get_remote_server(byte flags);
        void get_remote_server_ex(string name, ushort port, byte flags);
        string Version { get; }
        Vector get(GetFilter gf, CndFilter cnd);
        void set(object obj, object cnd);
        void create(Object obj);
    }

    [ComImport, Guid("6C1E1A10-0002-4E4D-8D42-000000000002"), CoClass(typeof(GetFilterClass))]
    public interface GetFilter
    {
        int ObjectType { get; set; }
    }

    [ComImport, Guid("6C1E1A10-0002-4E4D-8D42-000000000003"), CoClass(typeof(CndFilterClass))]
    public interface CndFilter
    {
        object this[int prop] { get; }
    }

    [ComImport, Guid("6C1E1A10-0002-4E4D-8D42-000000000004")]
    public interface Vector
    {
        int size();
        object this[int index] { get; }
    }

    [ComImport, Guid("6C1E1A10-0002-4E4D-8D42-000000000005"), CoClass(typeof(ObjectClass))]
    public interface Object
    {
        int ObjectType { get; set; }
        object this[int prop] { get; set; }
    }

    public class GetFilterClass : GetFilter
    {
        internal readonly NMDB.AttrGetFilter Attr = new NMDB.AttrGetFilter();
        public int ObjectType { get => Attr.ObjectType; set => Attr.ObjectType = value; }
    }

    /// <summary>The indexer gives the client's condition of one property, whose eq 002 calls late-bound.</summary>
    public class CndFilterClass : CndFilter
    {
        internal readonly NMDB.AttrCndFilter Attr = new NMDB.AttrCndFilter();
        public object this[int prop] => Attr[prop];
    }

    public class VectorClass : Vector
    {
        readonly List<ObjectClass> _items = new List<ObjectClass>();
        internal VectorClass(NMDB.AttrVector v)
        {
            foreach (object o in v) _items.Add(new ObjectClass((NMDB.AttrObject)o));
        }
        public int size() => _items.Count;
        public object this[int index] => _items[index];
    }

    public class ObjectClass : Object
    {
        internal readonly NMDB.AttrObject Attr;
        public ObjectClass() : this(new NMDB.AttrObject()) { }
        internal ObjectClass(NMDB.AttrObject o) { Attr = o; }
        public int ObjectType { get => Attr.ObjectType; set => Attr.ObjectType = value; }
        public object this[int prop] { get => Attr[prop]; set => Attr[prop] = value; }
    }

    /// <summary>
    /// The default server and a server named after this machine (its name, localhost or a
    /// loopback address) are the stand-in server that NMDB_DATA names; other names aren't reachable.
    /// </summary>
    public class ServerClass : Server
    {
        NMDB.Server _srv;

        public void get_remote_server(byte flags) => _srv = NMDB.Server.connect(true);

        public void get_remote_server_ex(string name, ushort port, byte flags)
        {
            if (!IsThisMachine(name)) throw new COMException("The NMDB server " + name + " is not reachable.");
            _srv = NMDB.Server.connect(true);
        }

        static bool IsThisMachine(string name)
        {
            // Decided without a name lookup, so no query leaves this machine.
            return string.Equals(name, Environment.MachineName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(name, "localhost", StringComparison.OrdinalIgnoreCase)
                || (IPAddress.TryParse(name, out IPAddress a) && IPAddress.IsLoopback(a));
        }

        NMDB.Server Srv => _srv ?? throw new COMException("Not connected to an NMDB server.");
        public string Version => Srv.Version;
        public Vector get(GetFilter gf, CndFilter cnd) => new VectorClass(Srv.get(((GetFilterClass)gf).Attr, ((CndFilterClass)cnd).Attr));
        public void set(object obj, object cnd) => Srv.set(((ObjectClass)obj).Attr);
        public void create(Object obj) => Srv.create(((ObjectClass)obj).Attr);
    }
}
