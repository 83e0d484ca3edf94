/*
 * Tests that the relation server returns the expected related ids, in order, for the example data.
 * Each test opens a server through Connect, queries it and compares the results as plain sequences
 * built by Ids.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NMDB;
using VELVENIA;
using Xunit;

/// <summary>
/// The relation server over the example data: types 7001 (node to managed object) and 7002 (managed
/// object to address); relations 1001-2002, 1002-2004, 2002-4001, 2004-4002; node 1003 has none.
/// </summary>
[Collection("NMDB_DATA")]
public class VELVENIATests
{
    /// <summary>
    /// TestData.Use is called before Server.connect, so whatever it sets up is in place when the
    /// connection opens.
    /// </summary>
    static RelationServer Connect()
    {
        TestData.Use();
        return RelationServer.connect(Server.connect(true));
    }

    /// <summary>
    /// Copies the vector in enumeration order, so Assert.Equal compares boxed ids element by
    /// element. An empty vector gives an empty list, which Assert.Empty accepts.
    /// </summary>
    static List<object> Ids(AttrVector v)
    {
        List<object> l = new List<object>();
        foreach (object o in v) l.Add(o);
        return l;
    }

    [Fact]
    public void ConnectListsRelatedTypePairs()
    {
        using (RelationServer rs = Connect())
        {
            List<RelationProvider.OTPair> pairs = rs.get_relation_ots();
            Assert.Equal(new[] { OT.NODE, OT.SUBTYPE }, pairs.ConvertAll(p => p.first));
            Assert.Equal(new[] { OT.SUBTYPE, OT.ADDRESS }, pairs.ConvertAll(p => p.second));
        }
    }

    [Fact]
    public void RelatedIdsOfOneOrSeveralIds()
    {
        AttrVector v = new AttrVector();
        v.push_back(1001);
        v.push_back(1002);
        using (RelationServer rs = Connect())
        {
            Assert.Equal(new object[] { 2002 }, Ids(rs.get_relations(OT.NODE, 1001, OT.SUBTYPE)));
            // Several ids give the results for each in turn: 1001 gives 2002 and 1002 gives 2004.
            Assert.Equal(new object[] { 2002, 2004 }, Ids(rs.get_relations(OT.NODE, v, OT.SUBTYPE)));
            // Node 1003 has no relations, and the test expects an empty vector rather than an
            // error.
            Assert.Empty(Ids(rs.get_relations(OT.NODE, 1003, OT.SUBTYPE)));
        }
    }

    [Fact]
    public void AllRelatedIdsOfOneTypeBothWays()
    {
        using (RelationServer rs = Connect())
        {
            // The two-type overload lists every related id on the second side. Reversing the
            // direction over 2002-4001 and 2004-4002 gives 2002 and 2004.
            Assert.Equal(new object[] { 4001, 4002 }, Ids(rs.get_relations(OT.SUBTYPE, OT.ADDRESS)));
            Assert.Equal(new object[] { 2002, 2004 }, Ids(rs.get_relations(OT.ADDRESS, OT.SUBTYPE)));
        }
    }

    [Fact]
    public void RelatedIdsIntoOTIdLists()
    {
        // The list starts with a POLL entry, yet the assertions expect only NODE and ADDRESS, so
        // the call must replace the list's contents rather than append to them.
        List<RelationProvider.OTId> r = new List<RelationProvider.OTId> { new RelationProvider.OTId(OT.POLL) };
        List<RelationProvider.OTId> none = new List<RelationProvider.OTId>();
        using (RelationServer rs = Connect())
        {
            rs.get_relations(OT.SUBTYPE, 2002, r);
            rs.get_relations(OT.NODE, 1003, none);
        }
        // The server has already been disposed here, and the filled lists are still expected to be
        // readable.
        Assert.Equal(new[] { OT.NODE, OT.ADDRESS }, r.ConvertAll(o => o.OT));
        Assert.Equal(new object[] { 1001 }, Ids(r[0].Ids));
        Assert.Equal(new object[] { 4001 }, Ids(r[1].Ids));
        Assert.Empty(none);
    }
}
