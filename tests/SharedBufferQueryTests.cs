/*
 * Checks the query helpers of the shared object buffers and the SBDataView lists built on them,
 * against a fresh copy of the example data made in the constructor. Open connects a buffer by its
 * DEF name and casts it to the class under test. Lookup maps a label to one helper call and
 * reduces the result to an id, with 0 for no object, so a single theory can pair each lookup with
 * a hit and a miss. Later tests change data through the server and check that an already open
 * buffer or view shows the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NMDB;
using Xunit;

[Collection("NMDB_DATA")]
public class SharedBufferQueryTests
{
    const int NAME = 16, STATE = 1394, VARIABLE = 24846, VALUE = 1312, SUBTYPE = 1569, ORDER = 25474;

    readonly Server _srv;

    /// <summary>Each test works on a fresh temporary copy of data/nmdb.xml.</summary>
    public SharedBufferQueryTests()
    {
        TestData.Use();
        _srv = Server.connect(true);
    }

    /// <summary>
    /// Casting through object lets T be any class; a buffer of a different class throws
    /// InvalidCastException.
    /// </summary>
    T Open<T>(string name) where T : class { return (T)(object)SharedObjectBuffer.connect(_srv, name); }

    /// <summary>
    /// Id maps null to 0 and First maps an empty vector to 0, giving the 0 the theory expects for a
    /// miss.
    /// </summary>
    static int Id(AttrObject o) { return o == null ? 0 : (int)o.Id; }
    static int First(AttrVector v) { return v.size() == 0 ? 0 : Id((AttrObject)v[0]); }
    static int[] Ids(System.Collections.IEnumerable v) { return v.Cast<AttrObject>().Select(Id).ToArray(); }

    int Lookup(string what, string key)
    {
        switch (what)
        {
            case "node name": return Id(Open<SBNode>(DEF.SB_NODE).getObjectByName(key, true));
            case "node address": return First(Open<SBNode>(DEF.SB_NODE).getObjectsByAddress(key));
            case "node alias": return First(Open<SBNode>(DEF.SB_NODE).getObjectsByAlias(key));
            case "mo uuid": return Id(SBSubtype.connect(_srv).getObjectByUUID(key));
            case "user login": return Id(Open<SBUser>(DEF.SB_USER).getObjectByLogin(key));
            case "user name": return Id(Open<SBUser>(DEF.SB_USER).getObjectByName(key));
            case "user data": return Id(Open<SBUser>(DEF.SB_USER).getUserDataObject(int.Parse(key)));
            case "user": return Id(Open<SBUserData>(DEF.SB_ERMUSERDATA).getUserObject(int.Parse(key)));
            case "e-mail": return Id(Open<SBUserData>(DEF.SB_ERMUSERDATA).getObjectByEmail(key));
            case "user ref": return Id(Open<SBUserData>(DEF.SB_ERMUSERDATA).getObjectByUserRef(int.Parse(key)));
            case "uid": return Id(Open<SBUserData>(DEF.SB_ERMUSERDATA).getObjectByUID(key));
            // Every other label, here 'profile filter', returns getFilterRefByUserId's int as it
            // is, 0 included.
            default: return Open<SBProfile>(DEF.SB_PROFILE).getFilterRefByUserId(int.Parse(key));
        }
    }

    /// <summary>
    /// Each lookup has a hit and a miss; 'ROUTER-1' finds router-1 when the name lookup is called
    /// with true, and the upper-case UUID finds 2002.
    /// </summary>
    [Theory]
    [InlineData("node name", "ROUTER-1", 1001)] [InlineData("node name", "router-9", 0)]
    [InlineData("node address", "192.0.2.10", 1003)] [InlineData("node address", "192.0.2.99", 0)]
    [InlineData("node alias", "s1", 1002)] [InlineData("node alias", "x1", 0)]
    [InlineData("mo uuid", "9A4E7D10-2C3B-4F5A-8E6D-1B2C3D4E2002", 2002)] [InlineData("mo uuid", "9a4e7d10-2c3b-4f5a-8e6d-1b2c3d4e2999", 0)]
    [InlineData("user login", "operator", 5002)] [InlineData("user login", "guest", 0)]
    [InlineData("user name", "Administrator", 5001)] [InlineData("user name", "Nobody", 0)]
    [InlineData("user data", "5102", 5102)] [InlineData("user data", "5001", 0)]
    [InlineData("user", "5001", 5001)] [InlineData("user", "5101", 0)]
    [InlineData("e-mail", "admin@example.com", 5101)] [InlineData("e-mail", "root@example.com", 0)]
    [InlineData("user ref", "5002", 5102)] [InlineData("user ref", "5003", 0)]
    [InlineData("uid", "u-admin", 5101)] [InlineData("uid", "u-guest", 0)]
    [InlineData("profile filter", "5001", 5501)] [InlineData("profile filter", "5002", 0)]
    public void LookupFindsTheObjectOrNothing(string what, string key, int id)
    {
        Assert.Equal(id, Lookup(what, key));
    }

    [Fact]
    public void SequencePropertiesComeInTheirOrder()
    {
        SBSubtype sb = SBSubtype.connect(_srv);
        // Ids come in their order; the regex on ORDER keeps 4 and 5, and an unknown subtype gives
        // an empty list.
        Assert.Equal(new[] { 1, 2, 4, 5 }, sb.getAvailSequencePropId(23).Cast<int>());
        Assert.Equal(new[] { 4, 5 }, sb.getAvailSequencePropId(23, new AttrCndFilter()[ORDER].mtch("[34]")).Cast<int>());
        Assert.Empty(sb.getAvailSequencePropId(99));
    }

    [Fact]
    public void StatesAndVariablesOfManagedObjects()
    {
        SBSubtype sb = SBSubtype.connect(_srv);
        sb.clearStates(new AttrCndFilter()[SUBTYPE].eq(201));
        // After clearing, the states read 0, 1, 1, 0 in buffer order.
        Assert.Equal(new object[] { 0, 1, 1, 0 }, sb.get_objects().Cast<AttrObject>().Select(o => o[STATE]));

        Assert.Equal(new object[] { "1" }, sb.getVariables(2002, "ifIndex").Cast<AttrObject>().Select(v => v[VALUE]));
        AttrObject mtu = new AttrObject(8576);
        mtu[VALUE] = "1500";
        // setVariables adds ifMtu after the existing entries; clearVariableValues keeps ifSpeed
        // but drops its VALUE; an empty name lists every variable.
        sb.setVariables(2002, "ifMtu", new AttrVector { mtu });
        sb.clearVariableValues(2002, "ifSpeed");
        AttrVector vars = sb.getVariables(2002, "");
        Assert.Equal(new object[] { "ifIndex", "ifSpeed", "ifMtu" }, vars.Cast<AttrObject>().Select(v => v[NAME]));
        Assert.False(((AttrObject)vars[1]).exists(VALUE));
        sb.clearVariables(2002);
        // clearVariables removes every entry, and an unknown object simply has none.
        Assert.Empty(sb.getVariables(2002, ""));
        Assert.Empty(sb.getVariables(9999, ""));
    }

    [Fact]
    public void PolicyCountsTheManagedObjectsItDescribes()
    {
        AttrObject policy = new AttrObject();
        policy[SUBTYPE] = 201;
        // SUBTYPE 201 alone matches two objects; adding NAME 'nothing' matches none.
        Assert.Equal(2, SBSubtype.connect(_srv).getPolicyCount(policy));
        policy[NAME] = "nothing";
        Assert.Equal(0, SBSubtype.connect(_srv).getPolicyCount(policy));
    }

    [Fact]
    public void ChildGroupsHoldingMatchingObjects()
    {
        SBNode nodes = Open<SBNode>(DEF.SB_NODE);
        // Groups under 1101 that hold a matching object; naming server-1 narrows them to 1103, and
        // the poll buffer gives only 1103 too.
        Assert.Equal(new[] { 1102, 1103 }, Ids(nodes.getChildGroups(1101, new AttrCndFilter())));
        Assert.Equal(new[] { 1103 }, Ids(nodes.getChildGroups(1101, new AttrCndFilter()[NAME].eq("server-1"))));
        Assert.Empty(nodes.getChildGroups(9999, new AttrCndFilter()));
        Assert.Equal(new[] { 1103 }, Ids(Open<SBPoll>(DEF.SB_POLL).getChildGroups(1101, new AttrCndFilter())));
        Assert.Equal(new[] { 301, 302, 303 }, Ids(nodes.getClasses(new AttrCndFilter())));
    }

    /// <summary>Values of the view's rows after a click on the "Value" column header.</summary>
    static object[] SortByValue(SBDataView view)
    {
        // The column is looked up through ITypedList, as a bound grid would, then the view is
        // sorted in place.
        view.ApplySort(((ITypedList)view).GetItemProperties(null).Find("Value", false), ListSortDirection.Ascending);
        return view.Cast<AttrObject>().Select(o => o[VALUE]).ToArray();
    }

    [Fact]
    public void DataViewSortsAColumnInTheChosenMode()
    {
        SBDataView view = new SBDataViewT(Open<SharedBuffer>(DEF.SB_SUBTYPE_PROP));
        view.AddProp(VALUE, "Value");
        view.CommitProps();
        int changed = 0;
        view.ListChanged += (s, e) => changed++;
        object[] plain = SortByValue(view);
        // One sort raises exactly one ListChanged.
        Assert.Equal(1, changed);
        // The default mode compares text, so '16384' lands between the version strings.
        Assert.Equal(new object[] { "12.2(55)SE", "15.2(4)M", "16384", "FTX1234A0B", "Rack 1", "Rack 2", "router-1", "switch-1" }, plain);
        view.DefaultSortMode = SCM.FORCE_INTEGER;
        object[] numeric = SortByValue(view);
        // Under FORCE_INTEGER the three values that begin with digits end the list in numeric
        // order 12, 15, 16384, after the five that don't.
        Assert.Equal(new object[] { "12.2(55)SE", "15.2(4)M", "16384" }, numeric.Skip(5));
        // The indexer reads rows in the sorted order.
        Assert.Equal(numeric[0], ((AttrObject)view[0])[VALUE]);
    }

    [Fact]
    public void ColumnSortsInItsOwnModeOverTheDefault()
    {
        SBDataView view = new SBDataViewT(Open<SharedBuffer>(DEF.SB_SUBTYPE_PROP));
        // The column's own FORCE_INTEGER wins over the default text mode, so '16384' sorts last.
        view.AddProp(VALUE, "Value", VALUE, SCM.FORCE_INTEGER);
        view.CommitProps();
        Assert.Equal("16384", SortByValue(view).Last());
    }

    [Fact]
    public void EmittedRowsShowTheColumnsOfTheirObjects()
    {
        SBDataView view = new SBDataViewE(Open<SharedBuffer>(DEF.SB_SUBTYPE_PROP));
        view.AddProp(VALUE, "Value", "<", ">");
        view.CommitProps();
        // Rows of SBDataViewE expose their columns through TypeDescriptor, and the '<' and '>'
        // arguments wrap the shown value, as '<switch-1>' shows.
        view.ApplySort(TypeDescriptor.GetProperties(view[0]).Find("Value", false), ListSortDirection.Descending);
        object row = view[0];
        Assert.Equal("<switch-1>", TypeDescriptor.GetProperties(row)["Value"].GetValue(row));
        Assert.Equal(8, view.Cast<object>().Count());
    }

    [Fact]
    public void ViewCountsAnObjectAddedToItsBuffer()
    {
        SBDataView view = new SBDataViewT(Open<SharedBuffer>(DEF.SB_SUBTYPE_PROP));
        AttrObject prop = new AttrObject(8490);
        prop[VALUE] = "new";
        _srv.create(prop);
        // A create through the server reaches the open view: 8 rows plus the new one gives 9.
        Assert.Equal(9, view.Count);
        Assert.Equal(9, view.Cast<AttrObject>().Count());
    }

    [Fact]
    public void FilterViewGrowsWhenAChangeBringsAnObjectIn()
    {
        SBDataView view = new SBDataViewT(Open<SharedBuffer>(DEF.SB_NODE));
        // Names starting with s are switch-1 and server-1.
        view.ApplyFilter(new AttrCndFilter()[NAME].mtch("^s"));
        Assert.Equal(2, view.Count);
        AttrObject node = new AttrObject(8192);
        node.Id = 1001;
        node[NAME] = "spine-1";
        // Renaming 1001 to spine-1 through a separate connection brings it into the filter, so the
        // view grows to 3.
        Server.connect(true).set(node);
        Assert.Equal(3, view.Count);
        Assert.Equal(3, view.Cast<AttrObject>().Count());
    }

    // The node and router queries: defaults, protocol settings, MO lookups, history, logical parent

    [Fact]
    public void DefaultsAreTheObjectsMarkedDefault()
    {
        SBNode nodes = Open<SBNode>(DEF.SB_NODE);
        // Each default lookup is paired with arguments that have no default, whose null result
        // reads as 0.
        Assert.Equal(new[] { 8001, 0 }, new[] { Id(nodes.getDefaultNode(1, 301)), Id(nodes.getDefaultNode(1, 302)) });
        Assert.Equal(new[] { 8002, 0 }, new[] { Id(nodes.getDefaultManagedObject(3)), Id(nodes.getDefaultManagedObject(7)) });
        Assert.Equal(new[] { 4103, 0 }, new[] { Id(nodes.getDefaultPoll(10)), Id(nodes.getDefaultPoll(1)) });
        Assert.Equal(new[] { 8003, 0 }, new[] { Id(nodes.getDefaultThreshold(1)), Id(nodes.getDefaultThreshold(2)) });
    }

    [Fact]
    public void ProtocolSettingsAreTheNodesOwnElseTheirDefaults()
    {
        SBNode nodes = Open<SBNode>(DEF.SB_NODE);
        // Node 1001 has its own settings for 3; 1003 has none, giving an empty order and remove
        // option 0.
        Assert.Equal(new object[] { 8544, 8551 }, nodes.getProtocolOrder(1001, 3).Cast<AttrObject>().Select(p => p[1594]));
        Assert.True(nodes.getAutodetect(1001, 3));
        Assert.Equal(2, nodes.getRemoveOption(1001, 3));
        Assert.Empty(nodes.getProtocolOrder(1003, 3));
        Assert.False(nodes.getAutodetect(1001, 0));
        Assert.Equal(0, nodes.getRemoveOption(1003, 3));
        AttrObject eff = new AttrObject(25498), ping = new AttrObject(25499);
        ping[1594] = 8557;
        eff[1536] = 1002;
        eff[8593] = 3;
        eff[25479] = new AttrVector { ping };
        eff[25482] = true;
        eff[25485] = 4;
        // An object for node 1002 (property 1536) and 3 (property 8593) gives 1002 its own order,
        // autodetect and remove option.
        _srv.create(eff);
        Assert.Equal(new object[] { 8557, true, 4 }, new object[] { ((AttrObject)nodes.getProtocolOrder(1002, 3)[0])[1594], nodes.getAutodetect(1002, 3), nodes.getRemoveOption(1002, 3) });
    }

    [Fact]
    public void ManagedObjectLookups()
    {
        SBNode nodes = Open<SBNode>(DEF.SB_NODE);
        Assert.Equal(new[] { 2002, 0 }, new[] { Id(nodes.getInterface(1001, 1)), Id(nodes.getInterface(1003, 1)) });
        Assert.Equal(new[] { 2002, 0 }, new[] { Id(nodes.getMO(1001, 3, new AttrVector { 1 })), Id(nodes.getMO(1001, 3, new AttrVector { 2 })) });
        Assert.Equal(new[] { 2001, 2002 }, nodes.getAllMoIds(OT.NODE, 1001).Cast<int>());
        Assert.Empty(nodes.getAllMoIds(OT.NODE, 9999));
        Assert.Equal(new[] { 1001 }, nodes.getBVNodeIds(OT.SUBTYPE, 2002).Cast<int>());
        Assert.Equal(new[] { 1003 }, nodes.getBVNodeIds(OT.NODE, 1003).Cast<int>());
        // Gives each node a one-element vector at property 1799, named slot-1 on 1001 and 1002 and
        // slot-2 on 1003.
        foreach (int id in new[] { 1001, 1002, 1003 })
        {
            AttrObject node = new AttrObject(8192), element = new AttrObject();
            element[NAME] = id == 1003 ? "slot-2" : "slot-1";
            node.Id = id;
            node[1799] = new AttrVector { element };
            _srv.set(node);
        }
        // The unknown 9999 is ignored; NAME differs, so it is dropped, while 1799 survives only
        // where every node agrees.
        AttrObject edit = nodes.getEditObject(new AttrVector { 1001, 1002, 9999 });
        Assert.Equal(new object[] { false, 1 }, new[] { edit.exists(NAME), edit[1628] });
        Assert.Equal(new object[] { "slot-1" }, ((AttrVector)edit[1799]).Cast<AttrObject>().Select(e => e[NAME]));
        Assert.False(nodes.getEditObject(new AttrVector { 1001, 1003 }).exists(1799));
        // With no known node, getEditObject returns null.
        Assert.Null(nodes.getEditObject(new AttrVector { 9999 }));
    }

    [Fact]
    public void HistoryAndMovementOfNodesAndElements()
    {
        SBNode nodes = Open<SBNode>(DEF.SB_NODE);
        // OLE Automation dates; the history calls take these doubles as well as DateTime.
        double from = new DateTime(2024, 4, 15).ToOADate(), to = new DateTime(2024, 12, 31).ToOADate();
        Assert.Equal(new[] { 8031, 8032 }, Ids(nodes.getNodeHistory(1001, DateTime.MinValue, DateTime.MaxValue, 1)));
        // Only 8031 falls within the chosen dates.
        Assert.Equal(new[] { 8031 }, Ids(nodes.getNodeHistory(1001, from, to, 1)));
        Assert.Equal(new[] { 8031 }, Ids(nodes.getNodeMovement(1001, DateTime.MinValue, DateTime.MaxValue, 1)));
        Assert.Empty(nodes.getNodeHistory(1001, from, to, 2));
        Assert.Empty(nodes.getNodeHistory(2002, from, to, 1));
        Assert.Equal(new[] { 8033 }, Ids(nodes.getBVHistory(2002, from, to, 1)));
        Assert.Equal(new[] { 8033 }, Ids(nodes.getBVMovement(2002, from, to, 1)));
        Assert.Empty(nodes.getBVMovement(1003, from, to, 1));
    }

    [Fact]
    public void DefaultLogicalParentIsTheRouterMarkedDefault()
    {
        SBRouter routers = Open<SBRouter>(DEF.SB_ROUTER);
        // Router 8021 stays the default until its property 1614 is set false; after that none is
        // found and 0 is returned.
        Assert.Equal(8021, routers.getDefLogicParent());
        AttrObject router = new AttrObject(36872);
        router.Id = 8021;
        router[1614] = false;
        _srv.set(router);
        Assert.Equal(0, routers.getDefLogicParent());
    }
}
