/*
 * Holds the editable state of one managed object and writes queued property edits to the database.
 * Constructors fill the class name, icon and node, and build a property list in the order of the
 * class's allowed property classes. That list is blank for a new object, or merged with the
 * object's stored manual properties. Callers queue items through the AddPropData2* methods, then
 * call DBInsert, DBUpdate and DBDelete, each of which does nothing when its queue is empty. When
 * the user's WRITE_HISTOY parameter is "1", writes are collected in a DBTraceMod transaction that
 * the three calls create lazily and share. Otherwise most writes go straight to the server or the
 * entity factories.
 */
using System;
using System.Collections.Generic;

using NMDB;
using TELVAVEL.WMDL.ERM;
using Logger = TELVAVEL.WMDL.Logger;

namespace TELVAVEL.WMDL
{
 public class MOEditData
    {
        int id;
        /// <summary>
        /// Stays -1 only with the User-only constructor; every other constructor assigns the class.
        /// </summary>
        int moClass = -1;
        string moName;
        string mocName;
        string mocIcon;
        int nodeId = 0;
        /// <summary>
        /// A null here makes AddNameProp look the node name up when nodeId is positive, or fall
        /// back to an empty string.
        /// </summary>
        string nodeName = null;
        /// <summary>
        /// Full edit list in allowed-class order, built by GetNewProps or GetProps.
        /// </summary>
        List<PropertyData> propData;
        /// <summary>
        /// Work queues read by DBInsert, DBUpdate and DBDelete; none of those methods removes items
        /// from them.
        /// </summary>
        List<PropertyData> propData2Insert = new List<PropertyData>();
        List<PropertyData> propData2Change = new List<PropertyData>();
        List<PropertyData> propData2Delete = new List<PropertyData>();
        /// <summary>
        /// Allowed property classes in sequence order, loaded by GetSequenceProps before the
        /// property list is built.
        /// </summary>
        List<IdNameItem> seqPropClasses;
        /// <summary>
        /// Set only by SetTrace, which the User-only constructor does not call, so that instance
        /// keeps writing without history.
        /// </summary>
        bool trace = false;
        User user;

        /// <summary>
        /// Created lazily by the first DB* method that has work, or supplied through Transaction,
        /// and then reused by the later calls.
        /// </summary>
        DBTraceMod trans = null;
        Server srv = null;

        /// <summary>
        /// Makes an empty object with no lookups: class -1, id 0, empty names and an empty property
        /// list.
        /// </summary>
        public MOEditData(User user)
        {
            seqPropClasses = new List<IdNameItem>();
            propData = new List<PropertyData>();
            id = 0;
            moName = mocName = mocIcon = nodeName = string.Empty;
            this.user = user;
        }
        /// <summary>
        /// Passing an empty node name makes the next constructor look the name up from nodeId.
        /// </summary>
        public MOEditData(int moClass, int nodeId, User user) : this(moClass, nodeId, "", user) { }
        /// <summary>
        /// Id 0 marks the object as not yet stored, which makes DBInsert create the object row
        /// before its properties.
        /// </summary>
        public MOEditData(int moClass, int nodeId, string nodeName, User user)
        {
            this.user = user;
            SetTrace(user);
            id = 0;
            this.moClass = moClass;
            moName = "";
            mocName = SharedBuffer.GetMOClassName(moClass, user);
            mocIcon = SharedBuffer.GetMOClassIcon(moClass, user);
            this.nodeId = nodeId;
            if (string.IsNullOrEmpty(nodeName))
              this.nodeName = SharedBuffer.GetNodeName(nodeId, user);
            else
              this.nodeName = nodeName;
            
            // nodeName must already be set here, because GetNewProps may copy it into the name
            // property of a class-0 object.
            seqPropClasses = GetSequenceProps(moClass);
            propData = GetNewProps(seqPropClasses, moClass);
        }
        /// <summary>
        /// Same as the previous constructor, except that names and icon come from the caller
        /// without lookups; id keeps its default 0.
        /// </summary>
        public MOEditData(int moClass, string moName, string mocName, string mocIcon, int nodeId, string nodeName, User user)
        {
            this.user = user;
            SetTrace(user);
            this.moClass = moClass;
            this.moName = moName;
            this.mocName = mocName;
            this.mocIcon = mocIcon;
            this.nodeId = nodeId;
            this.nodeName = nodeName;

            seqPropClasses = GetSequenceProps(moClass);
            propData = GetNewProps(seqPropClasses, moClass);
        }

        // existing MO
        public MOEditData(int id, User user)
        {
            this.user = user;
            SetTrace(user);
            this.id = id;
            // The class has to be read first, because the class name, icon and property sequence
            // below are looked up by it.
            moClass = SharedBuffer.GetMOClass(id, user);
            moName = SharedBuffer.GetMOName(id, user);
            mocName = SharedBuffer.GetMOClassName(moClass, user);
            mocIcon = SharedBuffer.GetMOClassIcon(moClass, user);
            nodeId = SharedBuffer.GetNodeId4MO(id, user);
            nodeName = SharedBuffer.GetNodeName(nodeId, user);
            seqPropClasses = GetSequenceProps(moClass);
            // Only manually sourced stored properties are merged into the edit list; automatic and
            // override values are not shown for editing.
            ManagedObjectData mod = new ManagedObjectData(id);
            List<PropertyData> existing = mod.GetProperties(Common.Source.Manual);
            propData = GetProps(seqPropClasses, existing, moClass);
        }
        public MOEditData(int id, int moClass, string moName, string mocName, string mocIcon, int nodeId, string nodeName, List<PropertyData> exisitingProps, User user)
        {
            this.user = user;
            SetTrace(user);
            this.id = id;
            this.moClass = moClass;
            this.moName = moName;
            this.mocName = mocName;
            this.mocIcon = mocIcon;
            seqPropClasses = GetSequenceProps(moClass);
            // nodeName and moName are set before GetProps, because AddNameProp may use them to
            // fill a missing name property.
            this.nodeId = nodeId;
            this.nodeName = nodeName;
            propData = GetProps(seqPropClasses, exisitingProps, moClass);
        }


        public int MOClass { get { return moClass; } set { moClass = value; } }
        public string MOClassName { get { return mocName; } }
        public string MOClassIcon { get { return mocIcon; } }
        public int Id { get { return id; } set { id = value; } }
        public string MOName { get { return moName; } set { moName = value; } }
        public int NodeId { get { return nodeId; } set { nodeId = value; } }
        public List<PropertyData> PropData { get { return propData; } }
        /// <summary>
        /// The setters replace a whole queue; the Add methods append to the current one.
        /// </summary>
        public List<PropertyData> PropData2Insert { get { return propData2Insert; } set { propData2Insert = value; } }
        public List<PropertyData> PropData2Change { get { return propData2Change; } set { propData2Change = value; } }
        public List<PropertyData> PropData2Delete { get { return propData2Delete; } set { propData2Delete = value; } }


        public User User { get { return user; } }

        /// <summary>
        /// A transaction set here before the DB* calls is used instead of one they would create,
        /// and it is the handle for committing when those calls get commit = false.
        /// </summary>
        public DBTraceMod Transaction
        {
            get { return trans; }
            set { trans = value; }
        }

        public void AddPropData2Insert(PropertyData propData2Insert)
        {
            this.propData2Insert.Add(propData2Insert);
        }

        public void AddPropData2Change(PropertyData propData2Change)
        {
            this.propData2Change.Add(propData2Change);
        }

        public void AddPropData2Delete(PropertyData propData2Delete)
        {
            this.propData2Delete.Add(propData2Delete);
        }
        #region database actions
        public void DBInsert(bool commit)
        {
            // Guid.Empty makes DBInsert store NodeId as the node reference.
            DBInsert(commit, Guid.Empty);
        }

        /// <summary>
        /// When Id is 0, first creates the object row, then one property row per queued item; with
        /// a known Id only the property rows are written.
        /// </summary>
        public void DBInsert(bool commit, Guid nodeGuid)
        {

            if (propData2Insert.Count > 0)
            {
                #region insert into db
                //
                // Unterstuetzt Transaktionskontrolle ermoeglicht Abbruch des insert von auussen
                // Wird von GUI gebraucht, insert muss in GUI abgefangen werden, Abbruch
                // wenn Fehler oder keine Bestaetigung
                //
                string saveType;
                // The label is only used when this call creates the transaction below.
                if (Id == 0)
                    saveType = "Managed Object create";
                else
                    saveType = "Managed Object update";
                if (srv == null)
                    srv = Common.Connect();
                // The transaction is created even when trace is false, and the commit below then
                // runs on it.
                if (trans == null)
                    trans = new DBTraceMod(srv, user.Userdataref, (int)Common.Source.Manual, saveType);

                DateTime nmdate = DateTime.Now;
                AttrObject mo = new AttrObject(new NMSubtype().GetNMDBObjectType());
                Guid objGUID = Guid.Empty;
                if (Id == 0)
                {
                    mo[1827] = nmdate; // nmdate
                    mo[1831] = user.Userdataref; // nmuserdataref
                    // The object name defaults to the class name and is replaced by the value of
                    // the first queued class-1 item. For example, class name "Router" with a
                    // queued class-1 value "R1" stores "R1" in both name attributes.
                    mo[16] = mo[1734] = MOClassName; // MOName
                    foreach (PropertyData namePropData in propData2Insert)
                    {
                        if (namePropData.ClassId == 1)
                        {
                            mo[16] = mo[1734] = namePropData.Value;
                            break;
                        }
                    }
                    // A non-empty nodeGuid takes the place of NodeId in the node attribute.
                    if (nodeGuid != Guid.Empty)
                        mo[1536] = nodeGuid;
                    else
                        mo[1536] = NodeId;        // NodeID
                    mo[1569] = MOClass;  // mclass
                    mo[17] = MOClassName; // nmclustercomment - this value could be used as to out put the MOClass as readable "string"
                    // With trace on, the numeric id is not known yet, so a fresh Guid is stored as
                    // the object id and the property rows reference it. Without trace, InsertMO
                    // returns the id read back from the created object.
                    if (this.trace)
                    {
                        objGUID = Guid.NewGuid();
                        mo[1] = objGUID;
                        InsertMO(mo, trans);
                    }
                    else
                        Id = this.InsertMO(mo, srv);
                }

                AttrVector vect = new AttrVector();
                foreach (PropertyData propData in propData2Insert)
                {
                    AttrObject prope = new AttrObject(new NMSubtypeProp().GetNMDBObjectType());
                    prope[1827] = nmdate; // nmdate
                    prope[261] = propData.ClassId;  // pclass
                    prope[17] = propData.Name; // nmclustercomment
                    // Without trace, Id was already set by InsertMO above, so only the trace path
                    // can still see 0 here.
                    if (this.trace && Id == 0)
                        prope[1569] = objGUID;        // mobject : hat objekt unbekannte id -> Liste insert 
                    else
                        prope[1569] = Id;        // mobject : setzt bekannte id
                    prope[1628] = (int)Common.Source.Manual; // source : system generated, manuell, override
                    prope[1831] = user.Userdataref; // nmuserdataref
                    prope[1312] = propData.Value; // nmvalue
                    prope[1760] = propData.RawValue; // nmvalueraw
                    vect.Add(prope);
                }
                if (this.trace)
                    this.InsertProps(vect, trans);
                else
                    this.InsertProps(vect, srv);
                // With commit = false everything stays pending in trans, and the caller commits it
                // through Transaction.
                if (commit)
                    trans.commit();
                // After a traced create and commit, the object's attribute 1 holds its numeric id;
                // with commit = false Id stays 0.
                if (this.Id == 0 && this.trace && commit)
                    this.Id = (int)mo[1];
                #endregion  
            }
        }

        /// <summary>
        /// Rewrites each queued property row, found by its Id, with the new value, raw value, date,
        /// manual source and user. A class-1 change also renames the object, and for class 0 the
        /// node's name entry too.
        /// </summary>
        public void DBUpdate(bool commit)
        {
            if (propData2Change.Count > 0)
            {
                // Reuses a transaction left by DBInsert or set through Transaction; otherwise
                // opens a new connection for one.
                if (trans == null)
                    trans = new DBTraceMod(Common.Connect(), user.Userdataref, (int)Common.Source.Manual, "Managed Object update");

                NMSubtypePropFactory factNMSubtypeProp = new NMSubtypePropFactory();
                List<AbstractErm> AbstractErmList = new List<AbstractErm>(propData2Change.Count);
                foreach (PropertyData propData in propData2Change)
                {
                    NMSubtypeProp nmSubtypeProp = new NMSubtypeProp();
                    // Loads the stored row by propData.Id, so queued items must carry the id of an
                    // existing property row.
                    factNMSubtypeProp.Get(propData.Id, nmSubtypeProp);
                    nmSubtypeProp.Nmdate = System.DateTime.Now;
                    nmSubtypeProp.Nmsource = (int)Common.Source.Manual;
                    nmSubtypeProp.Nmuserdataref = user.Userdataref;
                    nmSubtypeProp.Nmvalue = propData.Value;
                    nmSubtypeProp.Nmvalueraw = propData.RawValue;
                    // Without trace each entity is updated at once. With trace they are collected
                    // and written together after the loop.
                    if (!this.trace)
                        factNMSubtypeProp.Update(nmSubtypeProp);
                    else
                        AbstractErmList.Add(nmSubtypeProp);
                    // Bei Bedarf Änderung des MOName für Knoten mit mehreren MOs
                    if (propData.ClassId == 1)
                    {
                        NMSubtypeFactory factNMSubtype = new NMSubtypeFactory();
                        NMSubtype nmSubtype = factNMSubtype.GetNMSubtype(Id);
                        nmSubtype.Nmname = propData.Value;
                        nmSubtype.Nmautoname = propData.Value;
                        nmSubtype.Nmmoddate = System.DateTime.Now;
                        nmSubtype.Nmsource = (int)Common.Source.Manual;
                        nmSubtype.Nmmoduser = user.Userdataref;
                        if (!this.trace)
                            factNMSubtype.Update(nmSubtype);
                        else
                            AbstractErmList.Add(nmSubtype);
                        // Bei Bedarf Änderung des Namens fuer Knoten in AdminTool
                        if (MOClass == 0)
                        {
                            NMNameFactory factNMName = new NMNameFactory();
                            NMName nmName = factNMName.GetNMName(NodeId);
                            nmName.Nmname = propData.Value;
                            nmName.Nmmoddate = System.DateTime.Now;
                            nmName.Nmmodsource = (int)Common.Source.Manual;
                            nmName.Nmmoduser = user.Userdataref;
                            if (!this.trace)
                                factNMName.Update(nmName);
                            else
                                AbstractErmList.Add(nmName);
                        }
                    }
                }
                factNMSubtypeProp = null;
                // All collected entities go through trans in one call; commit is passed on, so
                // with false they stay pending.
                if (this.trace)
                    new AbstractErmFactory().Update(AbstractErmList, trans, commit);
            }
        }

        /// <summary>
        /// Loads each queued property row by Id, stamps it with the current date, manual source and
        /// user, and deletes it. It then resets each queued item to Id 0 with empty value and raw
        /// value.
        /// </summary>
        public void DBDelete(bool commit)
        {
            if (propData2Delete.Count > 0)
            {
                if (trans == null)
                    trans = new DBTraceMod(Common.Connect(), user.Userdataref, (int)Common.Source.Manual, "Managed Object update");

                NMSubtypePropFactory factNMSubtypeProp = new NMSubtypePropFactory();
                List<AbstractErm> AbstractErmList = new List<AbstractErm>(propData2Delete.Count);
                NMSubtypeProp nmSubtypeProp;
                foreach (PropertyData propData in propData2Delete)
                {
                    nmSubtypeProp = factNMSubtypeProp.GetNMSubtypeProp(propData.Id);
                    nmSubtypeProp.Nmdate = System.DateTime.Now;
                    nmSubtypeProp.Nmsource = (int)Common.Source.Manual;
                    nmSubtypeProp.Nmuserdataref = user.Userdataref;
                    nmSubtypeProp.Nmvalue = propData.Value;
                    nmSubtypeProp.Nmvalueraw = propData.RawValue;
                    if (!this.trace)
                        factNMSubtypeProp.Delete(nmSubtypeProp);
                    else
                        AbstractErmList.Add(nmSubtypeProp);
                }
                // The traced deletes run as one batch in trans, honouring commit.
                if (this.trace)
                    factNMSubtypeProp.Delete(AbstractErmList, trans, commit);
                // The reset happens in both modes, so in trace mode with commit = false the
                // in-memory items are already cleared while their deletes are still pending.
                foreach (PropertyData propData in propData2Delete)
                {
                    propData.Id = 0;
                    propData.Value = propData.RawValue = string.Empty;
                }
            }
        }
        #endregion
        #region private private methods
        /// <summary>
        /// Liste der vom MO erlaubten Propertyclasses
        /// </summary>
        /// <param name="moClass"></param>
        /// <returns></returns>
        private List<IdNameItem> GetSequenceProps(int moClass)
        {
            // The XML sequence is tried first; an empty result falls back to the
            // EXTENDED_INVENTORY_DATA sequence.
            List<IdNameItem> seqPropClasses = ServerMethods.GetPropertiesFromXMLSequence(moClass, true);
            if (seqPropClasses.Count == 0)
                seqPropClasses = Common.GetManagedObjectPropertyData(moClass, (int)NMDB.SEQUENCE.EXTENDED_INVENTORY_DATA);
            return seqPropClasses;
        }

        /// <summary>
        /// Makes one blank property per allowed class, in sequence order, with the class's
        /// effective unit. A class-0 object whose sequence lacks class 1 gets a name property
        /// appended. For example, sequence [5, 1] gives two items, while class 0 with [5] gives [5,
        /// name].
        /// </summary>
        private List<PropertyData> GetNewProps(List<IdNameItem> seqPropClasses, int moc)
        {
            List<PropertyData> props = new List<PropertyData>();
            PropertyData property;
            bool hasName = false;
            foreach (IdNameItem item in seqPropClasses)
            {
                property = new PropertyData();
                property.ClassId = item.id;
                property.Name = item.name;
                property.Unit = SharedBuffer.GetEffPropertyUnit(item.id, moc);
                props.Add(property);
                if (item.id == 1)
                    hasName = true;
            }
            if (moc == 0
                && !hasName)
                AddNameProp(props, "");
            return props;
        }

        /// <summary>
        /// Appends a class-1 property with unit looked up for class 0. Its value is moName, or the
        /// node name when moName is empty.
        /// </summary>
        private void AddNameProp(List<PropertyData> props, string moName)
        {
            PropertyData name = new PropertyData();
            name.ClassId = 1;
            name.Name = Common.GetPropertyName(name.ClassId);
            name.Unit = SharedBuffer.GetEffPropertyUnit(name.ClassId, 0);
            // The object is added before its value is filled; since the list holds the same
            // object, the later assignments still show up in props.
            props.Add(name);
            name.RawValue = name.Value = moName;
            if (name.Value.Length == 0)
            {
                // A non-null nodeName is used as is; a null one is looked up when nodeId is
                // positive, otherwise replaced by an empty string.
                if (nodeName == null && nodeId > 0)
                    nodeName = SharedBuffer.GetNodeName(nodeId, user);
                else if (nodeName == null) nodeName = string.Empty;
                name.RawValue = name.Value = nodeName;
            }
        }

        /// <summary>
        /// Merges stored properties into sequence order. For each allowed class, the first stored
        /// entry of that class is reused as is, and classes without one get a blank entry. Stored
        /// entries of classes outside the sequence, and further entries of an already matched
        /// class, are left out.
        /// </summary>
        private List<PropertyData> GetProps(List<IdNameItem> seqPropClasses, List<PropertyData> exisitingProps, int moc)
        {
            // With no stored properties the result is the same as for a new object.
            if (exisitingProps.Count == 0)
                return GetNewProps(seqPropClasses, moc);

            List<PropertyData> props = new List<PropertyData>();
            PropertyData property;
            bool exists;
            bool hasName = false;
            foreach (IdNameItem item in seqPropClasses)
            {
                exists = false;
                foreach (PropertyData propExisting in exisitingProps)
                {
                    if (propExisting.ClassId == item.id)
                    {
                        props.Add(propExisting);
                        exists = true;
                        if (item.id == 1)
                            hasName = true;
                        break;
                    }
                }
                if (!exists)
                {
                    property = new PropertyData();
                    property.ClassId = item.id;
                    property.Name = item.name;
                    property.Unit = SharedBuffer.GetEffPropertyUnit(item.id, moc);
                    props.Add(property);
                    // A blank class-1 entry on a class-0 object counts as the name, so no extra
                    // name is appended and this entry stays empty instead of receiving moName.
                    if (moc == 0
                        && property.ClassId == 1)
                        hasName = true;
                }
            }
            // Example: moName "Core" on class 0 whose sequence lacks class 1 appends a name
            // property holding "Core".
            if (moc == 0
                && !hasName)
                AddNameProp(props, moName);
            return props;
        }

        private void SetTrace(User user)
        {
            // Only a non-empty parameter changes trace: "1" turns it on, and any other non-empty
            // value turns it off.
            string writeHistory = user.GetParameter(Parameter.WRITE_HISTOY);
            if (!string.IsNullOrEmpty(writeHistory))
                this.trace = writeHistory.CompareTo("1") == 0;
        }

        /// <summary>
        /// The traced variant returns nothing; the new id is read from the object after commit in
        /// DBInsert. Both variants log the failure and rethrow it wrapped with the original as
        /// inner exception.
        /// </summary>
        private void InsertMO(AttrObject obj, DBTraceMod trans)
        {
            try
            {
                trans.create(obj);
            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in inserting Managed Object", e);
                throw new Exception("Error in inserting Managed Object!", e);
            }
        }

        /// <summary>
        /// Reads the id back from attribute 1 of the object just created on the server.
        /// </summary>
        private int InsertMO(AttrObject obj, Server srv)
        {
            try
            {
                srv.create(obj);
                return (int)obj[1];
            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in inserting Managed Object", e);
                throw new Exception("Error in inserting Managed Object!", e);
            }
        }

        /// <summary>
        /// The two InsertProps variants write the whole vector in one create call, through the
        /// transaction or directly on the server, and log and rethrow failures the same way.
        /// </summary>
        private void InsertProps(AttrVector vct, DBTraceMod trans)
        {
            try
            {
                trans.create(vct);
            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in inserting Properties", e);
                throw new Exception("Error in inserting Properties!", e);
            }
        }

        private void InsertProps(AttrVector vct, Server srv)
        {
            try
            {
                srv.create(vct);
            }
            catch (Exception e)
            {
                Logger.Log.Error("Error in inserting Properties", e);
                throw new Exception("Error in inserting Properties!", e);
            }
        }
        #endregion
    }
}
