/*
 * Checks the NMDB shared object buffers against a fresh copy of the test data, which each test
 * instance installs before connecting a server. The buffer names come from DisplaySB's tree
 * designer source, and every one must open and agree with its own index and first page. Other
 * tests cover paging by id, enumeration, add notifications with and without a filter, dynamic
 * property columns, the sort modes of indexes, and condition filters with projection. Objects
 * created through the server show up in buffers opened earlier.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NMDB;
using Xunit;

[Collection("NMDB_DATA")]
public class SharedBufferTests
{
    /// <summary>
    /// Property types used in conditions and indexes; an index on ID returns objects in ascending
    /// id order.
    /// </summary>
    const int NAME = 16, SOURCE = 1628, CLASS = 1569, ID = 1;

    readonly Server _srv;
    readonly string _root;

    /// <summary>Each test works on a fresh temporary copy of data/nmdb.xml.</summary>
    public SharedBufferTests()
    {
        _root = TestData.Root;
        TestData.Use();
        _srv = Server.connect(true);
    }

    /// <summary>
    /// The cast throws if the name opens a buffer that isn't an object buffer.
    /// </summary>
    SharedObjectBuffer Open(string name) { return (SharedObjectBuffer)SharedObjectBuffer.connect(_srv, name); }

    /// <summary>
    /// Every element must be an AttrObject, or the cast throws.
    /// </summary>
    static int[] Ids(System.Collections.IEnumerable v) { return v.Cast<AttrObject>().Select(o => (int)o.Id).ToArray(); }

    /// <summary>
    /// A single equality condition; callers invert it with set_not(true).
    /// </summary>
    static AttrCndFilter Cnd(int pt, object v) { AttrCndFilter c = new AttrCndFilter(); c[pt].eq(v); return c; }

    /// <summary>The buffer names of DisplaySB's tree, as FormMain derives them from the nodes.</summary>
    IEnumerable<string> TreeNames()
    {
        string src = File.ReadAllText(Path.Combine(_root, "001_DisplaySB", "src", "FormMain.Designer.cs"));
        // Maps each tree node variable to its Tag string; a node tagged twice would make
        // ToDictionary throw.
        var tags = Regex.Matches(src, @"(treeNode\d+)\.Tag = ""([^""]*)""").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        // Walks the Text assignments in source order, so names come out in the order the designer
        // sets them.
        foreach (Match m in Regex.Matches(src, @"(treeNode\d+)\.Text = ""([^""]*)"""))
        {
            string tag;
            // A non-empty Tag is the buffer name, except DynMOProps, which needs the column setup
            // shown in DynamicPropertyColumns; otherwise a Text like "SBNode" becomes
            // "SharedBufferServerNode", and other nodes yield nothing.
            if (tags.TryGetValue(m.Groups[1].Value, out tag) && tag.Length > 0) { if (tag != "DynMOProps") yield return tag; }
            else if (m.Groups[2].Value.StartsWith("SB")) yield return "SharedBufferServer" + m.Groups[2].Value.Substring(2);
        }
    }

    [Fact]
    public void EveryTreeBufferOpensWithItsObjects()
    {
        List<string> names = TreeNames().ToList();
        // Adding or removing a tree node in the designer changes this count.
        Assert.Equal(99, names.Count);
        foreach (string name in names)
        {
            SharedObjectBuffer sb = Open(name);
            AttrVector all = sb.get_objects(), first = sb.get_objects(1);
            Assert.True(sb.size() == all.Count, name);
            // The first page holds one object, or none for an empty buffer, and is the same object
            // that heads the full list.
            Assert.Equal(Math.Min(1, all.Count), first.Count);
            if (all.Count > 0) Assert.Equal(((AttrObject)all[0]).Id, ((AttrObject)first[0]).Id);
            // The id index must hold exactly the buffer's objects, sorted.
            Assert.True(Ids(all).OrderBy(i => i).SequenceEqual(Ids(sb.create_index(ID).get_objects())), name);
        }
        Assert.Equal(3, Open(DEF.SB_NODE).size());
    }

    [Fact]
    public void PagesAfterAnId()
    {
        SharedObjectBuffer sb = Open(DEF.SB_NODE);
        int[] all = Ids(sb.get_objects());
        List<int> paged = new List<int>();
        // Each next page starts after the last id seen; with the three nodes, the first page takes
        // all of them and the next call returns empty, ending the loop.
        for (AttrVector page = sb.get_objects(3); page.Count > 0; page = sb.get_next_objects(paged.Last(), 3))
            paged.AddRange(Ids(page));
        Assert.Equal(all, paged);
    }

    [Fact]
    public void EnumeratesEveryObject()
    {
        SharedObjectBuffer sb = Open(DEF.SB_SUBTYPE);
        List<int> seen = new List<int>();
        foreach (AttrObject o in sb) seen.Add((int)o.Id);
        // Enumeration must yield the same objects in the same order as get_objects.
        Assert.Equal(Ids(sb.get_objects()), seen);
    }

    class Added : ISBNotify
    {
        public readonly List<AttrVector> Got = new List<AttrVector>();
        public void notify_add(AttrVector vData) { Got.Add(vData); }
    }

    [Fact]
    public void ClientsHearAnObjectAdded()
    {
        SharedObjectBuffer sb = Open(DEF.SB_NODE);
        // Only objects whose SOURCE is 2 reach the filter.
        SharedBuffer flt = sb.create_filter(Cnd(SOURCE, 2));
        Added ids = new Added(), props = new Added();
        sb.add_nc(ids);
        // In PROP mode the listener gets whole objects, here cut to NAME by the get filter,
        // instead of ids.
        flt.add_nc(props, SBNMode.PROP, new AttrGetFilter(0, NAME));
        int before = sb.size();
        AttrObject o = new AttrObject(8192);
        o[NAME] = "added-1";
        o[SOURCE] = 2;
        _srv.create(o);
        Assert.Equal(before + 1, sb.size());
        // The plain listener receives a vector holding just the new id.
        Assert.Equal(new object[] { o.Id }, ids.Got.Single().Cast<object>());
        Assert.Equal("added-1", ((AttrObject)props.Got.Single()[0])[NAME]);
        sb.rem_nc(ids);
        o = new AttrObject(8192);
        o[NAME] = "added-2";
        // The second object has no SOURCE, and ids was removed, so neither listener hears of it.
        _srv.create(o);
        Assert.Single(ids.Got);
        Assert.Single(props.Got);
    }

    static AttrObject Column(int col, object source, int prop, int pt)
    {
        AttrObject c = new AttrObject();
        c[16] = col;
        // Without a source the column takes the property from any source.
        if (source != null) c[1628] = source;
        c[261] = prop;
        c[1312] = pt;
        return c;
    }

    [Fact]
    public void DynamicPropertyColumns()
    {
        // As DisplaySB's GetDynMOProps: one column per property of sequence 23, holding its value.
        SBSubtype subtype = SBSubtype.connect(_srv);
        // The column numbers start at 65537, one past the key 65536 under which the column list is
        // passed.
        int cnt = 65536;
        AttrVector vecDyn = new AttrVector();
        foreach (int id in subtype.getAvailSequencePropId(23)) vecDyn.push_back(Column(++cnt, null, id, 1312));
        AttrObject filt = new AttrObject();
        filt[65536] = vecDyn;
        SharedBuffer dyn = ((SharedObjectBuffer)subtype).create_ObjectFilter(new AttrCndFilter(), filt);
        // The dynamic buffer has one row per subtype object, with the property values as extra
        // fields.
        Assert.Equal(subtype.size(), dyn.size());
        AttrObject row = (AttrObject)dyn.get_objects(1)[0];
        Assert.Equal(new object[] { "router-1", "Rack 1", "FTX1234A0B", "15.2(4)M" }, new[] { row[65537], row[65538], row[65539], row[65540] });
        // As 009's CreateDynamicPropSB: the id, value and unit of a property, here of one source.
        AttrVector cols = new AttrVector();
        cols.push_back(Column(65537, 1, 4, 1));
        cols.push_back(Column(65538, 1, 4, 37253));
        cols.push_back(Column(65539, 2, 4, 1613));
        AttrObject tmp = new AttrObject();
        tmp[65536] = cols;
        AttrVector vec = subtype.create_object_buffer(tmp).get_objects(0, Cnd(ID, 2001));
        row = (AttrObject)vec.Cast<AttrObject>().Single();
        Assert.Equal(3003, row[65537]);
        Assert.Equal("FTX1234A0B", row[65538]);
        // The column for source 2 stays null while the source-1 columns are filled.
        Assert.Null(row[65539]);
    }

    // The rules underneath

    [Fact]
    public void IndexOrdersUnderEachScmMode()
    {
        SharedObjectBuffer sb = Open(DEF.SB_NODE);
        foreach (string v in new[] { "b", "B", "a", "A", "ab", "10", "9.5", "9", "-B" })
        {
            AttrObject o = new AttrObject(8192);
            o[NAME] = v;
            _srv.create(o);
        }
        // Excludes objects with SOURCE 1, which leaves only the nine names created above.
        SharedBuffer mine = sb.create_filter(Cnd(SOURCE, 1).set_not(true));
        // An ascending index on NAME under the given comparison mode.
        Func<SCM, string> order = scm => string.Join(",", mine.create_index(NAME, SORT.ASC, true, scm).get_objects().Cast<AttrObject>().Select(o => o[NAME]));
        // NONE compares ordinally: '-' before digits, capitals before lower case.
        Assert.Equal("-B,10,9,9.5,A,B,a,ab,b", order(SCM.NONE));
        // IGNORE compares without case and puts the lower-case form first on a tie; CAPITAL_LAST
        // gives the same order here.
        Assert.Equal("-B,10,9,9.5,a,A,ab,b,B", order(SCM.IGNORE));
        Assert.Equal("-B,10,9,9.5,A,a,ab,B,b", order(SCM.CAPITAL_FIRST));
        Assert.Equal("-B,10,9,9.5,a,A,ab,b,B", order(SCM.CAPITAL_LAST));
        // IGNORE_CASE_ALNUM moves the name starting with '-' to the end.
        Assert.Equal("10,9,9.5,a,A,ab,b,B,-B", order(SCM.IGNORE_CASE_ALNUM));
        // The order fits non-numeric names counting as 0 with ties kept in creation order, and 9.5
        // tying with 9 as an integer; FORCE_DOUBLE then puts 9 before 9.5.
        Assert.Equal("b,B,a,A,ab,-B,9.5,9,10", order(SCM.FORCE_INTEGER));
        Assert.Equal("b,B,a,A,ab,-B,9,9.5,10", order(SCM.FORCE_DOUBLE));
        ISBIndex desc = mine.create_index(NAME, SORT.DESC, true, SCM.IGNORE);
        // Descending reverses the keys but still puts the lower-case form first on a tie.
        Assert.Equal("b,B,ab,a,A,9.5,9,10,-B", string.Join(",", desc.get_objects().Cast<AttrObject>().Select(o => o[NAME])));
        // Positions are zero-based.
        Assert.Equal(0, desc.object_pos(((AttrObject)desc.get_objects(1)[0]).Id));
    }

    [Fact]
    public void ShortIndexOfTheNodesIgnoresCase()
    {
        foreach (string v in new[] { "Gamma", "beta", "Alpha" })
        {
            AttrObject o = new AttrObject(8192);
            o[NAME] = v;
            _srv.create(o);
        }
        ISBIndex index = Open(DEF.SB_NODE).create_index(NAME);
        // The default index on the node buffer sorts without case, mixing the new names with the
        // three seeded nodes.
        Assert.Equal("Alpha,beta,Gamma,router-1,server-1,switch-1", string.Join(",", index.get_objects().Cast<AttrObject>().Select(o => o[NAME])));
    }

    [Fact]
    public void PagingEdges()
    {
        SharedObjectBuffer sb = Open(DEF.SB_NODE);
        int[] all = Ids(sb.get_objects());
        // After the last id, or after an id not in the buffer, the page is empty.
        Assert.Empty(sb.get_next_objects(all.Last(), 5));
        Assert.Empty(sb.get_next_objects(987654, 5));
        // A count of 0 returns everything after the given id.
        Assert.Equal(all.Skip(1), Ids(sb.get_next_objects(all[0], 0)));
        // The condition skips the second object, so a page of one yields the third.
        Assert.Equal(all.Skip(2).Take(1), Ids(sb.get_next_objects(all[0], 1, Cnd(ID, all[1]).set_not(true))));
        Assert.Null(sb.get_object(987654));
    }

    [Fact]
    public void FilterConditionsAndProjection()
    {
        SharedObjectBuffer sb = Open(DEF.SB_NODE);
        AttrCndFilter one = Cnd(NAME, "router-1");
        Assert.Equal(new[] { 1001 }, Ids(sb.get_objects(one)));
        AttrCndFilter notOne = Cnd(NAME, "router-1").set_not(true);
        Assert.Equal(sb.size() - 1, sb.get_objects(notOne).Count);
        // Projection to NAME leaves an object of two entries.
        AttrObject o = (AttrObject)sb.get_objects(new AttrGetFilter(0, NAME), one)[0];
        Assert.Equal(2, o.Count);
        SharedObjectFilter f = sb.create_ObjectFilter(one);
        // set_filter replaces the filter's condition, and reset_filter removes it.
        f.set_filter(notOne);
        Assert.Equal(sb.size() - 1, f.size());
        f.reset_filter();
        Assert.Equal(sb.size(), f.size());
    }
}
