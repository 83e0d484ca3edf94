// Native side of the relation server (CINEMA RelationServer), written in C#. The native object is an
// 8-byte slot, the NativeHandle of HandleSuite.exportmap.cs, holding a GCHandle to the NMDB server
// it reads the relations from:
// - a relation type (OT.CLASS_RELATION_TYPE, buffer SharedBufferServerClRelationType) has its code
//   in PT.RELATION_TYPE (the DEF.REL_* codes) and the object types of its start and end in
//   PT.STARTRELATION and PT.ENDRELATION;
// - a relation (OT.CLASS_RELATION, buffer SharedBufferServerClRelation) has the code of its type in
//   PT.RELATION_TYPE and the ids of its start and end object in PT.STARTRELATION and PT.ENDRELATION.
// An object is related to the object at the other end of each relation it starts or ends.
namespace CINEMA
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using NMDB;
  using VELVENIA;

  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal unsafe struct RelationServer
  {
    private NativeHandle _handle;

    internal static RelationServer* create(NMDB.Server srv)
    {
      RelationServer* p = (RelationServer*)Marshal.AllocHGlobal(sizeof(RelationServer));
      *(long*)p = GCHandle.ToIntPtr(GCHandle.Alloc(srv)).ToInt64();
      return p;
    }

    internal static void release(RelationServer* p)
    {
      if (p == null) return;
      NativeHandle.FreeHandle((NativeHandle*)p);
      Marshal.FreeHGlobal((IntPtr)p);
    }

    static NMDB.Server server(RelationServer* p)
    {
      return (NMDB.Server)GCHandle.FromIntPtr(new IntPtr(*(long*)p)).Target;
    }

    static int num(object v) { return Convert.ToInt32(v); }

    /// <summary>
    /// The relation types by code: the object types of start and end.
    /// </summary>
    static Dictionary<int, RelationProvider.OTPair> types(NMDB.Server srv)
    {
      Dictionary<int, RelationProvider.OTPair> r = new Dictionary<int, RelationProvider.OTPair>();
      foreach (NMDB.AttrObject t in srv.get(OT.CLASS_RELATION_TYPE))
        r[num(t[PT.RELATION_TYPE])] = new RelationProvider.OTPair(num(t[PT.STARTRELATION]), num(t[PT.ENDRELATION]));
      return r;
    }

    /// <summary>
    /// The pairs of object types that relation types join, each once, start type first.
    /// </summary>
    internal static List<RelationProvider.OTPair> get_relation_ots(RelationServer* p)
    {
      List<RelationProvider.OTPair> r = new List<RelationProvider.OTPair>();
      foreach (RelationProvider.OTPair t in types(server(p)).Values)
        if (!r.Exists(x => x.first == t.first && x.second == t.second)) r.Add(t);
      return r;
    }

    /// <summary>
    /// The ids related to the ids of vId (of object type ot; every object of ot when vId is null),
    /// one OTId per related object type in the order met, each id once; filterOt != 0 keeps that type
    /// only.
    /// </summary>
    internal static List<RelationProvider.OTId> get_relations(RelationServer* p, int ot, NMDB.AttrVector vId, int filterOt)
    {
      NMDB.Server srv = server(p);
      Dictionary<int, RelationProvider.OTPair> ots = types(srv);
      HashSet<int> ids = null;
      if (vId != null) { ids = new HashSet<int>(); foreach (object id in vId) ids.Add(num(id)); }
      List<RelationProvider.OTId> r = new List<RelationProvider.OTId>();
      foreach (NMDB.AttrObject rel in srv.get(OT.CLASS_RELATION))
      {
        RelationProvider.OTPair t;
        if (!ots.TryGetValue(num(rel[PT.RELATION_TYPE]), out t)) continue;
        int start = num(rel[PT.STARTRELATION]), end = num(rel[PT.ENDRELATION]);
        if (t.first == ot && (ids == null || ids.Contains(start))) add(r, t.second, end, filterOt);
        if (t.second == ot && (ids == null || ids.Contains(end))) add(r, t.first, start, filterOt);
      }
      return r;
    }

    static void add(List<RelationProvider.OTId> r, int ot, int id, int filterOt)
    {
      if (filterOt != 0 && ot != filterOt) return;
      RelationProvider.OTId o = r.Find(x => x.OT == ot);
      if (o == null) r.Add(o = new RelationProvider.OTId(ot, new NMDB.AttrVector()));
      if (!o.Ids.Contains(id)) o.Ids.push_back(id);
    }
  }
}
