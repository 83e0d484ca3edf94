/*
 * Exercises the NMDB value types on their own: attribute objects and vectors, get and condition
 * filters, ordering predicates, XML and binary serialisation, and the exception type. Two tests
 * also run a server query with a join and a shared-buffer view on a fresh copy of the example
 * data. Obj and Vec build the fixtures. Every Obj has object type 5 and its id in property 1, and
 * the remaining arguments are read as property-id/value pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using NMDB;
using TELVAVEL.WMDL.ERM;
using Xunit;

[Collection("NMDB_DATA")]
public class NetworkDatabaseTests
{
    static AttrObject Obj(int id, params object[] pv)
    {
        AttrObject o = new AttrObject(5);
        o[1] = id;
        // Pairs are read two at a time; for example, Obj(7, 17, "x", 16, 2.5) sets 17='x' and
        // 16=2.5, and an odd-length pv throws IndexOutOfRangeException on its last key.
        for (int i = 0; i < pv.Length; i += 2) o[(int)pv[i]] = pv[i + 1];
        return o;
    }

    static AttrVector Vec(params object[] values)
    {
        AttrVector v = new AttrVector();
        foreach (object x in values) v.push_back(x);
        return v;
    }

    // Objects
    [Fact]
    public void ObjectHoldsValuesByPropertyIdInOrder()
    {
        AttrObject o = Obj(7, 17, "x", 16, 2.5);
        Assert.Equal(7, o.Id);
        Assert.Equal(5, o.ObjectType);
        // Keys enumerate in ascending property id, not insertion order: 17 was set before 16, yet
        // 16 comes first.
        Assert.Equal(new[] { 1, 16, 17 }, o.Select(kv => kv.Key).ToArray());
        Assert.Equal("[7, 2.5, 'x']", o.Values.ToString());
        // The indexer answers a missing property with DBNull, whereas get(99) throws NMException.
        Assert.Equal(DBNull.Value, o[99]);
        Assert.Throws<NMException>(() => o.get(99));
        IDictionary d = new AttrObjectIDict(o);
        Assert.True(d.Contains(16));
        d.Remove(16);
        Assert.Equal("5{1=7, 17='x'}", o.ToString());
        o[20] = Vec(1);
        ((AttrVector)((AttrObject)o.Clone())[20]).push_back(2);
        // The clone's vector gained a second element, but o still prints [1], so Clone does not
        // share the nested vector.
        Assert.Equal("5{1=7, 17='x', 20=[1]}", o.ToString());
    }

    [Fact]
    public void GroupUserWithoutAGroupKeepsItsGroupref()
    {
        AttrObject o = new AttrObject(9478);
        o[1] = 7;
        o[9484] = 5001;
        AbstractErmGroupUser u = new AbstractErmGroupUser { Groupref = 5301 };
        u.SetNMDBObject(o);
        // Groupref set before SetNMDBObject survives because the object holds no group property,
        // while Userref is taken from property 9484.
        Assert.Equal(new[] { 7, 5301, 5001 }, new[] { u.Id, u.Groupref, u.Userref });
    }

    // Vectors, sorted insert and erase
    [Fact]
    public void SortedInsertFindAndErase()
    {
        AttrVector v = Vec(5, 1, 3);
        v.sort();
        Assert.Equal("[1, 3, 5]", v.ToString());
        // 4 goes between 3 and 5, at index 2; a second insert of 4 is refused as a duplicate.
        InsertResult r = v.insert_sorted(4);
        Assert.True(r.Inserted);
        Assert.Equal(2, r.Position);
        Assert.False(v.insert_sorted(4).Inserted);
        Assert.Equal(-1, v.find(2));
        // With true, a miss returns the bitwise complement of the insertion point: 2 would go
        // after 1, giving ~1.
        Assert.Equal(~1, v.find(2, true));
        // Given a vector, erase_sorted removes what it finds and returns the count (3 found, 9
        // not, so 1); a single absent value returns -1.
        Assert.Equal(1, v.erase_sorted(Vec(3, 9)));
        Assert.Equal(-1, v.erase_sorted((object)9));
        Assert.Equal("[1, 4, 5]", v.ToString());
        Assert.True(v.op_LessThan(Vec(1, 4, 6)));
        Assert.True(v.op_Equality(Vec(1, 4, 5)));
    }

    [Fact]
    public void FindAfterSortFindsMixedCase()
    {
        AttrVector v = Vec("c", "B", "a");
        v.sort();
        // 'a' at index 0 shows the sort ignores case; ordinal order would be B, a, c.
        Assert.Equal(0, v.find("a"));
    }

    [Fact]
    public void VectorsOfObjectsJoinFillAndProject()
    {
        AttrVector v = Vec(Obj(1, 16, "a"), Obj(2, 16, "b"));
        AttrVector other = Vec(Obj(2, 17, "two"), Obj(3, 17, "three"));
        // Objects with equal ids merge (id 2 gains 17='two'), the unmatched id 3 is appended, and
        // other is left with one object.
        v.join_objects(other, true, false, true);
        Assert.Equal("[5{1=1, 16='a'}, 5{1=2, 16='b', 17='two'}, 5{1=3, 17='three'}]", v.ToString());
        Assert.Equal(1, other.Count);
        v.rem_objects_with_id(Vec(1, 3));
        // Only id 2 remains after the removal, and fill_objects copies property 18 from the
        // template onto it.
        v.fill_objects(Obj(0, 18, true), false);
        Assert.Equal("[2]", v.create_prop_vector(1).ToString());
        Assert.Equal(true, ((AttrObject)v[0])[18]);
    }

    // Queries
    [Fact]
    public void GetFilterProjectsSortsAndCuts()
    {
        AttrGetFilter gf = new AttrGetFilter(5, 16);
        gf.add_to_sortlist(16, SORT.DESC);
        gf.Top = 2;
        AttrVector sub = Vec(Obj(10, 16, "in"), Obj(11, 16, "out"));
        AttrCndFilter subCnd = new AttrCndFilter();
        subCnd[16].eq("in");
        gf.set_subfilter(20, new AttrGetFilter(), subCnd);
        // Traced: sorting 16 descending gives c, b, a; Top = 2 keeps c and b; projection drops 17;
        // and the subfilter keeps only nested objects whose 16 is 'in'.
        AttrVector r = gf.filter(Vec(Obj(1, 16, "a", 17, 0), Obj(2, 16, "c", 20, sub), Obj(3, 16, "b")));
        Assert.Equal("[5{1=2, 16='c', 20=[5{1=10, 16='in'}]}, 5{1=3, 16='b'}]", r.ToString());
    }

    [Fact]
    public void ServerGetAppliesAJoin()
    {
        TestData.Use();
        AttrGetFilter gf = new AttrGetFilter(8192, 16).join(1, 1536, new AttrGetFilter(8480, 16), 99);
        AttrObject node = (AttrObject)Server.connect(true).get(gf, new AttrCndFilter()[16].eq("router-1"))[0];
        // The join puts the related 8480 objects into property 99 of each node returned.
        Assert.Equal("[8480{1=2001, 16='router-1'}, 8480{1=2002, 16='Gi0/1'}]", node[99].ToString());
    }

    [Fact]
    public void ViewFilterCloneLeavesTheViewsFilter()
    {
        TestData.Use();
        SBDataView view = new SBDataViewT(SharedObjectBuffer.connect(Server.connect(true), DEF.SB_NODE));
        // GetFilter returns a copy, so Top set on it leaves the view's own filter at 0.
        view.GetFilter.Top = 1;
        Assert.Equal(0, view.GetFilter.Top);
        AttrCndFilter subCnd = new AttrCndFilter();
        AttrGetFilter gf = new AttrGetFilter(5);
        gf.set_subfilter(20, new AttrGetFilter(), subCnd);
        // The condition is filled only after set_subfilter, and both nested objects survive, so
        // set_subfilter took the condition as it was at that moment.
        subCnd[16].eq("in");
        Assert.Equal("[5{1=2, 20=[5{1=10, 16='in'}, 5{1=11, 16='out'}]}]", gf.filter(Vec(Obj(2, 20, Vec(Obj(10, 16, "in"), Obj(11, 16, "out"))))).ToString());
    }

    [Fact]
    public void ConditionOperators()
    {
        AttrObject o = Obj(1, 16, "Router-12", 17, 40);
        Func<Func<AttrCndFilter, AttrCndFilter>, bool> t = f => f(new AttrCndFilter()).test_object(o);
        // eq compares across types: the stored int 40 matches 40L and "40" alike.
        Assert.True(t(c => c[17].eq(40L)));
        Assert.True(t(c => c[17].eq("40")));
        Assert.True(t(c => c[16].mtch("-\\d+$")));
        // A missing property fails eq unless test_object's second argument is true.
        Assert.False(t(c => c[19].eq(1)));
        Assert.True(new AttrCndFilter()[19].eq(1).test_object(o, true));
    }

    [Fact]
    public void ConditionsJoinByAndOrNot()
    {
        AttrObject o = Obj(1, 17, 40);
        AttrCndFilter yes = new AttrCndFilter()[17].eq(40), no = new AttrCndFilter()[17].eq(1);
        Assert.False(yes.AND(no).test_object(o));
        Assert.True(yes.OR(no).test_object(o));
        Assert.True(no.NOT().test_object(o));
        // set_not inverts yes itself, so the same filter that matched now rejects o; an empty
        // filter accepts any object.
        Assert.False(yes.set_not().test_object(o));
        Assert.True(new AttrCndFilter().test_object(o));
    }

    // Ordering
    [Fact]
    public void ObjectPredOrdersStringsAsIntegers()
    {
        AttrVector v = Vec(Obj(1, 37222, "10"), Obj(2, 37222, "9"), Obj(3, 37222, "100"));
        // The string values compare as integers, giving 9, 10, 100 (ids 2, 1, 3) where text order
        // would give 10, 100, 9; reverse flips the order for that property.
        v.sort(new ObjectPred(37222));
        Assert.Equal("[2, 1, 3]", v.create_prop_vector(1).ToString());
        ObjectPred p = new ObjectPred(37222);
        p.reverse(37222);
        v.sort(p);
        Assert.Equal("[3, 1, 2]", v.create_prop_vector(1).ToString());
    }

    // Text and XML
    [Fact]
    public void XmlOfNestedObjectsAndVectors()
    {
        AttrObject o = Obj(1, 16, "a<b", 20, Vec(2, Obj(3)), 21, new DateTime(2020, 1, 2));
        MemoryStream ms = new MemoryStream();
        o.xml_write(ms);
        // Only top-level properties carry pt, '<' is escaped as &lt;, and the date is written to
        // milliseconds with no zone.
        Assert.Equal("<object type=\"5\"><int pt=\"1\">1</int><string pt=\"16\">a&lt;b</string><vector pt=\"20\"><int>2</int><object type=\"5\"><int pt=\"1\">3</int></object></vector><date pt=\"21\">2020-01-02T00:00:00.000</date></object>", Encoding.UTF8.GetString(ms.ToArray()));
        ms.Position = 0;
        MemoryStream indented = new MemoryStream();
        Helper.xml_indent(ms, indented);
        Assert.Contains("\n  <vector pt=\"20\">\n    <int>2</int>", Encoding.UTF8.GetString(indented.ToArray()).Replace("\r", ""));
    }

    [Fact]
    public void SerializationRoundTrip()
    {
        AttrVector v = Vec(Obj(1, 16, "a"), 2L, Guid.Empty);
        MemoryStream ms = new MemoryStream();
        new BinaryFormatter().Serialize(ms, v);
        ms.Position = 0;
        AttrVector back = (AttrVector)new BinaryFormatter().Deserialize(ms);
        Assert.True(back.op_Equality(v));
        // The long keeps its type through BinaryFormatter rather than becoming an int.
        Assert.Equal(typeof(long), back[1].GetType());
    }

    // Errors and helpers
    [Fact]
    public void ErrorsAndHelpers()
    {
        NMException ex = new NMException(3, "logon failed");
        Assert.Equal("VELVENIA.NMException(3,'logon failed')", ex.ToString());
        AttrObject prop = ObjectHelper.create_dynobject_prop(65537, AT.STRING, "col", 20, "d", "x");
        Assert.Equal("x", prop[VELVENIA.PT.DEFAULT]);
        Assert.Equal("P_NAME", NameDump.GetPropName(VELVENIA.PT.NAME));
        AttrVectorViewer viewer = new AttrVectorViewer(new[] { new AttrVectorViewer.PropDef(16, "Name") });
        viewer.Load(Vec(Obj(1, 16, "a"), Obj(2)));
        object row = viewer.Cast<object>().Last();
        // A row whose object lacks property 16 shows the text <NMDB.NMException> in that column
        // instead of a value.
        Assert.Equal("<NMDB.NMException>", row.GetType().GetProperty("Name").GetValue(row, null));
    }
}
