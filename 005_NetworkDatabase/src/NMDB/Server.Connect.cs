using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NMDB
{
    public abstract partial class Server
    {
        /// <summary>
        /// Connects to the NMDB server through its native client.
        /// </summary>
        public static Server connect([MarshalAs(UnmanagedType.U1)] bool b)
        {
            return Module1.ConnectServer(b);
        }
    }

    /// <summary>
    /// Its server calls are joined to the native client with the server connection.
    /// </summary>
    public partial class RemoteServer
    {
        private unsafe void FreeServer()
        {
            FreeClients();
            if (_pServer != null)
            {
                Module1.FreeThreadAndDelete(_pServer, 1u);
                _pServer = null;
            }
        }
    }

    public partial class DBTransaction
    {
        public virtual unsafe void commit(SCP server_call_property)
        {
            global::Module1.CommitTransaction(_p, (int)server_call_property);
        }
    }

    public partial class DBTraceMod
    {
        /// <summary>
        /// A transaction whose changes the server traces for the user with the source and comment.
        /// </summary>
        public unsafe DBTraceMod(Server srv, int userdataref, int source, string comment)
        {
            _pMod = global::Module1.NewTraceMod(srv.NativePtr, userdataref, source, comment);
            init((CINEMA.DBTransaction*)_pMod);
        }
    }

    public partial class WPSystem
    {
        public unsafe WPSystem(Server srv)
        {
            _pWPSystem = global::Module1.NewWPSystem(srv.NativePtr);
        }

        private unsafe void gbx()
        {
            CINEMA.WPSystem* system = _pWPSystem;
            _pWPSystem = null;
            if (system != null)
            {
                global::Module1.FreeWpSystem(system, 1u);
            }
        }

        /// <summary>
        /// Runs the server's statement stmt with the parameter value param; the rows come back as
        /// objects.
        /// </summary>
        public unsafe AttrVector execute(string stmt, int flags, object param)
        {
            return (AttrVector)global::Module1.Adopt(global::Module1.WPExecute(_pWPSystem, stmt, flags, param));
        }
    }

    public abstract partial class ObjectHelper
    {
        /// <summary>
        /// The descriptor of a dynamic object property: id, attribute type, name, length,
        /// description, default value and sort.
        /// </summary>
        public static AttrObject create_dynobject_prop(int pt, AT at, string name, int len, string descr, object defval, SORT sort)
        {
            AttrObject o = create_dynobject_prop(pt, at, name, len, descr, false, false, sort);
            o[VELVENIA.PT.DEFAULT] = defval;
            return o;
        }

        public static AttrObject create_dynobject_prop(int pt, AT at, string name, int len, string descr, [MarshalAs(UnmanagedType.U1)] bool autoinc, [MarshalAs(UnmanagedType.U1)] bool unique, SORT sort)
        {
            AttrObject o = new AttrObject();
            o[VELVENIA.PT.ID] = pt;
            o[VELVENIA.PT.ATTR_TYPE] = (int)at;
            o[VELVENIA.PT.NAME] = name;
            o[VELVENIA.PT.LENGTH] = len;
            o[VELVENIA.PT.DESCR] = descr;
            o[VELVENIA.PT.AUTOINC] = autoinc;
            o[VELVENIA.PT.UNIQUE] = unique;
            o[VELVENIA.PT.SORT] = (int)sort;
            return o;
        }
    }

    public partial class NameDump
    {
        private static Dictionary<int, string> _names;

        /// <summary>
        /// The name of a property id as "P_" and its VELVENIA.PT constant (the first declared of
        /// several with one id); an unknown id gives its number.
        /// </summary>
        public static string GetPropName(int pt)
        {
            if (_names == null)
            {
                Dictionary<int, string> names = new Dictionary<int, string>();
                foreach (FieldInfo f in typeof(VELVENIA.PT).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (f.IsLiteral && f.FieldType == typeof(int) && !names.ContainsKey((int)f.GetRawConstantValue()))
                    {
                        names.Add((int)f.GetRawConstantValue(), "P_" + f.Name);
                    }
                }
                _names = names;
            }
            string name;
            return _names.TryGetValue(pt, out name) ? name : pt.ToString();
        }
    }
}
