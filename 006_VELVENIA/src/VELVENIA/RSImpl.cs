namespace VELVENIA {
  using System.Collections.Generic;
  using NMDB;

  /// <summary>
  /// The relation server over one NMDB server; the relation rules are its native side
  /// (CINEMA/RelationServer.cs).
  /// </summary>
  internal partial class RSImpl
  {
    public unsafe RSImpl(Server pSrv)
    {
      _p = CINEMA.RelationServer.create(pSrv);
    }

    private unsafe void releaseNative()
    {
      CINEMA.RelationServer.release(_p);
      _p = null;
    }

    private static AttrVector one(object id)
    {
      AttrVector v = new AttrVector();
      v.push_back(id);
      return v;
    }

    public override AttrVector get_relations(int ot, int filterOt)
    {
      return get_relations(ot, (AttrVector)null, filterOt);
    }

    public override void get_relations(int ot, List<RelationProvider.OTId> vRet)
    {
      get_relations(ot, (AttrVector)null, vRet);
    }

    public override AttrVector get_relations(int ot, object id, int filterOt)
    {
      return get_relations(ot, one(id), filterOt);
    }

    public override void get_relations(int ot, object id, List<RelationProvider.OTId> vRet)
    {
      get_relations(ot, one(id), vRet);
    }

    /// <summary>
    /// The ids of object type filterOt related to the ids of vId; an empty vector when there are none.
    /// </summary>
    public override unsafe AttrVector get_relations(int ot, AttrVector vId, int filterOt)
    {
      RelationProvider.OTId r = CINEMA.RelationServer.get_relations(_p, ot, vId, filterOt).Find(x => x.OT == filterOt);
      return r != null ? r.Ids : new AttrVector();
    }

    /// <summary>
    /// vRet gets one OTId per object type related to the ids of vId, in place of what it held.
    /// </summary>
    public override unsafe void get_relations(int ot, AttrVector vId, List<RelationProvider.OTId> vRet)
    {
      vRet.Clear();
      vRet.AddRange(CINEMA.RelationServer.get_relations(_p, ot, vId, 0));
    }

    public override unsafe List<RelationProvider.OTPair> get_relation_ots()
    {
      return CINEMA.RelationServer.get_relation_ots(_p);
    }
  }
}
