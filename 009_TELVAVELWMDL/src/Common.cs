using System.Collections.Generic;
using System.Xml;
using log4net;

namespace TELVAVEL.WMDL
{
    public class Logger
    {
        public static readonly ILog Log = LogManager.GetLogger(typeof(Logger));
    }

    /// <summary>
    /// Connection and construction data shared by the data classes.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Source of a property value.
        /// </summary>
        public enum Source { Auto = 1, Manual = 2, Override = 3 }

        /// <summary>
        /// Shared buffer an SB factory reads, and the property its lists are filtered by.
        /// </summary>
        public enum Filter { Address, Node }

        public static NMDB.Server Connect()
        {
            return NMDB.Server.connect(true);
        }

        public static List<IdNameItem> GetManagedObjectPropertyData(int moClass, int sequence)
        {
            return GetManagedObjectPropertyData(moClass, sequence, null, null);
        }

        /// <summary>
        /// The property classes of the class sequence that the managed object class has (its
        /// NMDB.OT.CLASS_PROPERTY_SUBTYPE_CONFIG objects, read from the class buffer when one is
        /// given), in the sequence's order; names come from the property buffer when one is given.
        /// </summary>
        public static List<IdNameItem> GetManagedObjectPropertyData(int moClass, int sequence, NMDB.SBClass sbClass, NMDB.SBClProperty sbClProperty)
        {
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[VELVENIA.PT.SEQUENCE].eq(sequence);
            NMDB.AttrVector v = Connect().get(NMDB.OT.CLASS_SEQUENCE_PROPERTY, cnd);
            v.sort(new NMDB.ObjectPred(VELVENIA.PT.ORDER));
            NMDB.AttrCndFilter cls = new NMDB.AttrCndFilter();
            cls[1569].eq(moClass);
            NMDB.AttrVector has = (sbClass == null ? Connect().get(NMDB.OT.CLASS_PROPERTY_SUBTYPE_CONFIG, cls) : sbClass.get_objects(cls)).create_prop_vector(261);
            List<IdNameItem> items = new List<IdNameItem>(v.Count);
            foreach (NMDB.AttrObject o in v)
            {
                if (!has.Contains(o[261]))
                    continue;
                IdNameItem item = new IdNameItem();
                item.id = (int)o[261];
                item.name = sbClProperty == null ? GetPropertyName(item.id) : (string)sbClProperty.get_object(item.id)[16];
                items.Add(item);
            }
            return items;
        }

        public static string GetPropertyName(int propClass)
        {
            NMDB.AttrObject o = SharedBuffer.Get(NMDB.OT.CLASS_PROPERTY, propClass);
            return o == null ? "" : (string)o[16];
        }

        /// <summary>
        /// The managed object classes of the class sequence (its NMDB.OT.CLASS_SEQUENCE_SUBTYPE_CONFIG
        /// objects) in its order, with name and icon.
        /// </summary>
        public static List<IdNameStrValueItem> GetMOTypes(int sequence)
        {
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[VELVENIA.PT.SEQUENCE].eq(sequence);
            NMDB.AttrVector v = Connect().get(NMDB.OT.CLASS_SEQUENCE_SUBTYPE_CONFIG, cnd);
            v.sort(new NMDB.ObjectPred(VELVENIA.PT.ORDER));
            List<IdNameStrValueItem> items = new List<IdNameStrValueItem>();
            foreach (NMDB.AttrObject o in v)
            {
                IdNameStrValueItem item = new IdNameStrValueItem();
                item.id = (int)o[1569];
                item.name = SharedBuffer.GetMOClassName(item.id, null);
                item.value = SharedBuffer.GetMOClassIcon(item.id, null);
                items.Add(item);
            }
            return items;
        }
    }

    /// <summary>
    /// The construction sequence as configured in the global string "XMLSequence":
    /// &lt;sequence&gt;&lt;mo id="" name="" icon="" ref="1"&gt;&lt;prop id="" name="" ref="1"/&gt;&lt;/mo&gt;&lt;/sequence&gt;.
    /// Without it the lists are empty and callers fall back to the class sequence.
    /// </summary>
    public class ServerMethods
    {
        public static List<IdNameItem> GetPropertiesFromXMLSequence(int moClass, bool refOnly)
        {
            List<IdNameItem> items = new List<IdNameItem>();
            foreach (XmlElement e in Select("/sequence/mo[@id='" + moClass + "']/prop", refOnly))
            {
                IdNameItem item = new IdNameItem();
                item.id = int.Parse(e.GetAttribute("id"));
                item.name = e.GetAttribute("name");
                items.Add(item);
            }
            return items;
        }

        public static List<IdNameStrValueItem> GetMOsFromXMLSequence(bool refOnly)
        {
            List<IdNameStrValueItem> items = new List<IdNameStrValueItem>();
            foreach (XmlElement e in Select("/sequence/mo", refOnly))
            {
                IdNameStrValueItem item = new IdNameStrValueItem();
                item.id = int.Parse(e.GetAttribute("id"));
                item.name = e.GetAttribute("name");
                item.value = e.GetAttribute("icon");
                items.Add(item);
            }
            return items;
        }

        private static List<XmlElement> Select(string path, bool refOnly)
        {
            List<XmlElement> result = new List<XmlElement>();
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[16].eq("XMLSequence");
            NMDB.AttrVector v = Common.Connect().get(NMDB.OT.STRINGPROPERTIES, cnd);
            if (v.Count == 0)
                return result;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml((string)((NMDB.AttrObject)v[0])[1312]);
            foreach (XmlElement e in doc.SelectNodes(path + (refOnly ? "[@ref='1']" : "")))
                result.Add(e);
            return result;
        }
    }
}
