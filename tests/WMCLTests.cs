using System;
using System.IO;
using System.Linq;
using NMDB;
using TELVAVEL.WMCL;
using VELVENIA;
using Xunit;

/// <summary>
/// The tree queries over the example topology of data/nmdb.xml: tree 8801 holds Site A (8811:
/// core-a 8813, access-a 8814, spare-a 8817) and Site B (8812: core-b 8815, access-b 8816);
/// relations core-a–access-a, core-a–core-b, core-b–access-b and access-a–access-b (distance 5).
/// </summary>
[Collection("NMDB_DATA")]
public class WMCLTests
{
    const int TREE = 8801;

    static TreeServer Connect()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "data", "nmdb.xml"))) dir = Path.GetDirectoryName(dir);
        string path = Path.Combine(Path.GetTempPath(), "nmdb-" + Guid.NewGuid() + ".xml");
        File.Copy(Path.Combine(dir, "data", "nmdb.xml"), path);
        Environment.SetEnvironmentVariable("NMDB_DATA", path);
        return new TreeServer();
    }

    static int[] Ids(AttrVector v)
    {
        return v.Cast<object>().Select(o => o is AttrObject ? Convert.ToInt32(((AttrObject)o).Id) : (int)o).ToArray();
    }

    [Fact]
    public void GetNeighboursGivesTheNodesAtTheOtherEnd()
    {
        AttrVector v = new AttrVector(), none = new AttrVector();
        TreeServer ts = Connect();
        ts.GetNeighbours(TREE, 8813, v);
        ts.GetNeighbours(TREE, 8817, none);
        Assert.Equal(new[] { 8814, 8815 }, Ids(v));
        Assert.Equal("access-a", ((AttrObject)v[0])[PT.NAME]);
        Assert.Empty(Ids(none));
    }

    [Fact]
    public void GetNeighbourNodesSeesNeighboursFromTheLevelOfTop()
    {
        AttrVector site = new AttrVector(), core = new AttrVector();
        TreeServer ts = Connect();
        ts.GetNeighbourNodes(TREE, 8811, site);
        ts.GetNeighbourNodes(TREE, 8813, core);
        Assert.Equal(new[] { 8812 }, Ids(site));
        Assert.Equal(new[] { 8812, 8814 }, Ids(core));
    }

    [Fact]
    public void PathSearchHandsThePathsShortestFirstOnce()
    {
        TreeServer ts = Connect();
        int id = ts.StartPathSearch(TREE, 8814, 8816, 0, new AttrObject());
        AttrVector paths = new AttrVector();
        Assert.Equal(2, ts.GetPathSearch(id, paths));
        AttrObject first = (AttrObject)paths[0];
        Assert.Equal(new[] { 8814, 8813, 8815, 8816 }, Ids((AttrVector)first[PT.NODES]));
        Assert.Equal(new[] { 8821, 8822, 8823 }, Ids((AttrVector)first[PT.CONNECTIONS]));
        Assert.Equal(3, first[PT.DISTANCE]);
        Assert.Equal(5, ((AttrObject)paths[1])[PT.DISTANCE]);
        Assert.Equal(0, ts.GetPathSearch(id, new AttrVector()));
    }

    [Fact]
    public void PathSearchToANodeWithoutRelationsFindsNone()
    {
        TreeServer ts = Connect();
        AttrVector paths = new AttrVector();
        Assert.Equal(0, ts.GetPathSearch(ts.StartPathSearch(TREE, 8817, 8816, 0, new AttrObject()), paths));
        Assert.Empty(Ids(paths));
    }

    [Fact]
    public void StoppedPathSearchIsGone()
    {
        TreeServer ts = Connect();
        int id = ts.StartPathSearch(TREE, 8814, 8816, 0, new AttrObject());
        ts.StopPathSearch(id);
        Assert.Equal(-1, ts.GetPathSearch(id, new AttrVector()));
    }

    [Fact]
    public void FilterAndTopNodeNarrowThePaths()
    {
        TreeServer ts = Connect();
        AttrObject avoid = new AttrObject(), near = new AttrObject();
        avoid[PT.NEIGHBOUR_FILTER] = new AttrVector { 8813 };
        near[PT.DISTANCE] = 4;
        AttrVector a = new AttrVector(), n = new AttrVector(), site = new AttrVector();
        ts.GetPathSearch(ts.StartPathSearch(TREE, 8814, 8816, 0, avoid), a);
        ts.GetPathSearch(ts.StartPathSearch(TREE, 8814, 8816, 0, near), n);
        ts.GetPathSearch(ts.StartPathSearch(TREE, 8814, 8816, 8811, new AttrObject()), site);
        Assert.Equal(new[] { 8814, 8816 }, Ids((AttrVector)((AttrObject)a.Cast<object>().Single())[PT.NODES]));
        Assert.Equal(3, ((AttrObject)n.Cast<object>().Single())[PT.DISTANCE]);
        Assert.Empty(Ids(site));
    }
}
