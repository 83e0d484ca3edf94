/*
 * Declares an abstract relation server whose connect factory returns the internal RSImpl, which
 * holds a raw pointer to a native server object. Disposal follows the standard pattern: the public
 * Dispose calls the virtual overload with true, and RSImpl's override runs its native release
 * before handing control to the base overload.
 */
namespace VELVENIA {
  using System;
  using System.Collections.Generic;
  using NMDB;

  public abstract class RelationServer : RelationProvider, IDisposable
  {
    // ------------------------------------------------------------
    // Constructor / Factory
    // ------------------------------------------------------------
    public static RelationServer connect(Server pSrv)
    {
      return new RSImpl(pSrv);
    }
    
    public abstract AttrVector get_relations(int ot, int filterOt);
    public abstract void get_relations(int ot, List<RelationProvider.OTId> vRet);
    
    public abstract AttrVector get_relations(int ot, Object id,
					     int filterOt);
    public abstract void get_relations(int ot, Object id, List<RelationProvider.OTId> vRet);
    
    public abstract AttrVector get_relations(int ot, AttrVector vId,
					     int filterOt);
    public abstract void get_relations(int ot, AttrVector vId, List<RelationProvider.OTId> vRet);

    public abstract List<RelationProvider.OTPair> get_relation_ots();
    
    private void OnConstruct()
    {
    }

    protected virtual void Dispose(bool b)
    {
    }

    public void Dispose()
    {
      Dispose(true);
      // Tells the runtime not to finalize this object once it has been disposed explicitly.
      GC.SuppressFinalize(this);
    }
  };

  internal partial class RSImpl : RelationServer
  {

    // unsafe marshaling since RelationServer struct accessed 
    // directly
    private unsafe CINEMA.RelationServer *_p;
  
    private void Destruct()
    {
      releaseNative();
    }

    protected override void Dispose(bool b)
    {
      if (b) {
	try {
	  {
	    Destruct();
	  }
	}
	finally {
	  // Inside finally so the base overload still runs if releasing native state throws.
	  base.Dispose(true);
	}
      }
      else {
	// Same steps as the true branch, but passes false to the base overload.
	try {
	  {
	    Destruct();
	  }
	}
	finally {
	  base.Dispose(false);
	}
      }
    }
  }
}
