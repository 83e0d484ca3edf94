// Stand-in for the NMDB database and shared-buffer server (the NMDB server process and its named
// shared buffers), kept in-process over one XML file. It stores, runs SQL statements (Sql.cs) and
// adds to the objects of its buffers the fields the shared-buffer server derives (Derived.cs):
// filtering, projection, sorting, indexes and notification dispatch are the project's own code (005,
// 007) working over it.
//
// API (all members take one lock, so a loader thread may read while another thread changes):
//   Store.Open(path)          the store of that file; one instance per file, shared by every caller.
//   Store.FromSetting()       Open(the file named by the environment setting NMDB_DATA).
//                             Unset setting or missing file: InvalidOperationException / FileNotFoundException.
//   int Version               the server version from the file (NMDB's is 620, DEF.CINEMA_SERVER_INTERFACE_VER).
//   string Path               the full path of the file.
//   BufferNames               the names of the shared buffers, in file order.
//   BufferTypes(name)         the object types a buffer holds.
//   Buffer(name)              copies of the stored objects of those types (file order), with the fields
//                             the server derives (Derived.cs); unknown name: KeyNotFoundException.
//   Objects(type)             copies of the stored objects of one type.
//   Get(id[, derived])        a copy of the object with that id, or null; derived: with the fields the
//                             server derives, as its buffers hand it out.
//   ManagedObjectOf(row)      the managed object a property row belongs to, as its buffers hand it out.
//   Create(obj)               stores a copy under the next free id (any id it carries, temporary or
//                             negative, is ignored) and returns that id.
//   Set(obj[, replaceAll])    changes the object with obj.Id: each given property replaces the stored
//                             value, a null value removes it; replaceAll drops the properties not given.
//                             Unknown id: KeyNotFoundException.
//   Delete(id)                removes the object; false if there was none.
//   Save()                    writes the file back; Create, Set and Delete call it on every change.
//   Atomic(calls)             runs calls (Create, Set, Delete...) as one change, the file written once at
//                             the end; when one throws, the store is put back as before and the file is
//                             left unwritten, and the exception goes on. Other callers wait meanwhile.
//   Execute(sql, param)       runs a SQL statement over the stored objects (Sql.cs).
// Objects handed in or out are copies, so a caller's changes reach the store only through Set.
// An object's id is StoredObject.Id (property 1 in NMDB terms); Create and Set drop a property 1 in Props.
//
// File format (what is read is written back the same):
//   <nmdb version="620">
//     <buffer name="SharedBufferServerNode" type="8192" />      type: one or more types, space-separated
//     <object type="8192" id="1001">
//       <str id="16">router-1</str>                             id: the property id
//       <int id="1628">1</int>  <i64 id="..">..</i64>  <dbl id="..">0.5</dbl>  <bool id="..">true</bool>
//       <date id="..">2024-05-02T10:00:00</date>  <uuid id="..">...</uuid>  <bin id="..">base64</bin>
//       <obj id=".."><object type=".." id="..">...</object></obj>
//       <vec id=".."><object .../><object .../></vec>
//     </object>
//   </nmdb>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace NMDBServer
{
    public partial class Store
    {
        /// <summary>The environment setting naming the data file.</summary>
        public const string Setting = "NMDB_DATA";

        static readonly Dictionary<string, Store> _open = new Dictionary<string, Store>(StringComparer.Ordinal);

        readonly object _lock = new object();
        readonly string _path;
        readonly List<KeyValuePair<string, int[]>> _buffers = new List<KeyValuePair<string, int[]>>();
        readonly List<StoredObject> _objects = new List<StoredObject>();
        readonly Dictionary<int, StoredObject> _byId = new Dictionary<int, StoredObject>();
        int _nextId = 1;
        bool _atomic;

        public int Version { get; private set; }
        public string Path { get { return _path; } }

        public static Store FromSetting()
        {
            string path = Environment.GetEnvironmentVariable(Setting);
            if (string.IsNullOrEmpty(path))
                throw new InvalidOperationException("The setting " + Setting + " is not set; it must name the NMDB data file (e.g. data/nmdb.xml).");
            return Open(path);
        }

        public static Store Open(string path)
        {
            string full = System.IO.Path.GetFullPath(path);
            lock (_open)
            {
                Store s;
                if (!_open.TryGetValue(full, out s))
                {
                    if (!File.Exists(full))
                        throw new FileNotFoundException("The NMDB data file " + full + " does not exist.", full);
                    s = new Store(full);
                    _open[full] = s;
                }
                return s;
            }
        }

        Store(string path)
        {
            _path = path;
            XElement root = XDocument.Load(path, LoadOptions.PreserveWhitespace).Root;
            if (root == null || root.Name != "nmdb")
                throw new InvalidDataException(path + " is not an NMDB data file (root element <nmdb> expected).");
            Version = (int?)root.Attribute("version") ?? NMDB.DEF.CINEMA_SERVER_INTERFACE_VER;
            foreach (XElement b in root.Elements("buffer"))
                _buffers.Add(new KeyValuePair<string, int[]>((string)b.Attribute("name"),
                    ((string)b.Attribute("type") ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray()));
            foreach (XElement o in root.Elements("object"))
                Add(ReadObject(o));
        }

        void Add(StoredObject o)
        {
            if (_byId.ContainsKey(o.Id))
                throw new InvalidDataException("Object id " + o.Id + " is stored twice in " + _path + ".");
            _objects.Add(o);
            _byId[o.Id] = o;
            if (o.Id >= _nextId) _nextId = o.Id + 1;
        }

        public IEnumerable<string> BufferNames
        {
            get { lock (_lock) return _buffers.Select(b => b.Key).ToList(); }
        }

        public int[] BufferTypes(string name)
        {
            lock (_lock)
            {
                foreach (var b in _buffers)
                    if (b.Key == name) return (int[])b.Value.Clone();
                throw new KeyNotFoundException("The NMDB server has no shared buffer named \"" + name + "\".");
            }
        }

        public IList<StoredObject> Buffer(string name)
        {
            lock (_lock)
            {
                int[] types = BufferTypes(name);
                return _objects.Where(o => Array.IndexOf(types, o.Type) >= 0).Select(o => Derived(o.Clone())).ToList();
            }
        }

        public IList<StoredObject> Objects(int type)
        {
            lock (_lock) return _objects.Where(o => o.Type == type).Select(o => o.Clone()).ToList();
        }

        public StoredObject Get(int id, bool derived = false)
        {
            lock (_lock)
            {
                StoredObject o;
                if (!_byId.TryGetValue(id, out o)) return null;
                return derived ? Derived(o.Clone()) : o.Clone();
            }
        }

        public int Create(StoredObject obj)
        {
            lock (_lock)
            {
                StoredObject o = obj.Clone();
                o.Id = _nextId;
                o.Props.Remove(1);
                Add(o);
                Save();
                return o.Id;
            }
        }

        public void Set(StoredObject obj, bool replaceAll = false)
        {
            lock (_lock)
            {
                StoredObject o;
                if (!_byId.TryGetValue(obj.Id, out o))
                    throw new KeyNotFoundException("The NMDB server has no object with id " + obj.Id + ".");
                if (replaceAll) o.Props.Clear();
                foreach (var p in obj.Props)
                {
                    if (p.Key == 1) continue;
                    if (p.Value == null) o.Props.Remove(p.Key);
                    else o.Props[p.Key] = StoredObject.CloneValue(p.Value);
                }
                Save();
            }
        }

        public bool Delete(int id)
        {
            lock (_lock)
            {
                StoredObject o;
                if (!_byId.TryGetValue(id, out o)) return false;
                _byId.Remove(id);
                _objects.Remove(o);
                Save();
                return true;
            }
        }

        public void Atomic(Action calls)
        {
            lock (_lock)
            {
                List<StoredObject> objects = _objects.Select(o => o.Clone()).ToList();
                int nextId = _nextId;
                _atomic = true;
                try { calls(); }
                catch
                {
                    _objects.Clear();
                    _byId.Clear();
                    objects.ForEach(Add);
                    _nextId = nextId;
                    throw;
                }
                finally { _atomic = false; }
                Save();
            }
        }

        public void Save()
        {
            lock (_lock)
            {
                if (_atomic) return;
                var root = new XElement("nmdb", new XAttribute("version", Version));
                foreach (var b in _buffers)
                    root.Add(new XElement("buffer", new XAttribute("name", b.Key), new XAttribute("type", string.Join(" ", b.Value))));
                foreach (StoredObject o in _objects)
                    root.Add(WriteObject(o));
                var settings = new XmlWriterSettings { Indent = true, IndentChars = "  ", OmitXmlDeclaration = true };
                using (XmlWriter w = XmlWriter.Create(_path, settings))
                    root.Save(w);
            }
        }

        // XML of one object and its values

        static StoredObject ReadObject(XElement e)
        {
            var o = new StoredObject((int)e.Attribute("type"), (int)e.Attribute("id"));
            foreach (XElement v in e.Elements())
                o.Props[(int)v.Attribute("id")] = ReadValue(v);
            return o;
        }

        static object ReadValue(XElement v)
        {
            string s = v.Value;
            switch (v.Name.LocalName)
            {
                case "int": return int.Parse(s, CultureInfo.InvariantCulture);
                case "i64": return long.Parse(s, CultureInfo.InvariantCulture);
                case "dbl": return double.Parse(s, CultureInfo.InvariantCulture);
                case "str": return s;
                case "bool": return XmlConvert.ToBoolean(s);
                case "date": return XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.RoundtripKind);
                case "uuid": return new Guid(s);
                case "bin": return Convert.FromBase64String(s);
                case "obj": return ReadObject(v.Element("object"));
                case "vec": return v.Elements("object").Select(ReadObject).ToList();
            }
            throw new InvalidDataException("Unknown value element <" + v.Name + "> in the NMDB data file.");
        }

        static XElement WriteObject(StoredObject o)
        {
            var e = new XElement("object", new XAttribute("type", o.Type), new XAttribute("id", o.Id));
            foreach (var p in o.Props)
                if (p.Value != null) e.Add(WriteValue(p.Key, p.Value));
            return e;
        }

        static XElement WriteValue(int id, object v)
        {
            string kind;
            object content;
            if (v is int) { kind = "int"; content = ((int)v).ToString(CultureInfo.InvariantCulture); }
            else if (v is long) { kind = "i64"; content = ((long)v).ToString(CultureInfo.InvariantCulture); }
            else if (v is double) { kind = "dbl"; content = ((double)v).ToString("R", CultureInfo.InvariantCulture); }
            else if (v is string) { kind = "str"; content = v; }
            else if (v is bool) { kind = "bool"; content = XmlConvert.ToString((bool)v); }
            else if (v is DateTime) { kind = "date"; content = XmlConvert.ToString((DateTime)v, XmlDateTimeSerializationMode.RoundtripKind); }
            else if (v is Guid) { kind = "uuid"; content = v.ToString(); }
            else if (v is byte[]) { kind = "bin"; content = Convert.ToBase64String((byte[])v); }
            else if (v is StoredObject) { kind = "obj"; content = WriteObject((StoredObject)v); }
            else if (v is List<StoredObject>) { kind = "vec"; content = ((List<StoredObject>)v).Select(WriteObject).ToArray(); }
            else throw new ArgumentException("Property " + id + " holds a " + v.GetType() + ", which the NMDB server cannot store.");
            return new XElement(kind, new XAttribute("id", id), content);
        }
    }
}
