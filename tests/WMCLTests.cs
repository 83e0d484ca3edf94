/*
 * Tests the tree queries on the example topology: direct neighbours, neighbours seen from a top
 * level, and path searches. Each test builds a fresh TreeServer through Connect. A search is
 * started with StartPathSearch, and its returned id is then read with GetPathSearch or ended with
 * StopPathSearch.
 */
using System;
using System.IO;
using System.Linq;
using NMDB;
using TELVAVEL.WMCL;
using VELVENIA;
using Xunit;

/// <summary>
/// The tree queries over the example topology of data/nmdb.xml: tree 7001 holds Site A (7011:
/// core-a 7013, access-a 7014, spare-a 7017) and Site B (7012: core-b 7015, access-b 7016);
/// relations core-a–access-a, core-a–core-b, core-b–access-b and access-a–access-b (distance 5).
/// </summary>
[Collection("NMDB_DATA")]
public class WMCLTests
{
    const int TREE = 7001;

    static TreeServer Connect()
    {
        TestData.Use();
        return new TreeServer();
    }

    static int[] Ids(AttrVector v)
    {
        // Elements that are AttrObject contribute their Id through Convert.ToInt32, and any other
        // element must be a boxed int or the cast throws. This lets node objects and plain ids
        // compare as int arrays.
        return v.Cast<object>().Select(o => o is AttrObject ? Convert.ToInt32(((AttrObject)o).Id) : (int)o).ToArray();
    }

    [Fact]
    public void GetNeighboursGivesTheNodesAtTheOtherEnd()
    {
        AttrVector v = new AttrVector(), none = new AttrVector();
        TreeServer ts = Connect();
        ts.GetNeighbours(TREE, 7013, v);
        // Spare-a (7017) has no relations, so its output vector stays empty.
        ts.GetNeighbours(TREE, 7017, none);
        Assert.Equal(new[] { 7014, 7015 }, Ids(v));
        // Neighbours come back as full objects carrying attributes, not bare ids.
        Assert.Equal("access-a", ((AttrObject)v[0])[PT.NAME]);
        Assert.Empty(Ids(none));
    }

    [Fact]
    public void GetNeighbourNodesSeesNeighboursFromTheLevelOfTop()
    {
        AttrVector site = new AttrVector(), core = new AttrVector();
        TreeServer ts = Connect();
        ts.GetNeighbourNodes(TREE, 7011, site);
        ts.GetNeighbourNodes(TREE, 7013, core);
        Assert.Equal(new[] { 7012 }, Ids(site));
        // From core-a, core-b in the other site is reported as its site 7012, while access-a in
        // the same site stays 7014.
        Assert.Equal(new[] { 7012, 7014 }, Ids(core));
    }

    [Fact]
    public void PathSearchHandsThePathsShortestFirstOnce()
    {
        TreeServer ts = Connect();
        // Passing 0 as the top node and an empty options object gives an unrestricted search.
        int id = ts.StartPathSearch(TREE, 7014, 7016, 0, new AttrObject());
        AttrVector paths = new AttrVector();
        // Two paths exist: one through core-a and core-b with three hops (distance 3), and the
        // direct access-a to access-b link (distance 5). The shorter path comes first.
        Assert.Equal(2, ts.GetPathSearch(id, paths));
        AttrObject first = (AttrObject)paths[0];
        Assert.Equal(new[] { 7014, 7013, 7015, 7016 }, Ids((AttrVector)first[PT.NODES]));
        Assert.Equal(new[] { 7021, 7022, 7023 }, Ids((AttrVector)first[PT.CONNECTIONS]));
        Assert.Equal(3, first[PT.DISTANCE]);
        Assert.Equal(5, ((AttrObject)paths[1])[PT.DISTANCE]);
        // A second read of the same search returns 0, so its results are handed over only once.
        Assert.Equal(0, ts.GetPathSearch(id, new AttrVector()));
    }

    [Fact]
    public void PathSearchToANodeWithoutRelationsFindsNone()
    {
        TreeServer ts = Connect();
        AttrVector paths = new AttrVector();
        Assert.Equal(0, ts.GetPathSearch(ts.StartPathSearch(TREE, 7017, 7016, 0, new AttrObject()), paths));
        Assert.Empty(Ids(paths));
    }

    [Fact]
    public void StoppedPathSearchIsGone()
    {
        TreeServer ts = Connect();
        int id = ts.StartPathSearch(TREE, 7014, 7016, 0, new AttrObject());
        ts.StopPathSearch(id);
        // After a stop the id is unknown, and -1 tells this apart from a search that found nothing
        // (0).
        Assert.Equal(-1, ts.GetPathSearch(id, new AttrVector()));
    }

    [Fact]
    public void FilterAndTopNodeNarrowThePaths()
    {
        TreeServer ts = Connect();
        AttrObject avoid = new AttrObject(), near = new AttrObject();
        // Filtering out core-a removes the three-hop path, leaving only the direct link.
        avoid[PT.NEIGHBOUR_FILTER] = new AttrVector { 7013 };
        // A distance of 4 drops the distance-5 path.
        near[PT.DISTANCE] = 4;
        AttrVector a = new AttrVector(), n = new AttrVector(), site = new AttrVector();
        ts.GetPathSearch(ts.StartPathSearch(TREE, 7014, 7016, 0, avoid), a);
        ts.GetPathSearch(ts.StartPathSearch(TREE, 7014, 7016, 0, near), n);
        // With top node 7011 (Site A), and 7016 lying in Site B, the test expects no paths.
        ts.GetPathSearch(ts.StartPathSearch(TREE, 7014, 7016, 7011, new AttrObject()), site);
        Assert.Equal(new[] { 7014, 7016 }, Ids((AttrVector)((AttrObject)a.Cast<object>().Single())[PT.NODES]));
        Assert.Equal(3, ((AttrObject)n.Cast<object>().Single())[PT.DISTANCE]);
        Assert.Empty(Ids(site));
    }
}
