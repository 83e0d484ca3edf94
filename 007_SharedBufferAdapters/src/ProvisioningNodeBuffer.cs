/*
 * Adapts a native ProvisioningNodeState, reached via pointer, to the managed SBProvisioningNode
 * API, and stores the server object, a server handle and a parent handle with it. Short overloads
 * of add_nc, get_objects, get_object, get_next_objects and create_index each plug in default
 * arguments and call the longest overload of the same name, so that overload is the only one with
 * real logic. The defaults are SBNMode.ID, count 0, null get and condition filters, SORT.ASC, no
 * string sort and SCM.NONE. Enumeration creates an SBEnumerator over this instance. Disposal runs
 * the native release first and base disposal afterward, even when the release fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Tools;

namespace NMDB {
public unsafe partial class ProvisioningNodeBuffer : SBProvisioningNode
{
 /// <summary>
 /// An int-keyed map of RefCountedObject. Only the field reference is fixed by readonly; entries
 /// can change after construction.
 /// </summary>
 private readonly Dictionary<int, RefCountedObject> _ncmap;
  /// <summary>Pointer to native object</summary>
  protected ProvisioningNodeState* state;    

  /// <summary>Server</summary> 
  protected Server server; 

  /// <summary>Server</summary> 
  protected ApiServerHandle* apServer; 

  /// <summary>Parent</summary> 
  protected ParentBufferHandle* _sbParent; 

  /// <summary>
  /// Thin private call to ReleaseNative, shared by both Dispose branches so native cleanup precedes
  /// base disposal.
  /// </summary>
  private void DisposeNative() { ReleaseNative(); } 
  /// <summary>Get server</summary>
  public override Server GetServer()
  {
    // Returns the server field untouched; without a prior assignment the result is null.
    return server;
  }

  /// @copydoc nmdb::shmem::sb::provisioning_node::add_nc(ISBNotify)
  public override void add_nc(ISBNotify nc) { add_nc(nc, SBNMode.ID, null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::add_nc(ISBNotify,SBNMode)
  public override void add_nc(ISBNotify nc, SBNMode mode) { add_nc(nc, mode, null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects(nmdb::data::SharedBuffer)
  public override AttrVector get_objects(SharedBuffer sb) { return get_objects(sb,  null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects(const std::vector<Attr>&)
  public override AttrVector get_objects(AttrVector vIds) { return get_objects(vIds,  null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects()
  public override AttrVector get_objects() { return get_objects(0,  null,  null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects(const nmdb::shmem::sb::AttrCndFilter&)
  public override AttrVector get_objects(AttrCndFilter cnd) { return get_objects(0,  null, cnd); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects(const nmdb::shmem::sb::AttrGetFilter&)
  public override AttrVector get_objects(AttrGetFilter gf) { return get_objects(0, gf,  null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects(const nmdb::shmem::sb::AttrGetFilter&,const nmdb::shmem::sb::AttrCndFilter&)
  public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd) { return get_objects(0, gf, cnd); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects(int)
  public override AttrVector get_objects(int count) { return get_objects(count,  null,  null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects(int,const nmdb::shmem::sb::AttrCndFilter&)
  public override AttrVector get_objects(int count, AttrCndFilter cnd) { return get_objects(count,  null, cnd); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_objects(int,const nmdb::shmem::sb::AttrGetFilter&)
  public override AttrVector get_objects(int count, AttrGetFilter gf) { return get_objects(count, gf,  null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_object(const System::Object^)
  public override AttrObject get_object(object id) { return get_object(id,  null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_next_objects(const System::Object^,int)
  public override AttrVector get_next_objects(object pre_id, int count) { return get_next_objects(pre_id, count,  null,  null); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_next_objects(const System::Object^,int,const nmdb::shmem::sb::AttrCndFilter&)
  public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd) { return get_next_objects(pre_id, count,  null, cnd); }
  /// @copydoc nmdb::shmem::sb::provisioning_node::get_next_objects(const System::Object^,int,const nmdb::shmem::sb::AttrGetFilter&)
  public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf) { return get_next_objects(pre_id, count, gf,  null); }

  /// @copydoc nmdb::shmem::sb::base::create_index(int)
  public override ISBIndex create_index(int pt) { return create_index(pt,  SORT.ASC, false,  SCM.NONE); }
  /// @copydoc nmdb::shmem::sb::base::create_index(int,nmdb::shmem::sb::base::sort_order)
  public override ISBIndex create_index(int pt, SORT so) { return create_index(pt, so, false,  SCM.NONE); }
  /// @copydoc nmdb::shmem::sb::base::create_index(int,nmdb::shmem::sb::base::sort_order,bool)
  public override ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort) { return create_index(pt, so, use_string_sort,  SCM.NONE); }

  /// <summary>Get object enumerator</summary>
  /// @copydoc nmdb::shmem::sb::iterator::iterator(nmdb::shmem::sb::iface::IBase *)
  public override IEnumerator GetEnumerator()
  {
    // Builds a new SBEnumerator tied to this instance on each call, so each foreach receives its
    // own enumerator object.
    return new SBEnumerator(this);
  }


  /// <summary>Destructor</summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
  {
    // Both branches run the same sequence; only the constant passed to base.Dispose differs, and
    // it always matches b.
    if(b)
    {
      // Thanks to finally, base.Dispose(true) still executes if DisposeNative throws, and the
      // exception then propagates.
      try
      {
        // Releases the native side first, while base disposal has not yet started.
        DisposeNative();
      }
      finally
      {
        // Reached after the native release whether it returned normally or threw.
        base.Dispose(true);
      }
    }
    else
    {
      // With b false the sequence is identical: native release, then base.Dispose(false) protected
      // by finally.
      try
      {
        // Native resources are released here as well, so both flag values free them.
        DisposeNative();
      }
      finally
      {
        // Gives the base class the false flag unchanged.
        base.Dispose(false);
      }
    }
  }

};
}
