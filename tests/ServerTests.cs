/*
 * Tests the Server API against a private copy of the example data file. It covers queries with get
 * filters and conditions, create, set, delete, copy and sync, notification clients and their
 * modes, DBTraceMod transactions, and the error ids that failures carry. Connect copies
 * data/nmdb.xml to a new temporary file, points the process-wide NMDB_DATA variable at it and
 * connects. Every test therefore starts from the same data and writes only to its own copy.
 * Because that variable is shared by the whole process, every class that sets it joins the
 * NMDB_DATA collection, so their tests do not run in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NMDB;
using Xunit;

/// <summary>
/// Tests that set the process-wide NMDB_DATA join this collection, so they don't run side by side.
/// </summary>
[CollectionDefinition("NMDB_DATA")]
public class NmdbDataCollection { }

/// <summary>The example data: each test works on a fresh temporary copy of data/nmdb.xml, which NMDB_DATA names.</summary>
static class TestData
{
    /// <summary>
    /// Resolved once, before TestData is first used.
    /// </summary>
    public static readonly string Root = FindRoot();

    static string FindRoot()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "data", "nmdb.xml"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }

    /// <summary>Copies the example data to path (a new temporary file by default) and points NMDB_DATA at it.</summary>
    public static string Use(string path = null)
    {
        path = path ?? Path.Combine(Path.GetTempPath(), "nmdb-" + Guid.NewGuid() + ".xml");
        // File.Copy does not overwrite, so an existing path throws IOException.
        File.Copy(Path.Combine(Root, "data", "nmdb.xml"), path);
        // Set after the copy exists, so the next Server.connect opens the fresh file.
        Environment.SetEnvironmentVariable("NMDB_DATA", path);
        return path;
    }
}

[Collection("NMDB_DATA")]
public class ServerTests
{
    const int NODE = 8192, NAME = 16, DESCR = 17, ADDRESS = 1542;

    /// <summary>A server on a fresh temporary copy of data/nmdb.xml; path is that copy.</summary>
    static Server Connect(out string path)
    {
        path = TestData.Use();
        return Server.connect(true);
    }

    static AttrCndFilter NameIs(string name)
    {
        AttrCndFilter cnd = new AttrCndFilter();
        cnd[NAME].eq(name);
        return cnd;
    }

    [Fact]
    public void GetFiltersSortsCutsAndProjects()
    {
        Server srv = Connect(out _);
        AttrCndFilter cnd = new AttrCndFilter();
        cnd[ADDRESS].mtch("^192\\.0\\.2\\.");
        AttrGetFilter gf = new AttrGetFilter(NODE, NAME).add_to_sortlist(NAME, SORT.DESC);
        gf.Top = 2;
        // Addresses starting with 192.0.2. are kept, names sort descending, and Top cuts the
        // result to two; projection leaves only the id and NAME, hence Count 2.
        AttrVector v = srv.get(gf, cnd);
        Assert.Equal(2, v.Count);
        AttrObject first = (AttrObject)v[0];
        Assert.Equal("switch-1", first[NAME]);
        Assert.Equal(2, first.Count);
        Assert.Equal(1002, first.Id);
        // The property-id overload of get returns bare values instead of objects.
        Assert.Equal(new object[] { "router-1" }, (System.Collections.IEnumerable)srv.get(NAME, NODE, NameIs("router-1")));
    }

    [Fact]
    public void CreateSetDeleteWriteTheFile()
    {
        Server srv = Connect(out string path);
        AttrObject node = new AttrObject(NODE);
        node[NAME] = "router-9";
        srv.create(node);
        // create wrote the new id back into node.
        int id = (int)node.Id;
        Assert.Contains("router-9", File.ReadAllText(path));

        AttrObject change = new AttrObject(NODE);
        change[1] = id;
        change[DESCR] = "edge router";
        srv.set(change);
        Assert.Contains("edge router", File.ReadAllText(path));
        // set only changed DESCR; NAME survives untouched.
        Assert.Equal("router-9", ((AttrObject)srv.get(NODE, NameIs("router-9"))[0])[NAME]);

        srv.del(change);
        Assert.DoesNotContain("router-9", File.ReadAllText(path));
        AttrObject quiet = new AttrObject(NODE);
        // With NO_RETURN_UPDATE no id is written back, so quiet.Id stays DBNull.
        srv.create(quiet, SCP.NO_RETURN_UPDATE);
        Assert.Equal(DBNull.Value, quiet.Id);
        Assert.True(srv.get(NODE, NameIs("router-9")).empty());
    }

    [Fact]
    public void SetWithConditionChangesEveryMatchAndDelWithConditionRemovesThem()
    {
        Server srv = Connect(out _);
        AttrCndFilter cnd = new AttrCndFilter();
        cnd[NAME].mtch("-1$");
        AttrObject values = new AttrObject(NODE);
        values[DESCR] = "checked";
        // '-1$' matches router-1, switch-1 and server-1, so set and del each report 3, and
        // afterwards no node is left.
        Assert.Equal(3, srv.set(values, cnd).Count);
        Assert.Equal("checked", ((AttrObject)srv.get(NODE, NameIs("server-1"))[0])[DESCR]);
        Assert.Equal(3, srv.del(NODE, cnd).Count);
        Assert.True(srv.get(NODE).empty());
    }

    [Fact]
    public void CopyMakesNewObjectsOfTheDestinationType()
    {
        Server srv = Connect(out _);
        AttrObject dst = new AttrObject(NODE);
        dst[DESCR] = "copy";
        AttrVector src = new AttrVector(), made = new AttrVector();
        // switch-1 is copied with DESCR overridden; src gets the source id 1002, made gets the new
        // id, and the copy keeps its name, so a second switch-1 exists.
        Assert.Equal(1, srv.copy(NODE, dst, NameIs("switch-1"), false, new AttrObject(), new AttrObject(), src, made));
        AttrObject copy = (AttrObject)srv.get(NODE, NameIs("switch-1"))[1];
        Assert.Equal("copy", copy[DESCR]);
        Assert.Equal(made[0], copy.Id);
        Assert.Equal(1002, src[0]);

        // With the fourth argument true, copy still reports 1, yet router-1 is found only once
        // afterwards.
        Assert.Equal(1, srv.copy(NODE, dst, NameIs("router-1"), true));
        Assert.Equal(1, srv.get(NODE, NameIs("router-1")).Count);
    }

    [Fact]
    public void SyncBringsALocalVectorLevel()
    {
        Server srv = Connect(out _);
        AttrGetFilter gf = new AttrGetFilter(NODE, NAME, DESCR);
        // Two identical snapshots taken before the changes below, so the short and long sync forms
        // can be compared.
        AttrVector local = srv.get(gf), kept = srv.get(gf);
        AttrObject change = new AttrObject(NODE);
        change[1] = 1001;
        change[DESCR] = "changed";
        srv.set(change);
        AttrObject added = new AttrObject(NODE);
        added[NAME] = "new-1";
        srv.create(added);
        // local[2] is node 1003, the one pRem reports.
        srv.del((AttrObject)local[2]);

        // The short form adds and changes but keeps what the server removed.
        srv.sync(kept, gf);
        Assert.Equal(4, kept.Count);

        // ALL | RETALL fills the three outs; local ends with 3 objects, which is 3 original - 1
        // removed + 1 added.
        srv.sync(local, gf, new AttrCndFilter(), SOSP.ALL | SOSP.RETALL, out object pNew, out object pChanged, out object pRem);
        Assert.Equal(3, local.Count);
        Assert.Equal("changed", ((AttrObject)local[0])[DESCR]);
        Assert.Equal(added.Id, ((AttrObject)((AttrVector)pNew)[0]).Id);
        Assert.Equal(1001, ((AttrObject)((AttrVector)pChanged)[0]).Id);
        Assert.Equal(1003, ((AttrObject)((AttrVector)pRem)[0]).Id);
        // Nothing has changed since the previous sync, and pNew comes back null.
        srv.sync(local, gf, new AttrCndFilter(), SOSP.ALL, out pNew);
        Assert.Null(pNew);
    }

    /// <summary>
    /// Records every callback as text in call order; Changed keeps the last changed object so its
    /// joined property can be inspected.
    /// </summary>
    class Listener : INotificationClient
    {
        public List<string> Heard = new List<string>();
        public AttrObject Changed;
        public void notify(AttrVector vNew, AttrVector vChanged, AttrVector vRem)
        {
            foreach (AttrObject o in vNew) Heard.Add("new " + o[NAME]);
            foreach (AttrObject o in vChanged) Heard.Add("changed " + (Changed = o)[DESCR]);
            foreach (AttrObject o in vRem) Heard.Add("removed " + o.Id);
        }
        public void error(NMException ex) { Heard.Add("error " + ex.Id); }
    }

    [Fact]
    public void NotificationClientHearsChanges()
    {
        Server srv = Connect(out _);
        Server other = Server.connect(true);
        Listener nc = new Listener();
        // NIM.SYNC hands over the current matches at once: one package with router-1 as new.
        srv.set_notificationclient(nc, new AttrGetFilter(NODE, NAME, DESCR).join(1, 1536, new AttrGetFilter(8480, NAME), 99), NameIs("router-1"), NIM.SYNC, 0, out int packages);
        Assert.Equal(1, packages);
        Assert.Equal(new[] { "new router-1" }, nc.Heard);

        AttrObject change = new AttrObject(NODE);
        change[1] = 1001;
        change[DESCR] = "edge";
        other.set(change);
        // 1002 is switch-1, outside the condition, so its change isn't heard; touch then reports
        // router-1 as changed again with the same DESCR.
        change[1] = 1002;
        other.set(change);
        other.touch(NODE, DESCR, NameIs("router-1"));
        Assert.Equal(new[] { "new router-1", "changed edge", "changed edge" }, nc.Heard);
        // The notified object carries property 99, so the client's get filter, join included,
        // shapes notifications too.
        Assert.Equal("[8480{1=2001, 16='router-1'}, 8480{1=2002, 16='Gi0/1'}]", nc.Changed[99].ToString());

        srv.rem_notificationclient(nc);
        other.set(change);
        Assert.Equal(3, nc.Heard.Count);
        // After rem_notificationclient nothing more arrives, and syncing the removed client
        // throws.
        Assert.Throws<NMException>(() => srv.sync_notificationclient(nc));
    }

    [Fact]
    public void NotificationModesDelayPackagesAndErrors()
    {
        Server srv = Connect(out _);
        Listener nc = new Listener();
        // With 2 passed, the three nodes arrive in 2 packages; the one-hour delay holds the later
        // delete back until sync_notificationclient hands it over.
        srv.set_notificationclient(nc, new AttrGetFilter(NODE, NAME), NIM.SYNC, 2, out int packages, 3600000);
        Assert.Equal(2, packages);
        AttrObject node = new AttrObject(NODE);
        node[1] = 1003;
        srv.del(node);
        Assert.Equal(3, nc.Heard.Count);
        srv.sync_notificationclient(nc);
        Assert.Equal("removed 1003", nc.Heard[3]);

        Listener quiet = new Listener();
        srv.set_notificationclient(quiet, new AttrGetFilter(NODE), NIM.NOINIT);
        // NOINIT skips the initial objects; reset then delivers them, and only two nodes remain
        // after the delete above.
        srv.reset_notificationclient(quiet);
        Assert.Equal(2, quiet.Heard.Count);

        // A client whose condition fails hears an error; the change itself goes through.
        Listener bad = new Listener();
        AttrCndFilter regex = new AttrCndFilter();
        // '(' is not a valid regular expression, so testing this condition fails.
        regex[NAME].mtch("(");
        srv.set_notificationclient(bad, new AttrGetFilter(NODE), regex, NIM.NOINIT);
        // A change held by a short delay is handed on once the delay has passed.
        Listener soon = new Listener();
        srv.set_notificationclient(soon, new AttrGetFilter(NODE), NIM.SYNC, 0, out packages, 500);
        node[1] = 1001;
        node[DESCR] = "seen";
        srv.set(node);
        // The bad condition reaches only its own client, as TYPEMISMATCH; the set itself
        // succeeded, and quiet heard the change.
        Assert.Equal("error " + (int)Error.TYPEMISMATCH, bad.Heard[0]);
        Assert.Equal("changed seen", quiet.Heard[2]);
        // Polls up to 250 × 20 ms, about five seconds, for the notification held back by the 500
        // ms delay.
        for (int i = 0; i < 250 && soon.Heard.Count < 3; i++) System.Threading.Thread.Sleep(20);
        Assert.Equal("changed seen", soon.Heard[2]);
    }

    [Fact]
    public void TransactionCommitsAtOnceAndMapsTemporaryIds()
    {
        Server srv = Connect(out _);
        DBTraceMod trans = new DBTraceMod(srv, 7, 2, "Node create: node-t");
        AttrObject node = new AttrObject(NODE);
        // A Guid serves as a temporary id that link refers to through property 1593 before
        // anything exists on the server.
        node[1] = Guid.NewGuid();
        node[NAME] = "node-t";
        trans.create(node);
        AttrObject link = new AttrObject(8256);
        link[1593] = node[1];
        AttrVector links = new AttrVector();
        links.push_back(link);
        trans.create(links);
        AttrObject change = new AttrObject(NODE);
        change[1] = 1002;
        change[DESCR] = "in transaction";
        trans.set(change);
        // Nothing reaches the server before commit.
        Assert.True(srv.get(NODE, NameIs("node-t")).empty());
        Assert.False(trans.Commited);

        trans.commit(0);
        Assert.True(trans.Commited);
        // commit replaced the Guid with the new int id, both in node and in link's property 1593.
        int id = (int)node[1];
        Assert.Equal(id, ((AttrObject)srv.get(NODE, NameIs("node-t"))[0]).Id);
        Assert.Equal(id, link[1593]);
        // The set on 1002 changed only DESCR, so switch-1 is still found by name.
        Assert.Equal(1, srv.get(NODE, NameIs("switch-1")).Count);
        // The commit also stored a change-history object under the transaction's id, carrying the
        // constructor's comment.
        AttrCndFilter traced = new AttrCndFilter();
        traced[1].eq(trans.Id);
        Assert.Equal("Node create: node-t", ((AttrObject)srv.get(OT.CHANGE_HISTORY, traced)[0])[VELVENIA.PT.COMMENT]);
    }

    [Fact]
    public void TransactionWithAnUnknownIdCommitsNothing()
    {
        Server srv = Connect(out _);
        DBTraceMod trans = new DBTraceMod(srv, 7, 2, "bad");
        AttrObject node = new AttrObject(NODE);
        node[NAME] = "never";
        trans.create(node);
        AttrObject missing = new AttrObject(NODE);
        missing[1] = 4711;
        trans.del(missing);
        // The unknown id fails the whole commit, so the create queued before it is not applied
        // either.
        Assert.Equal((int)Error.UNKNOWNOBJECT, Assert.Throws<NMException>(() => trans.commit()).Id);
        Assert.True(srv.get(NODE, NameIs("never")).empty());
        Assert.False(trans.Commited);
    }

    [Fact]
    public void FailedCommitLeavesTheStoreAndItsFileAsBefore()
    {
        Server srv = Connect(out string path);
        string before = File.ReadAllText(path);
        DBTraceMod trans = new DBTraceMod(srv, 7, 2, "bad");
        AttrObject node = new AttrObject(NODE);
        node[NAME] = "never";
        trans.create(node);
        AttrObject noId = new AttrObject(NODE);
        noId[NAME] = "no id";
        // A set without an id also fails the commit as UNKNOWNOBJECT.
        trans.set(noId);
        Assert.Equal((int)Error.UNKNOWNOBJECT, Assert.Throws<NMException>(() => trans.commit()).Id);
        Assert.True(srv.get(NODE, NameIs("never")).empty());
        // The data file is unchanged, byte for byte, after the failed commit.
        Assert.Equal(before, File.ReadAllText(path));
        // A second commit on the failed transaction doesn't throw, and no history entry commented
        // 'bad' appears.
        trans.commit();
        Assert.True(srv.get(OT.CHANGE_HISTORY, new AttrCndFilter()[VELVENIA.PT.COMMENT].eq("bad")).empty());
    }

    [Fact]
    public void FailedCallsThrowNMException()
    {
        Server srv = Connect(out _);
        AttrObject missing = new AttrObject(NODE);
        missing[1] = 4711;
        Assert.Equal((int)Error.UNKNOWNOBJECT, Assert.Throws<NMException>(() => srv.set(missing)).Id);
        // IGNORE_UNKNOWN_OBJECTS makes the call pass over the unknown id; with true the call
        // succeeds and gives missing an id other than 4711.
        srv.set(missing, false, SCP.IGNORE_UNKNOWN_OBJECTS);
        srv.set(missing, true);
        Assert.NotEqual(4711, missing.Id);

        AttrCndFilter bad = new AttrCndFilter();
        bad[NAME].mtch("(");
        Assert.Equal((int)Error.TYPEMISMATCH, Assert.Throws<NMException>(() => srv.get(NODE, bad)).Id);
        // A get filter with no object type fails as UNKNOWNOBJECTTYPE.
        Assert.Equal((int)Error.UNKNOWNOBJECTTYPE, Assert.Throws<NMException>(() => srv.get(new AttrGetFilter())).Id);

        Environment.SetEnvironmentVariable("NMDB_DATA", Path.Combine(Path.GetTempPath(), "missing-nmdb.xml"));
        // For a missing data file, connect(true) throws DBASENOTFOUND and connect(false) returns
        // null.
        Assert.Equal((int)Error.DBASENOTFOUND, Assert.Throws<NMException>(() => Server.connect(true)).Id);
        Assert.Null(Server.connect(false));
    }
}
