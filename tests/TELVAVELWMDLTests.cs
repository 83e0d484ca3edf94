using System;
using System.Collections.Generic;
using System.IO;
using NMDB;
using TELVAVEL.WMDL;
using TELVAVEL.WMDL.ERM;
using Xunit;

[Collection("NMDB_DATA")]
public class TELVAVELWMDLTests
{
    const int SUBTYPE = 8480, SUBTYPE_PROP = 8490, NODEGROUPNODE = 8256;

    /// <summary>A server on a fresh temporary copy of data/nmdb.xml, which Common.Connect opens too.</summary>
    static Server Data()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "data", "nmdb.xml"))) dir = Path.GetDirectoryName(dir);
        string path = Path.Combine(Path.GetTempPath(), "nmdb-" + Guid.NewGuid() + ".xml");
        File.Copy(Path.Combine(dir, "data", "nmdb.xml"), path);
        Environment.SetEnvironmentVariable("NMDB_DATA", path);
        return Server.connect(true);
    }

    static AttrVector Get(Server srv, int ot, int pt, object v, int pt2 = 0, object v2 = null)
    {
        AttrCndFilter cnd = new AttrCndFilter();
        cnd[pt].eq(v);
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
        int id = node.DBInsert("edge-1", new List<int> { 1102 });

        Assert.Equal("edge-1", new NodeData(id, user).Name);
        Assert.Equal(1, Get(srv, OT.CHANGE_HISTORY, VELVENIA.PT.COMMENT, "Node create: edge-1").Count);
        AttrObject stored = (AttrObject)Get(srv, SUBTYPE, 1536, id)[0];
        int moId = (int)stored.Id;
        Assert.Equal("edge-1", stored[16]);
        AttrObject row = (AttrObject)Get(srv, SUBTYPE_PROP, 1569, moId)[0];
        Assert.Equal("edge-1", row[1312]);
        Assert.Throws<Exception>(() => node.DBInsert("edge-1", new List<int>()));

        MOEditData edit = new MOEditData(201, id, user) { Id = moId };
        edit.AddPropData2Change(new PropertyData { Id = (int)row.Id, ClassId = 1, Value = "edge-2", RawValue = "edge-2" });
        NodeEditData update = new NodeEditData("edge-1", edit);
        Assert.Equal(1102, update.Location);
        update.SetMOData2Change(new List<MOEditData> { edit });
        update.DBUpdate(id, new List<int> { 1102, 1103 });

        Assert.Equal("edge-2", ((AttrObject)Get(srv, SUBTYPE_PROP, 1, row.Id)[0])[1312]);
        Assert.Equal("edge-2", new NMSubtypeFactory().GetNMSubtype(moId).Nmautoname);
        Assert.Equal(2, Get(srv, NODEGROUPNODE, 1593, id).Count);
        int cc, loc, dp, cust, fnc;
        TELVAVEL.WMDL.SharedBuffer.GetEditGroups4Node(id, out cc, out loc, out dp, out cust, out fnc, user);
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
        AttrObject stored = (AttrObject)Get(srv, SUBTYPE, 1, mo.Id)[0];
        Assert.Equal(new object[] { id, "Interface" }, new[] { stored[1536], stored[16] });
        Assert.Equal(0, Get(srv, OT.CHANGE_HISTORY, VELVENIA.PT.COMMENT, "Node create: edge-3").Count);
    }

    [Fact]
    public void MOEditDataInsertsUpdatesAndDeletesPropertyRows()
    {
        Server srv = Data();
        MOEditData mo = new MOEditData(201, 1002, new User(5102)) { Id = 2004 };
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, mo.PropData.ConvertAll(p => p.ClassId));
        mo.AddPropData2Insert(new PropertyData { ClassId = 4, Name = "Serial number", Value = "SN-1", RawValue = "sn1" });
        mo.DBInsert(true);
        AttrObject row = (AttrObject)Get(srv, SUBTYPE_PROP, 1569, 2004, 261, 4)[0];
        Assert.Equal("SN-1", row[1312]);
        Assert.Equal((int)Common.Source.Manual, row[1628]);

        PropertyData prop = new PropertyData { Id = (int)row.Id, ClassId = 4, Value = "SN-2", RawValue = "sn2" };
        mo.AddPropData2Change(prop);
        mo.DBUpdate(true);
        Assert.Equal("sn2", ((AttrObject)Get(srv, SUBTYPE_PROP, 1, row.Id)[0])[1760]);

        mo.AddPropData2Delete(prop);
        mo.DBDelete(true);
        Assert.Equal(0, Get(srv, SUBTYPE_PROP, 1, row.Id).Count);
        Assert.Equal(0, prop.Id);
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
        Assert.Null(user.GetParameter(Parameter.WRITE_HISTOY));
        Assert.Equal("Interface", TELVAVEL.WMDL.SharedBuffer.GetMOClassName(TELVAVEL.WMDL.SharedBuffer.GetMOClass(2002, user), user));
        Assert.Equal("router-1", TELVAVEL.WMDL.SharedBuffer.GetNodeName(TELVAVEL.WMDL.SharedBuffer.GetNodeId4MO(2002, user), user));
        Assert.Equal(3, TELVAVEL.WMDL.SharedBuffer.GetEffPropertyUnit(6, 203));
        Assert.Equal("", TELVAVEL.WMDL.SharedBuffer.GetNodeName(999, user));
    }

    [Fact]
    public void GenericSqlInterfaceRunsTheServersScript()
    {
        Data();
        List<IdNameStrValueItem> rows = new GenericSQLInterface().getSQLbyDBServer("select id, name from nodegroup");
        Assert.Equal(new[] { 1102, 1103 }, rows.ConvertAll(r => r.id));
        Assert.Contains("Core", rows[0].name);
    }

    [Fact]
    public void AbstractErmGroupUserMapsToAndFromTheServersObjects()
    {
        Server srv = Data();
        AttrObject o = new AbstractErmGroupUser { Groupref = 5301, Userref = 5001 }.GetNMDBObject();
        srv.create(o);
        AbstractErmGroupUser read = new AbstractErmGroupUser();
        read.SetNMDBObject((AttrObject)Get(srv, 9478, 1, o.Id)[0]);
        Assert.Equal(new[] { (int)o.Id, 5301, 5001 }, new[] { read.Id, read.Groupref, read.Userref });
    }
}
