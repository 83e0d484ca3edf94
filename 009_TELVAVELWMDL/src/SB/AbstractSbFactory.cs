using System;
using System.Data;
using System.Reflection;
using NMDB;
using log4net;

namespace TELVAVEL.WMDL.SB
{
    /// <summary>
    /// Data object read from a shared buffer.
    /// </summary>
    public abstract class AbstractSbObject : AbstractDataObject
    {
        /// <summary>
        /// Fills this object from the buffer's object and returns it.
        /// </summary>
        public abstract object ConvertObject(AttrObject obj);
    }

    /// <summary>
    /// Reads the shared buffer that the filter names, for a user.
    /// </summary>
    public abstract class AbstractSbFactory
    {
        protected static readonly ILog Log = LogManager.GetLogger(typeof(AbstractSbFactory));

        protected Server srv;
        private Common.Filter filter;
        private NMDB.SharedBuffer sof;

        public AbstractSbFactory(Common.Filter filter, User user)
        {
            this.filter = filter;
            srv = Common.Connect();
        }

        /// <summary>
        /// The filter's buffer, attached on first use.
        /// </summary>
        protected NMDB.SharedBuffer SOF
        {
            get
            {
                if (sof == null)
                    sof = SharedBufferFactory.connect(srv, filter == Common.Filter.Address ? DEF.SB_ADDRESS : DEF.SB_NODE);
                return sof;
            }
        }

        /// <summary>
        /// Fills obj from the buffer's object of that id; an id the buffer lacks leaves obj empty.
        /// </summary>
        protected void Get(int id, AbstractSbObject obj)
        {
            AttrObject o = SOF.get_object(id);
            if (o != null)
                obj.ConvertObject(o);
        }

        protected DataSet GetAllAsDataSet(AbstractSbObject template)
        {
            return ToDataSet(SOF.get_objects(), template);
        }

        /// <summary>
        /// count objects from position start (count 0: all) whose filter property equals sid, as
        /// an array of the template's type.
        /// </summary>
        protected Array GetListAsArray(Common.Filter filter, object sid, int start, int count, AbstractSbObject template)
        {
            AttrVector v = GetList(filter, sid, start, count);
            Array result = Array.CreateInstance(template.GetType(), v.Count);
            for (int i = 0; i < v.Count; i++)
                result.SetValue(((AbstractSbObject)Activator.CreateInstance(template.GetType())).ConvertObject((AttrObject)v[i]), i);
            return result;
        }

        protected DataSet GetListAsDataSet(Common.Filter filter, object sid, int start, int count, AbstractSbObject template)
        {
            return ToDataSet(GetList(filter, sid, start, count), template);
        }

        private AttrVector GetList(Common.Filter filter, object sid, int start, int count)
        {
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[filter == Common.Filter.Address ? 1542 : 16].eq(sid);
            AttrVector all = SOF.get_objects(cnd);
            AttrVector v = new AttrVector();
            for (int i = start; i < all.Count && (count == 0 || i < start + count); i++)
                v.push_back(all[i]);
            return v;
        }

        /// <summary>
        /// One table named after the template's type, one column per public property.
        /// </summary>
        private static DataSet ToDataSet(AttrVector v, AbstractSbObject template)
        {
            Type type = template.GetType();
            PropertyInfo[] props = type.GetProperties();
            DataTable table = new DataTable(type.Name);
            foreach (PropertyInfo p in props)
                table.Columns.Add(p.Name, p.PropertyType);
            foreach (AttrObject o in v)
            {
                object item = ((AbstractSbObject)Activator.CreateInstance(type)).ConvertObject(o);
                DataRow row = table.NewRow();
                foreach (PropertyInfo p in props)
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }
    }

    /// <summary>
    /// Address of a node (NMDB.OT.ADDRESS).
    /// </summary>
    public class SbAddress : AbstractSbObject
    {
        public int Id { get; set; }
        public string Address { get; set; }
        public int NodeId { get; set; }

        public override object ConvertObject(AttrObject obj)
        {
            Id = (int)obj[1];
            Address = (string)obj[1542];
            NodeId = obj[1536] as int? ?? 0;
            return this;
        }
    }

    /// <summary>
    /// Nodes.
    /// </summary>
    public class SbNodeFactory : AbstractSbFactory
    {
        public SbNodeFactory(User user) : base(Common.Filter.Node, user) { }

        /// <summary>
        /// Asks the server, so that a node created a moment ago counts too.
        /// </summary>
        public bool NodeNameExists(string name)
        {
            AttrCndFilter cnd = new AttrCndFilter();
            cnd[16].eq(name);
            return srv.get(OT.NODE, cnd).Count > 0;
        }
    }

    public abstract class AbstractSbPoll
    {
        public AbstractSbPoll() { }
        public AbstractSbPoll(User user) { }
    }

    public abstract class AbstractSbErmContactgroup
    {
        public AbstractSbErmContactgroup() { }
        public AbstractSbErmContactgroup(User user) { }
    }
}
