/*
 * Wraps one database server object from tgnmdblib, connects it once and exposes it along with
 * numeric object-type and property reference codes. The constructor first fills the code fields,
 * then calls initDBServer, which connects by server name or, for an empty name, by the
 * parameterless route. The myInitialized flag is shared state: it makes connecting happen once,
 * and srv() and ServerVersion() return the live object or version only after a connect succeeded,
 * else null or "". Setting in this document builds a fresh instance per call and uses srv() to
 * query, update and create objects.
 */
using System;
using Microsoft.VisualBasic;

namespace NMRCBase
{
    public class NMDBSrv 
    {
        public object HISTORY_GROUPID;
        public object ROOTGROUP_PARENTID;

        // HCONFIG type definition
        public enum HCConfigHCCfgType
        {
            CT_NONE,
            CT_PERFORMANCE,
            CT_SEQUENCE,
            CT_REPONSE_TIME,
            CT_AVAILABILITY
        }

        //Nodegroup object types
        public enum NMNodeGroupObjType
        {
            NG_NODE,
            NG_SOFTWARE,
            NG_ASSET_COSTCENTRE,
            NG_SUBTYPE,
            NG_HCONFIG,
            NG_ASSET_LOCATION,
            NG_ASSET_DEPARTMENT,
            NG_ASSET_CUSTOM,
            NG_OT_COMPANY_COSTCENTRE,
            NG_COMPANY_LOCATION,
            NG_COMPANY_DEPARTMENT,
            NG_USERDATA_COSTCENTRE,
            NG_USERDATA_LOCATION,
            NG_USERDATA_DEPARTMENT
        }

        public enum NMObjectType
        {
            OT_ALL,
            OT_GROUP,
            OT_NODE,
            OT_CONFIG
        }
        /// <summary>
        /// Object-type reference codes, assigned in the constructor and held as boxed ints in
        /// object fields.
        /// </summary>
        public object O_NODE;
        public object O_NODEGROUP;
        public object O_NODEGROUPNODE;
        public object O_HCONFIG;
        public object P_CFGTYPE;
        public object P_ID;
        public object P_DELETED;
        public object P_NAME;

        public object P_1;
        public object P_2;
        public object P_3;
        public object P_4;
        public object P_5;
        public object P_6;
        public object P_7;
        public object P_8;
        public object P_9;
        public object P_CAPTION;
        public object P_ALIAS;
        public object P_GROUP;
        public object P_NUMBER;
        public object P_NODE;
        public object P_INTERVAL;
        public object P_PARENT;
        public object P_WEIGHT;
        public object P_OBJECTID;
        public object P_OBJECTTYPE;
        private readonly tgnmdblib.Server myObjDBSrv;
        private object myErrNo;
        private object myErrDesc;
        private bool myInitialized;
        private readonly LogFile myObjF;
        private object myObjSys;
        private string m_strDBServer;

        /// <summary>
        /// Construction never throws from connecting, because initDBServer catches and logs; a
        /// failed connect only leaves the instance uninitialized.
        /// </summary>
        public NMDBSrv(string nmdbsrvname = "")
        {
            myObjDBSrv = new tgnmdblib.ServerClass();
            myObjF = new LogFile();
            myInitialized = false;
            O_NODE = 8192;
            O_NODEGROUP = 8224;
            O_NODEGROUPNODE = 8256;
            O_HCONFIG = 12288;
            P_CFGTYPE = 12290;
            P_ID = 1;
            P_DELETED = 4;
            P_NAME = 16;
            P_1 = 1041;
            P_2 = 1042;
            P_3 = 1043;
            P_4 = 1044;
            P_5 = 1045;
            P_6 = 1046;
            P_7 = 1047;
            P_8 = 1048;
            P_9 = 1049;
            P_CAPTION = 1328;
            P_ALIAS = 1329;
            P_GROUP = 1376;
            P_NUMBER = 1418;
            P_NODE = 1536;
            P_INTERVAL = 1559;
            P_PARENT = 1589;
            P_WEIGHT = 1592;
            P_OBJECTID = 1593;
            P_OBJECTTYPE = 1594;
            HISTORY_GROUPID = -4;
            ROOTGROUP_PARENTID = 0;
            // The result is discarded, so callers learn of failure through initialized() or a null
            // from srv().
            this.initDBServer(nmdbsrvname);
        }
        public bool initDBServer(string nmdbsrvname)
        {
            try
            {
                // Once connected, later calls skip connecting and return true even when given a
                // different server name.
                if (!myInitialized)
                {
                    // An empty name uses get_remote_server; any other name goes to
                    // get_remote_server_ex with two fixed extra arguments.
                    if (nmdbsrvname == "")
                    {
                        myObjDBSrv.get_remote_server(Convert.ToByte(0));
                    }
                    else
                    {
                        myObjDBSrv.get_remote_server_ex(nmdbsrvname, Convert.ToUInt16(0), Convert.ToByte(1));
                    }

                    // OK
                    myInitialized = true;
                }

                // True both after a fresh connect and when already connected.
                return true;
            }
            catch (Exception e)
            {
                // On failure the flag stays false, so calling initDBServer again retries the
                // connect.
                myObjF.errorLog(e.ToString() + "Database Server - Object (NMDBSrv) not initialized!", "", "");
                return false;
            }
        }

        public object initialized()
        {
            return myInitialized;
        }

        /// <summary>
        /// Setting calls get on this result directly, so an uninitialized server shows up there as
        /// an exception that its catch blocks log.
        /// </summary>
        public tgnmdblib.Server srv()
        {
            if (myInitialized)
            {
                return myObjDBSrv;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// An uninitialized server yields "", the same value an empty version string would give.
        /// </summary>
        public object ServerVersion()
        {
            if (myInitialized)
            {
                return myObjDBSrv.Version;
            }
            else
            {
                return "";
            }
        }
    }
}
