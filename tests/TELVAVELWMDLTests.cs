/*
 * Tests the TELVAVEL.WMDL read and edit classes against a fresh copy of the test data, which each
 * test loads through Data before using them. NodeEditData and MOEditData write nodes, managed
 * objects and property rows; results are checked with raw server queries through Get and with the
 * read models ManagedObjectData and the factories. User 5101 has change-history tracing and 5102
 * does not. The last tests cover lookups, the generic SQL interface, an ERM mapping and the
 * address factory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NMDB;
using TELVAVEL.WMDL;
using TELVAVEL.WMDL.ERM;
using TELVAVEL.WMDL.SB;
using Xunit;

[Collection("NMDB_DATA")]
public class TELVAVELWMDLTests
{
    /// <summary>
    /// Object types of the managed objects, their property rows and the node-to-group links.
    /// </summary>
    const int SUBTYPE = 8480, SUBTYPE_PROP = 8490, NODEGROUPNODE = 8256;

    /// <summary>A server on a fresh temporary copy of data/nmdb.xml, which Common.Connect opens too.</summary>
    static Server Data()
    {
        // The data copy is installed before connecting, so the server and Common.Connect open the
        // fresh file.
        TestData.Use();
        return Server.connect(true);
    }

    static AttrVector Get(Server srv, int ot, int pt, object v, int pt2 = 0, object v2 = null)
    {
        AttrCndFilter cnd = new AttrCndFilter();
        cnd[pt].eq(v);
        // A pt2 of 0 means no second condition.
        if (pt2 != 0) cnd[pt2].eq(v2);
        return srv.get(ot, cnd);
    }

    [Fact]
    public void NodeEditDataCreatesANodeInOneTracedTransactionThenUpdatesIt()
    {
        Server srv = Data();
        User user = new User(5101); // WRITE_HISTORY 1: traced
        MOEditData mo = new MOEditData(201, 0, user);
        mo.AddPropData2Insert(new PropertyData { ClassId = 1, Name = "Name", Value = "edge-1", RawValue = "edge-1" });
        NodeEditData node = new NodeEditData("", mo);
        node.SetMOData2Insert(new List<MOEditData> { mo });
        // Creates the node named edge-1 in group 1102 and returns the new node id.
        int id = node.DBInsert("edge-1", new List<int> { 1102 });

        Assert.Equal("edge-1", new NodeData(id, user).Name);
        Assert.Equal(1, Get(srv, OT.CHANGE_HISTORY, VELVENIA.PT.COMMENT, "Node create: edge-1").Count);
        // The managed object row refers to the node through property 1536; its own id keys the
        // property rows.
        AttrObject stored = (AttrObject)Get(srv, SUBTYPE, 1536, id)[0];
        int moId = (int)stored.Id;
        Assert.Equal("edge-1", stored[16]);
        AttrObject row = (AttrObject)Get(srv, SUBTYPE_PROP, 1569, moId)[0];
        Assert.Equal("edge-1", row[1312]);
        // A second node with the same name is refused; Assert.Throws wants exactly Exception, not
        // a subtype.
        Assert.Throws<Exception>(() => node.DBInsert("edge-1", new List<int>()));

        // The edit must carry the stored object's id to update it rather than add one.
        MOEditData edit = new MOEditData(201, id, user) { Id = moId };
        edit.AddPropData2Change(new PropertyData { Id = (int)row.Id, ClassId = 1, Value = "edge-2", RawValue = "edge-2" });
        NodeEditData update = new NodeEditData("edge-1", edit);
        // The group of the existing node is read back when the update object is built.
        Assert.Equal(1102, update.Location);
        update.SetMOData2Change(new List<MOEditData> { edit });
        MOEditData added = new MOEditData(202, 0, user);
        added.AddPropData2Insert(new PropertyData { ClassId = 2, Value = "Rack 1", RawValue = "Rack 1" });
        update.SetMOData2Insert(new List<MOEditData> { added });
        update.DBUpdate(id, new List<int> { 1102, 1103 });

        Assert.Equal("edge-2", ((AttrObject)Get(srv, SUBTYPE_PROP, 1, row.Id)[0])[1312]);
        // The object's auto name follows its Name property.
        Assert.Equal("edge-2", new NMSubtypeFactory().GetNMSubtype(moId).Nmautoname);
        Assert.Equal(2, Get(srv, NODEGROUPNODE, 1593, id).Count);
        // The node now has two managed objects: the original and the added one with class 202.
        Assert.Equal(2, Get(srv, SUBTYPE, 1536, id).Count);
        int cc, loc, dp, cust, fnc;
        TELVAVEL.WMDL.SharedBuffer.GetEditGroups4Node(id, out cc, out loc, out dp, out cust, out fnc, user);
        // Only location and department are set: 1102 and 1103 respectively.
        Assert.Equal(new[] { 0, 1102, 1103, 0, 0 }, new[] { cc, loc, dp, cust, fnc });
    }

    [Fact]
    public void NodeEditDataWithoutTraceWritesStraightToTheServer()
    {
        Server srv = Data();
        User user = new User(5102);
        MOEditData mo = new MOEditData(202, 0, user);
        mo.AddPropData2Insert(new PropertyData { ClassId = 2, Value = "Rack 9", RawValue = "Rack 9" });
        NodeEditData node = new NodeEditData("", mo);
        node.SetMOData2Insert(new List<MOEditData> { mo });
        int id = node.DBInsert("edge-3", new List<int> { 1103 });
        Assert.Equal(1, Get(srv, NODEGROUPNODE, 1376, 1103, 1593, id).Count);
        // DBInsert gives mo its new id, which finds the stored object.
        AttrObject stored = (AttrObject)Get(srv, SUBTYPE, 1, mo.Id)[0];
        Assert.Equal(new object[] { id, "Interface" }, new[] { stored[1536], stored[16] });
        // User 5102 writes no change-history entry.
        Assert.Equal(0, Get(srv, OT.CHANGE_HISTORY, VELVENIA.PT.COMMENT, "Node create: edge-3").Count);
    }

    [Fact]
    public void MOEditDataInsertsUpdatesAndDeletesPropertyRows()
    {
        Server srv = Data();
        MOEditData mo = new MOEditData(201, 1002, new User(5102)) { Id = 2004 };
        // PropData holds one entry for each of the six property classes.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, mo.PropData.ConvertAll(p => p.ClassId));
        mo.AddPropData2Insert(new PropertyData { ClassId = 4, Name = "Serial number", Value = "SN-1", RawValue = "sn1" });
        mo.DBInsert(true);
        AttrObject row = (AttrObject)Get(srv, SUBTYPE_PROP, 1569, 2004, 261, 4)[0];
        Assert.Equal("SN-1", row[1312]);
        // Rows inserted here are marked as manual source.
        Assert.Equal((int)Common.Source.Manual, row[1628]);

        PropertyData prop = new PropertyData { Id = (int)row.Id, ClassId = 4, Value = "SN-2", RawValue = "sn2" };
        mo.AddPropData2Change(prop);
        mo.DBUpdate(true);
        // Property 1760 holds the raw value; 1312 holds the display value.
        Assert.Equal("sn2", ((AttrObject)Get(srv, SUBTYPE_PROP, 1, row.Id)[0])[1760]);

        mo.AddPropData2Delete(prop);
        mo.DBDelete(true);
        Assert.Equal(0, Get(srv, SUBTYPE_PROP, 1, row.Id).Count);
        // Deleting the row resets the property's id to 0.
        Assert.Equal(0, prop.Id);
    }

    [Fact]
    public void AnEditOfAManagedObjectReadsBack()
    {
        Data();
        User user = new User(5102);
        MOEditData mo = new MOEditData(2001, user);
        PropertyData loc = mo.PropData.Find(p => p.ClassId == 2), fw = mo.PropData.Find(p => p.ClassId == 5);
        loc.Value = fw.Value = "v2";
        mo.AddPropData2Change(loc);
        // Firmware version has no manual row yet, so it goes on the insert list while Location is
        // changed; DBUpdate and DBInsert each process only their own list.
        mo.AddPropData2Insert(fw);
        mo.DBUpdate(true);
        mo.DBInsert(true);
        // Reloaded so the Location entry carries its stored id before it is deleted.
        mo = new MOEditData(2001, user);
        Assert.Equal(new[] { "Location=v2", "Firmware version=v2" }, new ManagedObjectData(2001).GetProperties(Common.Source.Manual).ConvertAll(p => p.Name + "=" + p.Value));
        mo.AddPropData2Delete(mo.PropData.Find(p => p.ClassId == 2));
        mo.DBDelete(true);
        // Only manual rows fill PropData ids: in the fresh data 3002 is the only one, so once it
        // is deleted only the inserted firmware row, class 5, keeps an id.
        Assert.Equal(new[] { 0, 0, 0, 0, 5, 0 }, new MOEditData(2001, user).PropData.ConvertAll(p => p.Id == 0 ? 0 : p.ClassId));
    }

    [Fact]
    public void ManagedObjectDataThroughBuffersHeldOpenReadsAnEditBack()
    {
        Data();
        Server srv = Common.Connect();
        SBSubtype sub = SBSubtype.connect(srv);
        SBClass cls = SBClass.connect(srv);
        SBClProperty cp = SBClProperty.connect(srv);
        // The three buffers are opened once and shared by both reads.
        Assert.Equal("router-1", new ManagedObjectData(2001, sub, cls, cp).Name);
        MOEditData mo = new MOEditData(2001, new User(5101));
        PropertyData loc = mo.PropData.Find(p => p.ClassId == 2);
        loc.Value = loc.RawValue = "edge-9";
        mo.AddPropData2Change(new PropertyData { Id = 3001, ClassId = 1, Value = "edge-9", RawValue = "edge-9" });
        mo.AddPropData2Change(loc);
        mo.DBUpdate(true);
        ManagedObjectData read = new ManagedObjectData(2001, sub, cls, cp);
        // An int argument picks properties by class, and a Common.Source picks them by source;
        // both rows and the name show the edit.
        Assert.Equal(new[] { "edge-9", "edge-9", "edge-9" }, new[] { read.Name, read.GetProperties(1)[0].Value, read.GetProperties(2)[0].Value });
    }

    [Fact]
    public void FactoriesAndLookupsReadTheServersObjects()
    {
        Data();
        Assert.Equal("router-1", new NMNameFactory().GetNMName(1001).Nmname);
        Assert.Equal("router-1", new NMSubtypeFactory().GetNMSubtype(2001).Nmautoname);
        Assert.Equal("Rack 1", new NMSubtypePropFactory().GetNMSubtypeProp(3002).Nmvalue);
        Assert.Equal(new[] { "Name", "Location", "Serial number", "Firmware version" },
            Common.GetManagedObjectPropertyData(201, 23).ConvertAll(i => i.name));
        Assert.Equal("interface.ico", Common.GetMOTypes(15).Find(i => i.id == 202).value);
        User user = new User(5102);
        // User 5102 has no WRITE_HISTOY parameter, which fits it being untraced.
        Assert.Null(user.GetParameter(Parameter.WRITE_HISTOY));
        Assert.Equal("Interface", TELVAVEL.WMDL.SharedBuffer.GetMOClassName(TELVAVEL.WMDL.SharedBuffer.GetMOClass(2002, user), user));
        Assert.Equal("router-1", TELVAVEL.WMDL.SharedBuffer.GetNodeName(TELVAVEL.WMDL.SharedBuffer.GetNodeId4MO(2002, user), user));
        // The effective unit of property 6 depends on the object class.
        Assert.Equal(new[] { 3, 4 }, new[] { TELVAVEL.WMDL.SharedBuffer.GetEffPropertyUnit(6, 203), TELVAVEL.WMDL.SharedBuffer.GetEffPropertyUnit(6, 201) });
        // An unknown node gives an empty name, not an exception.
        Assert.Equal("", TELVAVEL.WMDL.SharedBuffer.GetNodeName(999, user));
    }

    [Fact]
    public void GenericSqlInterfaceRunsTheStatementOverTheServersObjects()
    {
        Server srv = Data();
        AttrObject group = new AttrObject(OT.NODEGROUP);
        group[1] = 1102;
        group[16] = "Backbone";
        // Renames group 1102 before the query so the result shows current server data.
        srv.set(group);
        GenericSQLInterface sql = new GenericSQLInterface();
        List<IdNameStrValueItem> rows = sql.getSQLbyDBServer("select id, name from nodegroup");
        Assert.Equal(new[] { 1101, 1102, 1103 }, rows.ConvertAll(r => r.id));
        Assert.Contains("Backbone", rows[1].name);
        // A query on an unknown table raises NMException with the DBASE error id.
        Assert.Equal((int)Error.DBASE, Assert.Throws<NMException>(() => sql.getSQLbyDBServer("select id from nothing")).Id);
    }

    [Fact]
    public void AbstractErmGroupUserMapsToAndFromTheServersObjects()
    {
        Server srv = Data();
        AttrObject o = new AbstractErmGroupUser { Groupref = 5301, Userref = 5001 }.GetNMDBObject();
        srv.create(o);
        AbstractErmGroupUser read = new AbstractErmGroupUser();
        // Read back by object id from the server's object type 9478 and mapped onto a new
        // instance.
        read.SetNMDBObject((AttrObject)Get(srv, 9478, 1, o.Id)[0]);
        Assert.Equal(new[] { (int)o.Id, 5301, 5001 }, new[] { read.Id, read.Groupref, read.Userref });
    }

    [Fact]
    public void ManagedObjectDataReadsPropertiesByClassBySourceAndTheRelevantOnes()
    {
        Data();
        ManagedObjectData mo = new ManagedObjectData(2001);
        Assert.Equal(new object[] { "router-1", 201, "Device", 1001 }, new object[] { mo.Name, mo.ClassId, mo.ClassName, mo.NodeId });
        Assert.Equal("Rack 1", mo.GetProperties(2)[0].Value);
        // Rows split by source: three automatic, one manual.
        Assert.Equal(new[] { 3001, 3003, 3004 }, mo.GetProperties(Common.Source.Auto).ConvertAll(p => p.Id));
        Assert.Equal(new[] { 3002 }, mo.GetProperties(Common.Source.Manual).ConvertAll(p => p.Id));
        // Relevant: one row per property of sequence 15, filled through the dynamic properties buffer.
        List<PropertyData> rel = mo.RelevantProperties;
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, rel.ConvertAll(p => p.ClassId));
        // A property class without a row gets id 0.
        Assert.Equal(new[] { 3001, 3002, 0, 3003, 3004, 0 }, rel.ConvertAll(p => p.Id));
        Assert.Equal("FTX1234A0B", rel[3].Value);
        // An unknown object gives an empty list.
        Assert.Empty(new ManagedObjectData(9999).RelevantProperties);
        AttrObject bare = new AttrObject(SUBTYPE);
        bare[16] = "bare";
        // Class 0 leaves no class to look up, so ClassName and Icon come back empty.
        bare[1569] = 0;
        Server.connect(true).create(bare);
        ManagedObjectData b = new ManagedObjectData((int)bare.Id);
        Assert.Equal(new[] { "bare", "", "" }, new[] { b.Name, b.ClassName, b.Icon });
    }

    [Fact]
    public void NodeEditDataOfAStoredNodeIsEditedAndUpdated()
    {
        Server srv = Data();
        NodeEditData node = new NodeEditData(1001, new User(5102));
        // Node 1001 has objects of classes 201 and 202, so class 203 gets a blank entry with id 0.
        Assert.Equal(new[] { 2001, 2002, 0 }, node.MOData.ConvertAll(m => m.Id));
        MOEditData mo = node.FindMOEditData(2001, 201);
        PropertyData loc = mo.PropData.Find(p => p.ClassId == 2);
        loc.Value = loc.RawValue = "Rack 7";
        mo.AddPropData2Change(loc);
        node.SetMOData2Change(new List<MOEditData> { mo });
        node.DBUpdate(1001, new List<int> { 1102, 1103 });
        Assert.Equal("Rack 7", ((AttrObject)Get(srv, SUBTYPE_PROP, 1, 3002)[0])[1312]);
        // The first value is on the edited object; the second comes from a fresh read, so the
        // department is stored.
        Assert.Equal(new[] { 1102, 1103 }, new[] { node.Location, new NodeEditData(1001, new User(5102)).Department });
    }

    [Fact]
    public void NodeEditDataForANewNodeHasOneBlankObjectPerClass()
    {
        Data();
        NodeEditData node = new NodeEditData(new User(5102));
        Assert.Equal(new[] { 201, 202, 203 }, node.MOData.ConvertAll(m => m.MOClass));
        // Blank entries list only their class's properties: class 203 has 1 and 6.
        Assert.Equal(new[] { 1, 6 }, node.MOData[2].PropData.ConvertAll(p => p.ClassId));
        // FindMOEditData returns the listed instance itself, so edits to it reach the node.
        Assert.Same(node.MOData[2], node.FindMOEditData(0, 203));
    }

    [Fact]
    public void SbAddressFactoryReadsTheAddressBuffer()
    {
        Data();
        SbAddressFactory f = new SbAddressFactory(new User(5102));
        Assert.Equal(1002, f.GetSbAddress(4002).NodeId);
        // An unknown id gives an empty address with id 0, not null.
        Assert.Equal(0, f.GetSbAddress(9999).Id);
        Assert.Equal(3, f.GetAllSbAddressAsArray().Length);
        Assert.Equal(3, f.GetAllSbAddressAsDataSet().Tables["SbAddress"].Rows.Count);
        Assert.Equal(4003, f.GetSbAddressListAsArray(Common.Filter.Address, "192.0.2.10", 0, 0)[0].Id);
        Assert.Equal("192.0.2.2", f.GetSbAddressListAsDataSet(Common.Filter.Address, "192.0.2.2", 0, 1).Tables[0].Rows[0]["Address"]);
    }
}
