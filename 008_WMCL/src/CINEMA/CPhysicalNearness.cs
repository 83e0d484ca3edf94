using System.Collections.Generic;
using NMDB;
using VELVENIA;

namespace CINEMA
{
    /// <summary>
    /// The tree server's nearness queries over the topology the NMDB server holds. A tree node
    /// (OT.TOPTREENODE) belongs to the tree PT.TREE and lies below the tree node PT.PARENT (0 at the
    /// top); a relation (OT.TOPRELATION) of the tree PT.TREE joins PT.START_NODE and PT.END_NODE,
    /// both ways, PT.DISTANCE long (1 when unset). The struct holds only what one call reads; a path
    /// search lives on between calls under the id StartPathSearch returns.
    /// </summary>
    internal unsafe struct CPhysicalNearness
    {
        private static int lastSearch;
        private static readonly Dictionary<int, List<NMDB.AttrObject>> searches = new Dictionary<int, List<NMDB.AttrObject>>();

        private Dictionary<int, NMDB.AttrObject> nodes;
        private List<NMDB.AttrObject> relations;

        /// <summary>
        /// The direct neighbours of node: the tree nodes at the other end of its relations, each
        /// once, by id.
        /// </summary>
        public void GetNeighbours(int tree, int node, AttrVector* vec)
        {
            Load(tree);
            SortedSet<int> found = new SortedSet<int>();
            foreach (NMDB.AttrObject r in relations)
                if (Int(r, PT.START_NODE) == node ^ Int(r, PT.END_NODE) == node)
                    found.Add(Int(r, Int(r, PT.START_NODE) == node ? PT.END_NODE : PT.START_NODE));
            Fill(vec, found);
        }

        /// <summary>
        /// The neighbours of topnode with all it holds: relations leading out of that part of the
        /// tree give the nodes at their far end, each seen as the outermost tree node around it that
        /// does not also hold topnode (the "parent" shown beside topnode), each once, by id.
        /// </summary>
        public void GetNeighbourNodes(int tree, int topnode, AttrVector* vecparents)
        {
            Load(tree);
            HashSet<int> inside = Below(topnode);
            HashSet<int> around = new HashSet<int> { 0 };
            for (int n = topnode; n != 0; n = Parent(n))
                around.Add(n);
            SortedSet<int> found = new SortedSet<int>();
            foreach (NMDB.AttrObject r in relations)
            {
                int a = Int(r, PT.START_NODE), b = Int(r, PT.END_NODE);
                if (inside.Contains(a) == inside.Contains(b))
                    continue;
                int o = inside.Contains(a) ? b : a;
                while (!around.Contains(Parent(o)))
                    o = Parent(o);
                found.Add(o);
            }
            Fill(vecparents, found);
        }

        /// <summary>
        /// Finds every path without loops from startnode to endnode, within topnode's part of the
        /// tree when topnode is not 0. The filter may hold PT.DISTANCE, the longest path allowed
        /// (0: any), and PT.NEIGHBOUR_FILTER, a vector of tree nodes no path may pass. Each path is
        /// an object with START_NODE, END_NODE, NODES and CONNECTIONS (the ids along it) and its
        /// DISTANCE; shorter paths come first. Returns the id for GetPathSearch and StopPathSearch.
        /// </summary>
        public int StartPathSearch(int tree, int startnode, int endnode, int topnode, AttrObject* filter)
        {
            Load(tree);
            NMDB.AttrObject f = new NMDB.AttrObject((Attribute*)filter);
            HashSet<int> allowed = topnode != 0 ? Below(topnode) : new HashSet<int>(nodes.Keys);
            if (f.exists(PT.NEIGHBOUR_FILTER))
                foreach (object n in (NMDB.AttrVector)f[PT.NEIGHBOUR_FILTER])
                    allowed.Remove((int)n);
            int limit = Int(f, PT.DISTANCE);
            List<NMDB.AttrObject> paths = new List<NMDB.AttrObject>();
            if (allowed.Contains(startnode) && allowed.Contains(endnode))
                Walk(new List<int> { startnode }, new List<int>(), 0, endnode, limit, allowed, paths);
            paths.Sort((x, y) => Int(x, PT.DISTANCE) != Int(y, PT.DISTANCE) ? Int(x, PT.DISTANCE) - Int(y, PT.DISTANCE) : ((NMDB.AttrVector)x[PT.NODES]).Count - ((NMDB.AttrVector)y[PT.NODES]).Count);
            lock (searches)
            {
                searches[++lastSearch] = paths;
                return lastSearch;
            }
        }

        /// <summary>
        /// Hands the paths found and not handed yet to vecpaths and returns how many; -1 when no
        /// search has the id (never started, or stopped).
        /// </summary>
        public int GetPathSearch(int id, AttrVector* vecpaths)
        {
            List<NMDB.AttrObject> paths;
            lock (searches)
                if (!searches.TryGetValue(id, out paths))
                    return -1;
            NMDB.AttrVector v = new NMDB.AttrVector(vecpaths);
            foreach (NMDB.AttrObject p in paths)
                v.push_back(p);
            int count = paths.Count;
            paths.Clear();
            return count;
        }

        public void StopPathSearch(int id)
        {
            lock (searches)
                searches.Remove(id);
        }

        private void Walk(List<int> path, List<int> used, int distance, int end, int limit, HashSet<int> allowed, List<NMDB.AttrObject> paths)
        {
            int at = path[path.Count - 1];
            if (at == end)
            {
                NMDB.AttrObject p = new NMDB.AttrObject();
                p[PT.START_NODE] = path[0];
                p[PT.END_NODE] = end;
                p[PT.NODES] = Ids(path);
                p[PT.CONNECTIONS] = Ids(used);
                p[PT.DISTANCE] = distance;
                paths.Add(p);
                return;
            }
            foreach (NMDB.AttrObject r in relations)
            {
                int a = Int(r, PT.START_NODE), b = Int(r, PT.END_NODE), next = a == at ? b : b == at ? a : 0;
                int d = distance + (r.exists(PT.DISTANCE) ? Int(r, PT.DISTANCE) : 1);
                if (next == 0 || path.Contains(next) || !allowed.Contains(next) || limit > 0 && d > limit)
                    continue;
                path.Add(next);
                used.Add(System.Convert.ToInt32(r.Id));
                Walk(path, used, d, end, limit, allowed, paths);
                path.RemoveAt(path.Count - 1);
                used.RemoveAt(used.Count - 1);
            }
        }

        /// <summary>
        /// Reads the tree's nodes, and its relations between two of them, from the server over a
        /// connection of its own.
        /// </summary>
        private void Load(int tree)
        {
            NMDB.AttrCndFilter cnd = new NMDB.AttrCndFilter();
            cnd[PT.TREE].eq(tree);
            nodes = new Dictionary<int, NMDB.AttrObject>();
            relations = new List<NMDB.AttrObject>();
            using (NMDB.Server server = NMDB.Server.connect(true))
            {
                foreach (NMDB.AttrObject n in server.get(OT.TOPTREENODE, cnd))
                    nodes[System.Convert.ToInt32(n.Id)] = n;
                foreach (NMDB.AttrObject r in server.get(OT.TOPRELATION, cnd))
                    if (nodes.ContainsKey(Int(r, PT.START_NODE)) && nodes.ContainsKey(Int(r, PT.END_NODE)))
                        relations.Add(r);
            }
        }

        /// <summary>
        /// top and every tree node whose chain of parents leads to it.
        /// </summary>
        private HashSet<int> Below(int top)
        {
            HashSet<int> below = new HashSet<int>();
            foreach (int n in nodes.Keys)
                for (int p = n; p != 0; p = Parent(p))
                    if (p == top)
                    {
                        below.Add(n);
                        break;
                    }
            return below;
        }

        private int Parent(int node)
        {
            NMDB.AttrObject n;
            return nodes.TryGetValue(node, out n) ? Int(n, PT.PARENT) : 0;
        }

        private void Fill(AttrVector* vec, IEnumerable<int> ids)
        {
            NMDB.AttrVector v = new NMDB.AttrVector(vec);
            foreach (int id in ids)
                v.push_back(nodes[id]);
        }

        private static NMDB.AttrVector Ids(List<int> ids)
        {
            NMDB.AttrVector v = new NMDB.AttrVector();
            foreach (int id in ids)
                v.push_back(id);
            return v;
        }

        private static int Int(NMDB.AttrObject o, int pt)
        {
            return o.exists(pt) ? System.Convert.ToInt32(o[pt]) : 0;
        }
    }
}
