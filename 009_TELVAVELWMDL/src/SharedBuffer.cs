/*
 * Answers single-value lookups about nodes, managed objects and their classes by querying the
 * server on each call. Get fetches the object of a type with a given id, Prop picks one property
 * from it, and the public getters turn a missing object or property into "" or 0. Some lookups
 * chain: a node's icon falls back to its class's, and a property unit falls back from the managed
 * object class's configuration to the property class. NodeData uses these getters to capture a
 * node's name and icon once and to list its managed objects of a class.
 */
using System.Collections.Generic;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Lookups of names, icons, classes and groups of nodes and managed objects. Unknown ids give
    /// "" or 0.
    /// </summary>
    public static class SharedBuffer
    {
        /// <summary>
        /// Queries by property 1 and returns the first match, or null when nothing matches. Each
        /// call goes through Common.Connect and reads the server, with nothing cached here.
        /// </summary>
        internal static NMDB.AttrObject Get(int ot, int id)
        {
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[1].eq(id);
            NMDB.AttrVector v = Common.Connect().get(ot, cnd);
            return v.Count > 0 ? (NMDB.AttrObject)v[0] : null;
        }

        private static object Prop(int ot, int id, int pt)
        {
            NMDB.AttrObject o = Get(ot, id);
            // The exists check keeps an absent property from being read, so callers can treat null
            // alike for a missing object and a missing property.
            return o == null || !o.exists(pt) ? null : o[pt];
        }

        public static string GetMOClassName(int moClass, User user)
        {
            return (string)Prop(NMDB.OT.CLASS_SUBTYPE, moClass, 16) ?? "";
        }

        public static string GetMOClassIcon(int moClass, User user)
        {
            return (string)Prop(NMDB.OT.CLASS_SUBTYPE, moClass, 1538) ?? "";
        }

        public static string GetNodeName(int nodeId, User user)
        {
            return (string)Prop(NMDB.OT.NODE, nodeId, 16) ?? "";
        }

        public static int GetMOClass(int moId, User user)
        {
            // The unbox assumes property 1569 holds an int whenever it is present, and absence
            // gives 0.
            return (int)(Prop(NMDB.OT.SUBTYPE, moId, 1569) ?? 0);
        }

        public static string GetMOName(int moId, User user)
        {
            return (string)Prop(NMDB.OT.SUBTYPE, moId, 16) ?? "";
        }

        public static int GetNodeId4MO(int moId, User user)
        {
            return (int)(Prop(NMDB.OT.SUBTYPE, moId, 1536) ?? 0);
        }

        /// <summary>
        /// The node's own icon, else the icon of its class (1537).
        /// </summary>
        public static string GetNodeEffIcon(int nodeId, User user)
        {
            NMDB.AttrObject node = Get(NMDB.OT.NODE, nodeId);
            if (node == null)
                return "";
            // Example: a node whose 1538 is "" and whose class 1537 is 42 gets class 42's icon. A
            // node with no class looks up class 0 and gets "" unless such a class has an icon.
            if (!string.IsNullOrEmpty(node[1538] as string))
                return (string)node[1538];
            return (string)Prop(NMDB.OT.CLASS, node[1537] as int? ?? 0, 1538) ?? "";
        }

        /// <summary>
        /// The unit the class moc sets for the property class (its NMDB.OT.CLASS_PROPERTY_SUBTYPE_CONFIG
        /// object), else the property class's own.
        /// </summary>
        public static int GetEffPropertyUnit(int propClass, int moc)
        {
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[261].eq(propClass);
            cnd[1569].eq(moc);
            NMDB.AttrVector v = Common.Connect().get(NMDB.OT.CLASS_PROPERTY_SUBTYPE_CONFIG, cnd);
            // Only the first matching configuration counts, and only if it carries 1613. Otherwise
            // the property class's own unit is used, or 0.
            if (v.Count > 0 && ((NMDB.AttrObject)v[0]).exists(1613))
                return (int)((NMDB.AttrObject)v[0])[1613];
            return (int)(Prop(NMDB.OT.CLASS_PROPERTY, propClass, 1613) ?? 0);
        }

        /// <summary>
        /// The groups the node is linked to, by the kind (NMDB.GROUP_OT in 17781) of each group:
        /// cost centre, location, department, custom and system (function) group.
        /// </summary>
        public static void GetEditGroups4Node(int nodeId, out int ccId, out int locId, out int dpId, out int custId, out int fncId, User user)
        {
            // The outs start at 0, so any group kind the node has no link for stays 0.
            ccId = locId = dpId = custId = fncId = 0;
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[1593].eq(nodeId);
            cnd[17781].eq((int)NMDB.GROUP_OT.NODE);
            foreach (NMDB.AttrObject link in Common.Connect().get(NMDB.OT.NODEGROUPNODE, cnd))
            {
                int groupId = (int)link[1376];
                // A group without a kind maps to -1, which matches no case and is skipped. If two
                // links share a kind, the later one in server order wins. Each link costs one more
                // server query.
                switch ((NMDB.GROUP_OT)(int)(Prop(NMDB.OT.NODEGROUP, groupId, 17781) ?? -1))
                {
                    case NMDB.GROUP_OT.ASSET_COSTCENTRE: ccId = groupId; break;
                    case NMDB.GROUP_OT.ASSET_LOCATION: locId = groupId; break;
                    case NMDB.GROUP_OT.ASSET_DEPARTMENT: dpId = groupId; break;
                    case NMDB.GROUP_OT.ASSET_CUSTOM: custId = groupId; break;
                    case NMDB.GROUP_OT.ASSET_SYSTEMGROUP: fncId = groupId; break;
                }
            }
        }
    }

    /// <summary>
    /// A node with its managed objects.
    /// </summary>
    public class NodeData
    {
        private int id;
        private string name, icon;
        private User user;

        public NodeData(int id, User user)
        {
            this.id = id;
            this.user = user;
            // Name and icon are read once here, so this instance does not see later changes on the
            // server.
            name = SharedBuffer.GetNodeName(id, user);
            icon = SharedBuffer.GetNodeEffIcon(id, user);
        }

        public int Id { get { return id; } }
        public string Name { get { return name; } }
        public string Icon { get { return icon; } }
        public User User { get { return user; } }

        /// <summary>
        /// The node's managed objects of the class.
        /// </summary>
        public List<ManagedObjectData> GetManagedObjects(int moClass)
        {
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[1536].eq(id);
            cnd[1569].eq(moClass);
            List<ManagedObjectData> mos = new List<ManagedObjectData>();
            foreach (NMDB.AttrObject o in Common.Connect().get(NMDB.OT.SUBTYPE, cnd))
            {
                // Each result takes this node's id and user, and no match gives an empty list.
                ManagedObjectData mo = new ManagedObjectData((int)o[1]);
                mo.NodeId = id;
                mo.SetUser(user);
                mos.Add(mo);
            }
            return mos;
        }
    }
}
