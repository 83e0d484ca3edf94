/*
 * Loads one managed object from the shared buffer by id and exposes its name, class, icon, node
 * and properties in several groupings. Init fetches the object with a filter of selected
 * attributes and fills the scalar fields and the per-class property lists. The other groupings are
 * built lazily by the property getters: by source from a second vector, and in configured sequence
 * order through a temporary dynamic buffer. RelevantProperties reads that buffer, which carries
 * four attributes per allowed property class. When the object is not found, Init sets the property
 * lists and dictionaries, except the by-name one, to empty collections.
 */
using System;
using System.Collections.Generic;

using Logger = TELVAVEL.WMDL.Logger;


namespace TELVAVEL.WMDL
{
    //** -------------------------------------------------------------------- ** 
    //                     Klasse: ManagedObjectData 
    //** ----------------------------------------------------------------------**    
    public class ManagedObjectData
    {
        /// <summary>
        /// Assigned only by the parameterless constructor; the constructor taking buffer handles
        /// leaves it null.
        /// </summary>
        private NMDB.Server srv;
        private NMDB.SBSubtype sbSubtype;
        private NMDB.SBClass sbClass;
        private NMDB.SBClProperty sbClProperty;
        /// <summary>
        /// Holds the fetched object; it stays null until Init finds one, and the lazy builders read
        /// from it.
        /// </summary>
        private NMDB.AttrObject mo = null;

        private int id = 0;
        private string name = "";
        private int classId = -1;
        private string className = "";
        private string icon = "";
        private int nodeId;

        private User user;

        /// <summary>
        /// props, propDict and propDictByName come from attribute 37307, grouped by property class
        /// and by property name.
        /// </summary>
        private List<PropertyData> props;
        private Dictionary<int, List<PropertyData>> propDict;
        private Dictionary<string, List<PropertyData>> propDictByName;
        /// <summary>
        /// Filled in configured sequence order by SetRelevantProperties.
        /// </summary>
        private List<PropertyData> relevantProps;
        /// <summary>
        /// allProps and allPropDict come from attribute 8483, grouped by source.
        /// </summary>
        private Dictionary<int, List<PropertyData>> allPropDict;
        private List<PropertyData> allProps;

        private List<IdNameItem> seqPropClasses;

        /// <summary>
        /// Opens a connection and three buffer handles but loads no object: id stays 0 and Init is
        /// not run.
        /// </summary>
        public ManagedObjectData()
        {
            srv = Common.Connect();
            sbSubtype = NMDB.SBSubtype.connect(srv);
            sbClass = NMDB.SBClass.connect(srv);
            sbClProperty = NMDB.SBClProperty.connect(srv);
        }
        public ManagedObjectData(int id)
            : this()
        {
            this.id = id;
            Init();
        }

        /// <summary>
        /// Reuses the caller's buffer handles instead of connecting again.
        /// </summary>
        public ManagedObjectData(int id, NMDB.SBSubtype sbSubtype, NMDB.SBClass sbClass, NMDB.SBClProperty sbClProperty)
        {
            this.id = id;
            this.sbSubtype = sbSubtype;
            this.sbClass = sbClass;
            this.sbClProperty = sbClProperty;
            Init();
        }

        public int Id { get { return id; } set { id = value; } }
        public string Name { get { return name; } set { name = value; } }
        public int ClassId { get { return classId; } set { classId = value; } }
        public string ClassName { get { return className; } set { className = value; } }
        public string Icon { get { return icon; } set { icon = value; } }
        public int NodeId { get { return nodeId; } set { nodeId = value; } }


        /// <summary>
        /// Each getter builds its collection on first access. SetProperties and SetAllProperties
        /// read mo, so they depend on Init having loaded the object, or on Init having filled the
        /// collections as empty.
        /// </summary>
        public List<PropertyData> Properties { get { if (props == null) SetProperties(); return props; } }
        public Dictionary<int, List<PropertyData>> PropertiesDict { get { if (propDict == null) SetProperties(); return propDict; } }
        public List<PropertyData> RelevantProperties { get { if (relevantProps == null) SetRelevantProperties(); return relevantProps; } }
        public List<PropertyData> AllProperties { get { if (allProps == null) SetAllProperties(); return allProps; } }
        public Dictionary<int, List<PropertyData>> AllPropertiesDict { get { if (allPropDict == null) SetAllProperties(); return allPropDict; } }

        /// <summary>
        /// Returns the grouped list itself, not a copy, or a new empty list when the class has no
        /// entries.
        /// </summary>
        public List<PropertyData> GetProperties(int classId)
        {
            if (PropertiesDict.Count > 0 && propDict.ContainsKey(classId))
                return PropertiesDict[classId];
            else return new List<PropertyData>(0);
        }

        /// <summary>
        /// propDictByName is filled only by SetProperties when there is at least one property;
        /// until then this returns an empty list.
        /// </summary>
        public List<PropertyData> GetProperties(string className)
        {
            if (propDictByName != null && propDictByName.Count > 0 && propDictByName.ContainsKey(className))
                return propDictByName[className];
            else return new List<PropertyData>(0);
        }


        /// <summary>
        /// Source:  1 = auto,  2 = manual, 3 = override
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public List<PropertyData> GetProperties(Common.Source source)
        {
            // Keys are the integer value of Common.Source, as written by SetAllProperties.
            if (AllPropertiesDict.Count > 0 && AllPropertiesDict.ContainsKey((int)source))
                return AllPropertiesDict[(int)source];
            else return new List<PropertyData>();
        }

        /// <summary>
        /// Filters the list for one source down to the entries of one property class, in their
        /// stored order.
        /// </summary>
        public List<PropertyData> GetProperties(int classId, Common.Source source)
        {
            List<PropertyData> result = new List<PropertyData>();
            if (AllPropertiesDict.Count > 0 && AllPropertiesDict.ContainsKey((int)source))
            {
                List<PropertyData> values = GetProperties(source);
                foreach (PropertyData value in values)
                    if (value.ClassId == classId)
                        result.Add(value);
            }
            return result;
        }
        public void SetUser(User user)
        {
            this.user = user;

        }

        //** -------------------------------------------------------------------- ** 
        //                     Private Methoden der ManagedObjectData
        //** ----------------------------------------------------------------------**



        private void Init()
        {
            NMDB.AttrGetFilter filter = new NMDB.AttrGetFilter(0,
                    1,					// id 
                    1536,				// mnode
                    1330,				// name 	
                    37272,				// nmname
                    1538,				// nmicon  
                    1569,				// mclass
                    36866,				// nmclassname
                    8483,				// property
                    37307);				// all_property
            // A null result means no object with this id exists in the buffer.
            mo = sbSubtype.get_object(id, filter);
            if (mo != null)
            {
                //** -------------------------------------------------------------------- **
                //                     Speichert die Werte der Variable
                //** ----------------------------------------------------------------------
                name = (string)mo[37272];
                classId = (int)mo[1569];
                className = (string)mo[36866];
                icon = (string)mo[1538];
                // Without a node attribute, nodeId keeps its default 0.
                if (mo.exists(1536)) nodeId = (int)mo[1536];
                SetProperties();
            }
            else
            {
                props = new List<PropertyData>(0);
                propDict = new Dictionary<int, List<PropertyData>>(0);
                relevantProps = new List<PropertyData>(0);
                allProps = new List<PropertyData>(0);
                allPropDict = new Dictionary<int, List<PropertyData>>(0);
            }
        }

        private void SetProperties()
        {
            // Groups consecutive entries with the same property class into one list. For example,
            // a sorted vector with classes [2, 2, 3] gives {2: [a, b], 3: [c]}. The sort must
            // bring each class's entries together, since Dictionary.Add throws on a repeated key.
            NMDB.AttrVector vec = (NMDB.AttrVector)mo[37307];
            if (vec != null && vec.size() > 0)
            {
                props = new List<PropertyData>(vec.size());
                propDict = new Dictionary<int, List<PropertyData>>(vec.size());
                propDictByName = new Dictionary<string, List<PropertyData>>(vec.size());
                // sort by classname to separate determined and detected
                vec.sort(new NMDB.ObjectPred(37222)); // saved as string in SB            	
                int npclass = (int)((NMDB.AttrObject)vec[0])[261]; // num (2=>determined, 3=>detected)
                int npclass2;
                string npclassname = (string)((NMDB.AttrObject)vec[0])[37222];
                string npclassname2;
                List<PropertyData> npropClass = new List<PropertyData>();
                PropertyData newNProp;
                foreach (NMDB.AttrObject nprop in vec)
                {
                    npclass2 = (int)nprop[261];
                    npclassname2 = (string)nprop[37222];
                    if (npclass != npclass2)
                    {
                        propDict.Add(npclass, npropClass);
                        propDictByName.Add(npclassname, npropClass);
                        npropClass = new List<PropertyData>();
                        npclass = npclass2;
                        npclassname = npclassname2;
                    }
                    newNProp = new PropertyData();
                    newNProp.Id = (int)nprop[1];		// ID des NMSubtypProperty-Objektes
                    newNProp.Name = (string)nprop[37222];
                    newNProp.Source = (Common.Source)nprop[1628]; // source
                    newNProp.Value = (string)nprop[37253]; // nmvalue
                    newNProp.RawValue = (string)nprop[1760];  // nmvalueraw
                    newNProp.ClassId = (int)nprop[261]; // pclass
                    newNProp.Unit = (int)nprop[1613]; // nmunit
                    props.Add(newNProp);
                    npropClass.Add(newNProp);
                }
                // The last run is added after the loop, because the loop only adds a group when
                // the class changes.
                propDict.Add(npclass, npropClass);
                propDictByName.Add(npclassname, npropClass);
            }
            else
            {
                // The by-name dictionary is not reset here and keeps whatever it held before.
                props = new List<PropertyData>(0);
                propDict = new Dictionary<int, List<PropertyData>>(0);
            }
        }

        private void SetRelevantProperties()
        {
            if (relevantProps == null)
            {
                // The sequence is loaded once per instance, with the XML lookup flag false where
                // MOEditData passes true. An empty result falls back to the
                // EXTENDED_INVENTORY_DATA sequence read through this instance's buffer handles.
                if (seqPropClasses == null)
                {
                    seqPropClasses = ServerMethods.GetPropertiesFromXMLSequence(classId, false);
                    if (seqPropClasses.Count == 0)
                        seqPropClasses = Common.GetManagedObjectPropertyData(classId, (int)NMDB.SEQUENCE.EXTENDED_INVENTORY_DATA, sbClass, sbClProperty);
                }
                Dictionary<int, NMDB.AttrVector> mappedProps;
                NMDB.SharedBuffer sb = CreateDynamicPropSB(out mappedProps);
                NMDB.AttrCndFilter filter = new NMDB.AttrCndFilter();
                // Exactly one matching object is required; any other count leaves the relevant
                // list empty.
                filter[1].eq(id);
                NMDB.AttrVector vec = sb.get_objects(0, filter);
                if (vec.size() == 1)
                {
                    NMDB.AttrObject obj = (NMDB.AttrObject)vec[0];
                    relevantProps = new List<PropertyData>();
                    NMDB.AttrVector classProps;
                    PropertyData rProp;
                    int pClass;
                    int key;
                    object value;
                    object tester;
                    int field;
                    foreach (IdNameItem item in seqPropClasses)
                    {
                        pClass = item.id;
                        // Each class maps to four descriptors in the order id, value, unit, raw
                        // value, as built by CreateDynamicPropSB.
                        classProps = mappedProps[pClass];
                        rProp = new PropertyData();
                        rProp.Name = item.name;
                        rProp.ClassId = pClass;
                        foreach (NMDB.AttrObject prop in classProps)
                        {
                            // The descriptor's attribute 16 is the dynamic attribute number whose
                            // value is read from the fetched object, and attribute 1312 names the
                            // PropertyData field it fills.
                            key = (int)prop[16];
                            value = obj[key];
                            tester = prop[1312];
                            if (tester == null)
                                break;
                            field = (int)prop[1312];
                            // The id descriptor comes first, so a missing id stops reading this
                            // class and leaves only its name and class set.
                            if (field == 1 && value == null)
                                break;
                            switch (field)
                            {
                                case 1: rProp.Id = (int)value; break;
                                // Missing value and raw value become empty strings, and a missing
                                // unit becomes 0.
                                case 37253: if (value == null) value = ""; rProp.Value = (string)value; break;
                                case 1760: if (value == null) value = ""; rProp.RawValue = (string)value; break;
                                case 1613: if (value == null) value = 0; rProp.Unit = (int)value; break;
                            }
                        }
                        // The entry is added even when reading stopped early, so the list keeps
                        // one item per allowed class.
                        relevantProps.Add(rProp);
                    }
                }
                else relevantProps = new List<PropertyData>(0);
            }
        }

        //  22.05.08  ??? trigger requested current value update in NPropertyUpdate()
        //                this update isn't reflected in SB ! > have to split (up) > need new SBtype "all_property"
        //                     wird in DIF bzw MOC extra aufgerufen bei Bedarf 
        private void SetAllProperties()
        {
            // Groups consecutive entries by source without sorting, so each source's entries must
            // already be adjacent in the vector for Dictionary.Add to succeed. For example,
            // sources [2, 2, 1] give {2: [a, b], 1: [c]}.
            if (allProps == null)
            {
                NMDB.AttrVector vec = (NMDB.AttrVector)mo[8483]; // acpcp / all_property
                if (vec != null && vec.size() > 0)
                {
                    allProps = new List<PropertyData>(vec.size());
                    allPropDict = new Dictionary<int, List<PropertyData>>(vec.size());
                    int source = (int)((NMDB.AttrObject)vec[0])[1628]; // source 
                    int newSource;
                    List<PropertyData> propSource = new List<PropertyData>();
                    PropertyData newNProp;
                    foreach (NMDB.AttrObject nprop in vec)
                    {
                        newSource = (int)nprop[1628]; // source
                        if (source != newSource)
                        {
                            allPropDict.Add(source, propSource);
                            propSource = new List<PropertyData>();
                            source = newSource;
                        }
                        newNProp = new PropertyData();
                        newNProp.Id = (int)nprop[1];
                        newNProp.Name = (string)nprop[37222];
                        newNProp.Source = (Common.Source)nprop[1628];  // source
                        newNProp.Value = (string)nprop[37253];  // nmvalue
                        newNProp.RawValue = (string)nprop[1760]; // nmvalueraw
                        newNProp.ClassId = (int)nprop[261]; // pclass
                        newNProp.Unit = (int)nprop[1613];  // nmunit
                        allProps.Add(newNProp);
                        propSource.Add(newNProp);
                    }
                    // The final run is added after the loop, as in SetProperties.
                    allPropDict.Add(source, propSource);
                }
                else
                {
                    allProps = new List<PropertyData>(0);
                    allPropDict = new Dictionary<int, List<PropertyData>>(0);
                }
            }
        }

        // creates a dynamic SB, that will be used to crate an NMSubtypePropRelevant-Object
        // this object contains all relevant properties ordered like defined in AdminTool configurator
        private NMDB.SharedBuffer CreateDynamicPropSB(out Dictionary<int, NMDB.AttrVector> mappedProps)
        {
            // Each allowed class gets four consecutive attribute numbers, starting at 65537. For
            // example, a two-class sequence uses 65537 to 65540 for the first class and 65541 to
            // 65544 for the second.
            mappedProps = new Dictionary<int, NMDB.AttrVector>();
            int attrIndex = 65537;
            NMDB.AttrVector pattrs = new NMDB.AttrVector();
            NMDB.AttrVector attrs;
            NMDB.AttrObject obj;
            foreach (IdNameItem item in seqPropClasses)
            {
                attrs = new NMDB.AttrVector();
                obj = new NMDB.AttrObject();
                obj[16] = attrIndex++;
                obj[261] = item.id;
                // The 1312 entries select the field that SetRelevantProperties fills: 1 for Id,
                // 37253 for Value, 1613 for Unit and 1760 for RawValue.
                obj[1312] = 1;
                attrs.Add(obj);
                pattrs.push_back(obj);

                obj = new NMDB.AttrObject();
                obj[16] = attrIndex++;
                obj[261] = item.id;
                obj[1312] = 37253;
                attrs.Add(obj);
                pattrs.push_back(obj);

                obj = new NMDB.AttrObject();
                obj[16] = attrIndex++;
                obj[261] = item.id;
                obj[1312] = 1613;
                attrs.Add(obj);
                pattrs.push_back(obj);

                obj = new NMDB.AttrObject();
                obj[16] = attrIndex++;
                obj[261] = item.id;
                obj[1312] = 1760; //nmvalueraw;
                attrs.Add(obj);
                pattrs.push_back(obj);

                // Dictionary.Add throws if the sequence lists the same property class twice.
                mappedProps.Add(item.id, attrs);
            }
            NMDB.AttrObject tmp = new NMDB.AttrObject();
            // All descriptors of every class are passed in one vector under attribute 65536 to
            // create the buffer.
            tmp[65536] = pattrs;
            return sbSubtype.create_object_buffer(tmp);
        }
    }
}
