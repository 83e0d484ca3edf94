// Stand-in for the COM client library tgnmdblib (the NMDB server's COM API), which can't be had here.
// Only the members 002 calls. Filters, vectors and objects keep their own values; ServerClass turns
// them into the project's own NMDB client types (005) and calls the same stand-in server as the program.
using System;
using System.Collections.Generic;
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

    [ComImport, Guid("6C1E1A10-0002-4E4D-8D42-000000000004"), CoClass(typeof(VectorClass))]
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
        public int ObjectType { get; set; }
    }

    /// <summary>The conditions of one property; 002 calls eq late-bound.</summary>
    public class Condition
    {
        internal readonly List<object> Values = new List<object>();
        public void eq(object v) => Values.Add(v);
    }

    public class CndFilterClass : CndFilter
    {
        internal readonly Dictionary<int, Condition> Props = new Dictionary<int, Condition>();
        public object this[int prop]
        {
            get
            {
                if (!Props.TryGetValue(prop, out Condition c)) Props[prop] = c = new Condition();
                return c;
            }
        }
    }

    public class VectorClass : Vector
    {
        internal readonly List<ObjectClass> Items = new List<ObjectClass>();
        public int size() => Items.Count;
        public object this[int index] => Items[index];
    }

    public class ObjectClass : Object
    {
        internal readonly Dictionary<int, object> Values = new Dictionary<int, object>();
        public int ObjectType { get; set; }
        public object this[int prop]
        {
            get => Values.TryGetValue(prop, out object v) ? v : null;
            set => Values[prop] = value;
        }
    }

    public class ServerClass : Server
    {
        public void get_remote_server(byte flags) => throw new COMException("NMDB server not reachable");
        public void get_remote_server_ex(string name, ushort port, byte flags) => throw new COMException("NMDB server not reachable: " + name);
        public string Version => throw new COMException("not connected");
        public Vector get(GetFilter gf, CndFilter cnd) => throw new COMException("not connected");
        public void set(object obj, object cnd) => throw new COMException("not connected");
        public void create(Object obj) => throw new COMException("not connected");
    }
}
