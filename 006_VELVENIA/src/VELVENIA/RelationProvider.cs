namespace VELVENIA {
  using System.Collections.Generic;
  using NMDB;

  public interface RelationProvider
  {
    // returns a list of id or id_pairs (id_h=id x) depending on the 
    // objecttype of this class
    void get_relations(int ot, AttrVector vId, List<OTId> vRet);

    // returns a list of objecttypes of this connectormodule.
    List<OTPair> get_relation_ots();

    public class OTId
    {
      private int _ot;
      
      public AttrVector Ids;
      public OTId(OTId x)
      {
	_ot = x._ot;
	Ids = x.Ids;
      }
      
      public OTId(int ot, AttrVector vId)
      {
	_ot = ot;
	Ids = vId;
      }
      
      public OTId(int ot)
      {
	_ot = ot;
      }
      
      /// <summary>
      /// The object type is set to 0.
      /// </summary>
      public OTId()
      {
	_ot = 0;
      }
      
      /// <summary>
      /// There is no setter, so the object type is fixed at construction; only Ids can be
      /// reassigned afterwards.
      /// </summary>
      public int OT {
	get{
	  return _ot;
	}
      }
    }

    public class OTPair
    {
      public int first, second;
    
      public OTPair(int first_, int second_)
      {
	first = first_;
	second = second_;
      }
    }
  }
}
