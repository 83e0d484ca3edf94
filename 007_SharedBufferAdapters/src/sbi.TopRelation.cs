/*
 * Routes the convenience overloads of SBTopRelation to the fuller overloads of the partial
 * RelationServerCache class, filling each omitted argument with null, 0 or a fixed enum value.
 * Unmanaged buffer and handle pointers sit beside a managed Server reference, so the class is
 * unsafe. Disposal calls kqi before the base disposal, and the base step sits in a finally block
 * so it runs even when kqi fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NMDB;
using Tools;

namespace NMDB
{
  public unsafe partial class RelationServerCache : SBTopRelation {

    /// <summary>
    /// The field reference cannot be replaced after construction, but the int-keyed entries of the
    /// dictionary remain mutable.
    /// </summary>
    private readonly Dictionary<int, RefCountedObject> _ncmap = new Dictionary<int,RefCountedObject>();

    /// (internal)
    protected RelationBufferNative* relationBuffer;

    /// (internal)
    protected Server server;

    /// (internal)
    protected ApiServerHandle* appServerHandle;

    /// (internal)
    protected ParentBufferHandle* _sbParent;

    public override Server GetServer() { return server; }
    public override void add_nc(ISBNotify nc) { add_nc(nc, SBNMode.ID, null); }
    public override void add_nc(ISBNotify nc, SBNMode mode) { add_nc(nc, mode, null); }
    /// <summary>
    /// Both the SharedBuffer form and the id-vector form forward with null as their second
    /// argument.
    /// </summary>
    public override AttrVector get_objects(SharedBuffer sb) { return get_objects(sb, null); }
    public override AttrVector get_objects(AttrVector vIds) { return get_objects(vIds, null); }
    public override AttrVector get_objects() { return get_objects(0, null, null); }
    public override AttrVector get_objects(AttrCndFilter cnd) { return get_objects(0, null, cnd); }
    public override AttrVector get_objects(AttrGetFilter gf) { return get_objects(0, gf, null); }
    public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd) { return get_objects(0, gf, cnd); }
    /// <summary>
    /// A caller-given count is kept and the missing filter becomes null, so get_objects(5, gf)
    /// turns into get_objects(5, gf, null).
    /// </summary>
    public override AttrVector get_objects(int count) { return get_objects(count, null, null); }
    public override AttrVector get_objects(int count, AttrCndFilter cnd) { return get_objects(count, null, cnd); }
    public override AttrVector get_objects(int count, AttrGetFilter gf) { return get_objects(count, gf, null); }
    public override AttrObject get_object(object id) { return get_object(id, null); }
    public override AttrVector get_next_objects(object pre_id, int count) { return get_next_objects(pre_id, count, null, null); }
    public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd) { return get_next_objects(pre_id, count, null, cnd); }
    public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf) { return get_next_objects(pre_id, count, gf, null); }
    /// <summary>
    /// Index creation defaults to ascending order, no string sort and SCM.NONE, so behaviour changes
    /// if these defaults change.
    /// </summary>
    public override ISBIndex create_index(int pt) { return create_index(pt, SORT.ASC, false, SCM.NONE); }
    public override ISBIndex create_index(int pt, SORT so) { return create_index(pt, so, false, SCM.NONE); }
    public override ISBIndex create_index(int pt, SORT so, Boolean use_string_sort) { return create_index(pt, so, use_string_sort, SCM.NONE); }

    public override IEnumerator GetEnumerator() { return new SBEnumerator(this); }
    /// <summary>
    /// Whatever the flag, kqi runs first; the try/finally lets base.Dispose run with the same flag
    /// even if kqi throws.
    /// </summary>
    protected override void Dispose(Boolean b) {
      if(b)
        try {
          kqi();
        } finally {
          base.Dispose(true);
        }
      else
        try {
          kqi();
        } finally {
          base.Dispose(false);
        }
    }
  }
}//namespace SharedBufferAdapters
