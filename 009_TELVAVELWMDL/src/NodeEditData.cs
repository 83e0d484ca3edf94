/*
 * Gathers a node's editable data and its managed-object (MO) edit entries, then writes them to the
 * database. The constructors build the entries through InitData, or wrap a single MOEditData
 * directly. New entries are indexed by class id and stored ones by MO id, so FindMOEditData can
 * locate either kind. Callers pass the insert and change lists through SetMOData2Insert and
 * SetMOData2Change before calling DBInsert or DBUpdate. The trace flag, read from a user
 * parameter, decides whether writes go through a DBTraceMod transaction that is committed at the
 * end or straight to the server.
 */
using System;
using System.Collections.Generic;
using TELVAVEL.WMDL.SB;
using System.Web;
using TELVAVEL.WMDL.ERM;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// Data class holding data to be edited plus auxiliary data
    /// </summary>
    public class NodeEditData
    {
        /// <summary>
        /// Sequence classes as id, name and icon (carried in value). InitData fills this and it
        /// decides which edit entries exist; the constructor taking a node name leaves it unset.
        /// </summary>
        private List<IdNameStrValueItem> seqMOClasses;
        private List<MOEditData> moData;
        private List<MOEditData> moData2Insert = new List<MOEditData>();
        private List<MOEditData> moData2Change = new List<MOEditData>();
        /// <summary>
        /// Entries not yet stored, keyed by MO class id. Dictionary.Add throws on a repeated key,
        /// so there can be at most one new entry per class.
        /// </summary>
        private Dictionary<int, MOEditData> newMOData = new Dictionary<int, MOEditData>();
        /// <summary>
        /// Stored entries keyed by their database MO id.
        /// </summary>
        private Dictionary<int, MOEditData> existingMOData = new Dictionary<int, MOEditData>();
        private int id;
        private string icon, name;
        private int ccId, locId, dpId, custId, fncId;
        private User user;
        /// <summary>
        /// Off by default; SetTrace turns it on only when the user parameter is exactly "1".
        /// </summary>
        private bool trace = false;
        #region construction
        /// <summary>
        /// Create mode: InitData(null) builds one empty entry for each sequence class.
        /// </summary>
        public NodeEditData(User user)
        {
            this.user = user;
            InitData(null);
        }
        /// <summary>
        /// Loads the node through NodeData, then fills the edit entries in edit mode.
        /// </summary>
        public NodeEditData(int id, User user)
        {
            this.user = user;
            NodeData nodeData = new NodeData(id, user);
            InitData(nodeData);
        }
        public NodeEditData(NodeData nodeData)
        {
            this.user = nodeData.User;
            InitData(nodeData);
        }
        /// <summary>
        /// Wraps one MO entry without calling InitData, so the lists hold only this entry. Node id,
        /// user, icon and group ids all come from the entry's node.
        /// </summary>
        public NodeEditData(string nodeName, MOEditData moEditData)
        {
            user = moEditData.User;
            id = moEditData.NodeId;
            icon = SharedBuffer.GetNodeEffIcon(id, user);
            name = nodeName;
            SharedBuffer.GetEditGroups4Node(id, out ccId, out locId, out dpId, out custId, out fncId, user);
            // An Id of 0 means the MO is not stored yet, so it is indexed by class rather than by
            // id.
            if (moEditData.Id == 0)
                this.newMOData.Add(moEditData.MOClass, moEditData);
            else
                this.existingMOData.Add(moEditData.Id, moEditData);
            this.moData = new List<MOEditData>(1);
            moData.Add(moEditData);
            SetTrace();
        }
        #endregion
        #region properties
        public int Id
        {
            set { this.id = value; }
            get { return this.id; }
        }
        public string Icon
        {
            set { this.icon = value; }
            get { return this.icon; }
        }
        public string Name
        {
            set { this.name = value; }
            get { return this.name; }
        }
        public List<MOEditData> MOData
        {
            set { this.moData = value; }
            get { return this.moData; }
        }
        public User User
        {
            get { return this.user; }
        }
        public int FunctionGroup
        {
            get { return this.fncId; }
            set { this.fncId = value; }
        }
        public int CustomGroup
        {
            get { return this.custId; }
            set { this.custId = value; }
        }
        public int Department
        {
            get { return this.dpId; }
            set { this.dpId = value; }
        }
        public int Location
        {
            get { return this.locId; }
            set { this.locId = value; }
        }
        public int CostCenter
        {
            get { return this.ccId; }
            set { this.ccId = value; }
        }
        #endregion
        /// <summary>
        /// Finds edit data for managed or auxilary object depending if it is new
        /// </summary>
        /// <param name="moId">Id of mo, 0 if it does not exist</param>
        /// <param name="moClass">Id of mo's managed object class</param>
        /// <returns>edit data or null if not found</returns>
        public MOEditData FindMOEditData(int moId, int moClass)
        {
            // FindMOEditData(0, 5) returns the new entry for class 5, while FindMOEditData(42, 5)
            // ignores the class and looks up MO id 42; either path returns null when nothing
            // matches.
            if (moId == 0)
                return FindNewMOEditData(moClass);
            else
                return FindExisitingMOEditData(moId);
        }
        /// <summary>
        /// Keeps the caller's list reference, so later changes to that list are seen by DBInsert
        /// and DBUpdate.
        /// </summary>
        public void SetMOData2Insert(List<MOEditData> moData2Insert)
        {
            this.moData2Insert = moData2Insert;
        }
        public void SetMOData2Change(List<MOEditData> moData2Change)
        {
            this.moData2Change = moData2Change;
        }
        #region database operations
        /// <summary>
        /// Insertion of new node and manged object data into the database
        /// </summary>
        /// <param name="nodeName">new name of node</param>
        /// <param name="groups">list of group id's, test before!</param>
        /// <returns>new node id</returns>
        public int DBInsert(string nodeName, List<int> groups)
        {
            // The name is checked before any connection is opened, so a blank name fails without
            // touching the database.
            if (String.IsNullOrEmpty(nodeName))
            {
                Logger.Log.Error("Missing name for node to insert");
                throw new Exception("Missing name for node to insert!");
            }
            // check if name exists
            SbNodeFactory nf = new SbNodeFactory(user);
            // Uniqueness is checked before the first write; a duplicate throws with a message
            // meant for the user.
            if (nf.NodeNameExists(nodeName))
            {
                Logger.Log.Error("Node with same name found: " + nodeName);
                throw new Exception("Node with same name found: " + nodeName + ". Please enter another node name.");
            }
            // Set before the try block, so the name stays on this object even if the insert fails.
            this.Name = nodeName;
            int newId = 0;
            try
            {
                string traceComment = "Node create: " + nodeName;
                NMDB.Server srv = Common.Connect();
                // The transaction object is built in both modes and handed to every MO entry, but
                // only the trace path commits it.
                NMDB.DBTraceMod trans = new NMDB.DBTraceMod(srv, user.Userdataref, (int)Common.Source.Manual, traceComment);
                Guid transId = Guid.Empty; // the temporary transaction id of the inserted object
                // creation on server has to be atomic to get back the new object's id (for us and the group!)
                
                DateTime timestamp = DateTime.Now;
                NMDB.AttrObject data = new NMDB.AttrObject(new NMName().GetNMDBObjectType());
                data[8772] = timestamp; // created on timestamp
                data[8773] = timestamp; // last update timestamp
                data[1628] = (int)NMDB.OBJECT_STATUS.TEMPORARY; // status
                data[1731] = (int)NMDB.CHANGE_REASON.CREATED; // change reason > created
                data[1831] = this.user.Userdataref; // changed by
                data[16] = nodeName; // node name
                // The trace path gives the node a temporary GUID in attribute 1. Group rows and MO
                // inserts refer to that GUID until the commit, because the integer id does not
                // exist yet.
                if (this.trace)
                {
                    // we need the new id before we can store other objects
                    data[1] = Guid.NewGuid(); // we need temporary id!
                    // within transaction
                    Insert(data, trans);
                    transId = (Guid)data[1];
                }
                else
                    // outside of a transaction
                    this.Id = newId = Insert(data, srv);
                // add the node to existing node groups
                if (groups.Count > 0)
                {
                    // One node-group row per group id, all sent together as a single vector.
                    NMDB.AttrVector vct = new NMDB.AttrVector();
                    int nodeGroupClass = new NMNodeGroup().GetNMDBObjectType();
                    foreach (int groupId in groups)
                    {
                        NMDB.AttrObject ngObj = new NMDB.AttrObject(nodeGroupClass);
                        ngObj[1376] = groupId; // group id
                        // The group row refers either to the temporary GUID (trace) or to the
                        // integer id that Insert returned.
                        if (this.trace)
                            ngObj[1593] = transId; // node transaction id
                        else
                            ngObj[1593] = this.Id; // node id
                        ngObj[17781] = NMDB.GROUP_OT.NODE;
                        ngObj[1826] = (int)NMDB.OBJECT_STATUS.TEMPORARY; // status
                        ngObj[1827] = timestamp; // last update timestamp
                        ngObj[1831] = this.user.Userdataref; // changed by
                        vct.Add(ngObj);
                    }
                    // The vector wrappers log group errors without rethrowing, so node creation
                    // goes on even if group assignment fails.
                    if (this.trace)
                        Insert(vct, trans, true);
                    else
                        Insert(vct, srv, true);
                }
                // akter insert mos of several classes
                foreach (MOEditData moEditData in this.moData2Insert)
                {
                    // In trace mode each entry gets the temporary GUID; otherwise its NodeId is
                    // set to the new integer id first.
                    moEditData.Transaction = trans;
                    if (this.trace)
                        moEditData.DBInsert(false, transId);
                    else
                    {
                        moEditData.NodeId = this.Id;
                        moEditData.DBInsert(false);
                    }
                }
                // execute tranaction now 
                if (this.trace)
                {
                    // After the commit the code reads attribute 1 as the new integer id and stores
                    // it as Id and as the return value.
                    trans.commit(0);
                    this.Id = newId = (int)data[1];
                }
                return newId;
            }
            catch (Exception ex)
            {
                // Every failure in the try block, including the single-object wrapper's rethrow,
                // is logged with details. It is then rethrown as a plain exception with no inner
                // exception, so callers see only the message.
                Logger.Log.Error("Error on node creation", ex);
                throw new Exception("Error on node creation");
            }
        }
        /// <summary>
        /// Updates node and managed object data into database
        /// updates data in parameter group relations
        /// </summary>
        /// <param name="id">the node id</param>
        /// <param name="groups">the group ids to relate</param>
        public void DBUpdate(int id, List<int> groups)
        {
            try
            {
                // The trace comment uses the current Name, not the id argument.
                string traceComment = "Node update: " + this.Name;
                NMDB.Server srv = Common.Connect();
                NMDB.DBTraceMod trans = new NMDB.DBTraceMod(srv, user.Userdataref, (int)Common.Source.Manual, traceComment);
                Guid transId = Guid.Empty; // the temporary transaction id of the inserted object
                
                DateTime timestamp = DateTime.Now;
                // update/insert/change/delete group relations
                NMDB.AttrVector vct = new NMDB.AttrVector();
                int nodeGroupClass = new NMNodeGroup().GetNMDBObjectType();
                if (groups.Count > 0)
                {
                    // Only groups that match none of the five current group ids get a new row. For
                    // example, with CostCenter 7 and groups [7, 12], only 12 is inserted.
                    foreach (int groupId in groups)
                    {
                        // new groups that are not already there
                        if ((groupId != this.CostCenter) && (groupId != this.Location) && (groupId != this.Department) && (groupId != this.CustomGroup) && (groupId != this.FunctionGroup))
                        {
                            NMDB.AttrObject ngObj = new NMDB.AttrObject(nodeGroupClass);
                            ngObj[1376] = groupId; // group id
                            if (this.trace)
                                ngObj[1593] = this.Id; // the node exists: its id (transId is empty here)
                            else
                                ngObj[1593] = this.Id; // node id
                            ngObj[17781] = NMDB.GROUP_OT.NODE;
                            ngObj[1826] = (int)NMDB.OBJECT_STATUS.TEMPORARY; // status
                            ngObj[1827] = timestamp; // last update timestamp
                            ngObj[1831] = this.user.Userdataref; // changed by
                            vct.Add(ngObj);
                        }
                    }
                    // Goes through the same logging-only vector wrapper as DBInsert, so group
                    // errors do not stop the update.
                    if (this.trace)
                        Insert(vct, trans, true);
                    else
                        Insert(vct, srv, true);
                }
                // insert mos of several classes
                foreach (MOEditData med in this.moData2Insert)
                {
                    // The node already exists, so new MOs are tied to its stored Id in both modes.
                    med.Transaction = trans;
                    if (this.trace)
                    {
                        med.NodeId = this.Id; // the node exists: its id (transId is empty here)
                        med.DBInsert(false, transId);
                    }
                    else
                    {
                        med.NodeId = this.Id;
                        med.DBInsert(false);
                    }
                }
                // change modified properties
                foreach (MOEditData med in this.moData2Change)
                {
                    // All updates on the changed entries run before the delete pass below, which
                    // walks the same list.
                    med.Transaction = trans;
                    med.DBUpdate(false);
                }
                // delete props if any
                foreach (MOEditData med in this.moData2Change)
                {
                    med.Transaction = trans;
                    med.DBDelete(false);
                }
                // execute tranaction now 
                if (this.trace)
                    trans.commit(0);
            }
            catch (Exception ex)
            {
                // Logged with details, then rethrown as a plain exception without the inner one,
                // as in DBInsert.
                Logger.Log.Error("Error on node update", ex);
                throw new Exception("Error on node update");
            }
        }
        #endregion
        /// <summary>
        /// Reads the trace flag first. It then loads the sequence classes, from the server XML or,
        /// when that list is empty, from the database sequence. Edit mode makes one entry per
        /// stored MO plus a placeholder for each class that has none; create mode resets the fields
        /// and makes one empty entry per class.
        /// </summary>
        private void InitData(NodeData nodeData)
        {
            SetTrace();
            moData = new List<MOEditData>();
            // get the mo classes from the server
            seqMOClasses = ServerMethods.GetMOsFromXMLSequence(true /* ref only*/);
            // if missing, get from database construction
            if (seqMOClasses.Count == 0)
                seqMOClasses = Common.GetMOTypes((int)NMDB.SEQUENCE.EXTENDED_INVENTORY_DATA); // ref only 
            // init database edit data
            if (nodeData != null)
            {
                // edit
                id = nodeData.Id;
                // Edit mode copies the node's id, icon and name, then fetches its five group ids
                // by the node id.
                icon = nodeData.Icon;
                name = nodeData.Name;
                SharedBuffer.GetEditGroups4Node(id, out ccId, out locId, out dpId, out custId, out fncId, user);
                // The list keeps sequence order, and classes the node lacks appear as placeholders
                // with id 0.
                List<ManagedObjectData> mos = GetMOs(nodeData, seqMOClasses);
                MOEditData editData;
                foreach (ManagedObjectData mo in mos)
                {
                    // Id 0 marks a placeholder from GetMOs; it gets the short constructor without
                    // properties and is indexed by class.
                    if (mo.Id == 0)
                    {
                        editData = new MOEditData(mo.ClassId, mo.Name, mo.ClassName, mo.Icon, nodeData.Id, nodeData.Name, user);
                        // If the sequence listed a class twice, Add would throw here on the
                        // repeated class key.
                        newMOData.Add(mo.ClassId, editData);
                    }
                    else
                    {
                        // Stored MOs carry their manual-source properties into the edit entry and
                        // are indexed by id.
                        editData = new MOEditData(mo.Id, mo.ClassId, mo.Name, mo.ClassName, mo.Icon, nodeData.Id, nodeData.Name, mo.GetProperties(Common.Source.Manual), user);
                        existingMOData.Add(mo.Id, editData);
                    }
                    moData.Add(editData);
                }
            }
            else
            {
                // create
                this.Id = 0;
                this.Icon = "";
                this.Name = "";
                // The chained assignment sets all four group ids to 0.
                this.CostCenter = this.Location = this.Department = this.CustomGroup = 0;
                this.FunctionGroup = -12;
                List<ManagedObjectData> moList = GetNewMOs(seqMOClasses);
                MOEditData editData;
                foreach (ManagedObjectData mo in moList)
                {
                    // Node id 0 and an empty node name, since no node exists yet in create mode.
                    editData = new MOEditData(mo.ClassId, mo.Name, mo.ClassName, mo.Icon, 0, "", user);
                    newMOData.Add(editData.MOClass, editData);
                    moData.Add(editData);
                }
            }
        }
        private void SetTrace()
        {
            // A null or empty parameter leaves trace unchanged, so it stays false.
            string mode = user.GetParameter(Parameter.WRITE_HISTOY);
            if (!String.IsNullOrEmpty(mode))
                trace = (mode.CompareTo("1") == 0);
        }
        /// <summary>
        /// For each sequence class, adds the node's MOs of that class, or one placeholder with the
        /// class id, name and icon if it has none. For example, class A with two MOs and class B
        /// with none give three entries: A1, A2 and the B placeholder.
        /// </summary>
        private List<ManagedObjectData> GetMOs(NodeData nodeData, List<IdNameStrValueItem> seqMOClasses)
        {
            // special sequence list and its mo data
            List<ManagedObjectData> mos = new List<ManagedObjectData>();
            List<ManagedObjectData> tmp;
            ManagedObjectData newData;
            // for the total list of the mo's in the construction, select data from the node
            foreach (IdNameStrValueItem moClass in seqMOClasses)
            {
                tmp = nodeData.GetManagedObjects(moClass.id);
                if (tmp.Count == 0)
                {
                    newData = new ManagedObjectData();
                    newData.ClassId = moClass.id;
                    newData.ClassName = moClass.name;
                    newData.Icon = moClass.value;
                    mos.Add(newData);
                }
                else
                    foreach (ManagedObjectData data in tmp)
                        mos.Add(data);
            }
            return mos;
        }
        /// <summary>
        /// Builds one unnamed placeholder per sequence class, in sequence order, for create mode.
        /// </summary>
        private List<ManagedObjectData> GetNewMOs(List<IdNameStrValueItem> seqMOClasses)
        {
            // get classes from construction
            List<ManagedObjectData> mos = new List<ManagedObjectData>();
            foreach (IdNameStrValueItem moClass in seqMOClasses)
            {
                ManagedObjectData newData = new ManagedObjectData();
                // Added before its fields are set; the list holds the same object, so the
                // assignments below still show up in the list.
                mos.Add(newData);
                newData.ClassId = moClass.id;
                newData.ClassName = moClass.name;
                newData.Icon = moClass.value;
                newData.Name = "";
            }
            return mos;
        }
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a missing class; this is caught
        /// and logged, and null is returned.
        /// </summary>
        private MOEditData FindNewMOEditData(int moClass)
        {
            try { 
                return this.newMOData[moClass]; 
            }
            catch(Exception ex)
            { 
                Logger.Log.Error("Could not get new MO edit data for type " + moClass, ex); 
                return null; 
            }
        }
        /// <summary>
        /// Same pattern keyed by MO id: a missing id is logged and yields null.
        /// </summary>
        private MOEditData FindExisitingMOEditData(int moId)
        {
             try { 
                return this.existingMOData[moId]; 
            }
            catch(Exception ex)
            { 
                Logger.Log.Error("Could not get MO edit data for id " + moId, ex); 
                return null; 
            }
        }
        #region database wrappers ####################################
        /// <summary>
        /// Inserts a node into the database when using a transaction
        /// </summary>
        /// <param name="obj">the node atr. object</param>
        /// <param name="trans">the transaction to use</param>
        private void Insert(NMDB.AttrObject obj, NMDB.DBTraceMod trans)
        {
            // Creates one object inside the transaction; failures are logged and rethrown with the
            // original as inner exception.
            try
            {
                // execute immedaitely!
                trans.create(obj);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Error on Node insert", ex);
                throw new Exception("Error on Node insert!", ex);
            }
        }
        /// <summary>
        /// Inserts a node data to the database
        /// </summary>
        /// <param name="obj">the node atr. object</param>
        /// <param name="srv">the server to use</param>
        /// <returns>new Node id</returns>
        private int Insert(NMDB.AttrObject obj, NMDB.Server srv)
        {
            // Creates the object directly on the server and returns attribute 1 read as the new
            // integer id.
            try
            {
                srv.create(obj);
                return (int)obj[1];
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Error on Node insert", ex);
                throw new Exception("Error on Node insert!", ex);
            }
        }
        /// <summary>
        /// Creates a vector of objects inside the transaction. Failures are only logged, and the
        /// flag picks the group or MO message.
        /// </summary>
        private void Insert(NMDB.AttrVector vct, NMDB.DBTraceMod trans, bool group)
        {
            try
            {
                // execute immedaitely!
                trans.create(vct);
            }
            catch (Exception ex)
            {
                string error;
                if (group)
                    error = "Group assign error";
                else
                    error = "Insert error for Managed Objects";
                Logger.Log.Error(error, ex);
            }
        }
        /// <summary>
        /// Same as the transaction variant but on the server directly; errors are logged and not
        /// rethrown.
        /// </summary>
        private void Insert(NMDB.AttrVector vct, NMDB.Server srv, bool group)
        {
            try
            {
                srv.create(vct);
            }
            catch (Exception ex)
            {
                string error;
                if (group)
                    error = "Group assign error";
                else
                    error = "Insert error for Managed Objects";
                Logger.Log.Error(error, ex);
            }
        }
        #endregion
    }
}
