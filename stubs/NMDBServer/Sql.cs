// Stand-in for the SQL database behind the NMDB server (what WPSystem statements run on). A statement
// runs on SQLite, through the provider Mono ships ("Mono.Data.Sqlite"), over an in-memory database
// filled at the call from the stored objects: one table per object type, named as its NMDB.OT
// constant in lower case, with a column id and one column per property the objects of that type
// hold, named as its VELVENIA.PT constant in lower case (the first declared of several with one id).
// Nested objects, vectors and properties without a PT constant get no column.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace NMDBServer
{
    public partial class Store
    {
        static readonly Dictionary<string, int> _props = Constants(typeof(VELVENIA.PT)).ToDictionary(c => c.Key, c => c.Value);
        static readonly Dictionary<int, string> _tables = FirstNames(typeof(NMDB.OT)), _columns = FirstNames(typeof(VELVENIA.PT));
        static readonly Dictionary<Type, string> _sqlTypes = new Dictionary<Type, string>
        {
            { typeof(int), "INT" }, { typeof(long), "BIGINT" }, { typeof(double), "DOUBLE" }, { typeof(string), "TEXT" },
            { typeof(bool), "BOOL" }, { typeof(DateTime), "DATETIME" }, { typeof(Guid), "GUID" }, { typeof(byte[]), "BLOB" },
        };

        /// <summary>The int constants of a class, lower-case name and value, in declaration order.</summary>
        static IEnumerable<KeyValuePair<string, int>> Constants(Type t)
        {
            return t.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral && f.FieldType == typeof(int))
                .Select(f => new KeyValuePair<string, int>(f.Name.ToLowerInvariant(), (int)f.GetRawConstantValue()));
        }

        /// <summary>Each value of a class's constants to the name of the first declared with it.</summary>
        static Dictionary<int, string> FirstNames(Type t)
        {
            return Constants(t).GroupBy(c => c.Value).ToDictionary(g => g.Key, g => g.First().Key);
        }

        /// <summary>
        /// Runs a statement and gives its rows, each as property id and value (nulls left out): a
        /// column named as a PT constant has that property id, any other one an id from 65537 on in
        /// column order. The values of param are the statement's parameters, each named @ and its
        /// column name. A statement SQLite rejects throws its DbException.
        /// </summary>
        public List<Dictionary<int, object>> Execute(string sql, IEnumerable<KeyValuePair<int, object>> param)
        {
            using (DbConnection c = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                c.ConnectionString = "Data Source=:memory:";
                c.Open();
                lock (_lock) Fill(c);
                var rows = new List<Dictionary<int, object>>();
                using (DbDataReader r = Command(c, sql, param).ExecuteReader())
                {
                    int other = 65537;
                    int[] ids = new int[r.FieldCount];
                    for (int i = 0; i < ids.Length; i++)
                        if (!_props.TryGetValue(r.GetName(i).ToLowerInvariant(), out ids[i])) ids[i] = other++;
                    while (r.Read())
                    {
                        var row = new Dictionary<int, object>();
                        for (int i = 0; i < ids.Length; i++)
                            if (!r.IsDBNull(i)) row[ids[i]] = r.GetValue(i);
                        rows.Add(row);
                    }
                }
                return rows;
            }
        }

        /// <summary>The tables of the stored objects, their values going in as parameters.</summary>
        void Fill(DbConnection c)
        {
            using (DbTransaction tx = c.BeginTransaction())
            {
                foreach (var t in _tables)
                {
                    List<StoredObject> objects = _objects.Where(o => o.Type == t.Key).ToList();
                    var cols = new SortedDictionary<int, string> { { 1, "INT" } };
                    foreach (StoredObject o in objects)
                        foreach (var p in o.Props)
                            if (_columns.ContainsKey(p.Key) && !cols.ContainsKey(p.Key) && _sqlTypes.ContainsKey(p.Value.GetType()))
                                cols.Add(p.Key, _sqlTypes[p.Value.GetType()]);
                    Command(c, "create table \"" + t.Value + "\" (" + string.Join(", ", cols.Select(p => "\"" + _columns[p.Key] + "\" " + p.Value)) + ")").ExecuteNonQuery();
                    foreach (StoredObject o in objects)
                    {
                        var values = cols.Keys.ToDictionary(k => k, k => o.Props.ContainsKey(k) && _sqlTypes.ContainsKey(o.Props[k].GetType()) ? o.Props[k] : null);
                        values[1] = o.Id;
                        Command(c, "insert into \"" + t.Value + "\" values (" + string.Join(", ", cols.Keys.Select(k => "@" + _columns[k])) + ")", values).ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
        }

        /// <summary>A command with a parameter for each value of a property that has a column name.</summary>
        static DbCommand Command(DbConnection c, string sql, IEnumerable<KeyValuePair<int, object>> values = null)
        {
            DbCommand cmd = c.CreateCommand();
            cmd.CommandText = sql;
            foreach (var v in values ?? new Dictionary<int, object>())
                if (_columns.ContainsKey(v.Key))
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = "@" + _columns[v.Key];
                    p.Value = v.Value ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
            return cmd;
        }
    }
}
