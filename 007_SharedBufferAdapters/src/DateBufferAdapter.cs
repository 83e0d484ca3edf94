/*
 * Supplies default arguments and disposal for an adapter over SBGlobalDate that keeps a Server
 * reference and raw pointers to a Tools.DateBufferHandle, an API server handle and a parent
 * buffer. Every short add_nc, get_objects, get_object, get_next_objects and create_index overload
 * calls the longest overload of the same name. Missing arguments are filled with null, 0 or fixed
 * enum values. Destroy and Dispose each free native state through FreeNative.
 */
using System.Collections;

#pragma warning disable 0162

namespace NMDB
{
public partial class DateBufferAdapter: SBGlobalDate
{
  /// <summary>
  /// Readonly map keyed by int; only its reference is fixed, not its contents.
  /// </summary>
  readonly System.Collections.Generic.Dictionary<  int, Tools.RefCountedObject > _ncmap;
  /// <summary>
  /// Raw pointer to the wrapped Tools.DateBufferHandle, outside garbage-collector tracking.
  /// </summary>
  protected unsafe Tools.DateBufferHandle * sharedBuffer;
  protected Server server;
  protected unsafe Tools.ApiServerHandle * apiServer;
  protected unsafe Tools.ParentBufferHandle * _sbParent;

  void Destroy() { FreeNative(); }
  public override Server GetServer() {
    return server;
  }
  public override void add_nc( ISBNotify nc ) { add_nc( nc, SBNMode.ID, null ); }
  public override void add_nc( ISBNotify nc, SBNMode mode ) { add_nc( nc,mode, null); }
  public override AttrVector get_objects( SharedBuffer sb ) { return get_objects( sb, null ); }
  public override AttrVector get_objects( AttrVector vIds ) { return get_objects( vIds, null ); }
  /// <summary>
  /// With no arguments, count is 0 and both filters are null.
  /// </summary>
  public override AttrVector get_objects(  ) { return get_objects( 0, null, null ); }
  public override AttrVector get_objects( AttrCndFilter cnd ) { return get_objects( 0, null, cnd ); }
  public override AttrVector get_objects( AttrGetFilter gf ) { return get_objects( 0, gf, null ); }
  public override AttrVector get_objects( AttrGetFilter gf, AttrCndFilter cnd ) { return get_objects( 0, gf, cnd ); }
  public override AttrVector get_objects( int count ) { return get_objects( count, null, null ); }
  public override AttrVector get_objects( int count, AttrCndFilter cnd ) { return get_objects( count, null, cnd ); }
  public override AttrVector get_objects( int count, AttrGetFilter gf ) { return get_objects( count, gf, null ); }
  public override AttrObject get_object( object id ) { return get_object( id, null ); }
  public override AttrVector get_next_objects( object pre_id, int count ) { return get_next_objects( pre_id, count, null, null ); }
  public override AttrVector get_next_objects( object pre_id, int count, AttrCndFilter cnd ) { return get_next_objects( pre_id, count, null, cnd ); }
  public override AttrVector get_next_objects( object pre_id, int count, AttrGetFilter gf ) { return get_next_objects( pre_id, count, gf, null ); }
  /// <summary>
  /// Defaults: ascending order, no string sort, SCM.NONE.
  /// </summary>
  public override ISBIndex create_index( int pt ) { return create_index( pt, SORT.ASC, false, SCM.NONE ); }
  /// <summary>
  /// Keeps the caller's sort order while still filling in false and SCM.NONE as the one-argument
  /// form does.
  /// </summary>
  public override ISBIndex create_index( int pt, SORT so ) { return create_index( pt, so, false, SCM.NONE ); }
  public override ISBIndex create_index( int pt, SORT so, bool use_string_sort ) { return create_index( pt, so, use_string_sort, SCM.NONE ); }
  public override IEnumerator GetEnumerator() { return new SBEnumerator( this ); }
  /// <summary>
  /// The order matters: native state is freed first, then the base runs inside finally, so it still
  /// runs if FreeNative throws. Both paths behave alike except for the flag.
  /// </summary>
  protected override void Dispose( bool b ) {
    if ( b ) {
    try {
    FreeNative();
    } finally {
    base.Dispose( true );
    }
    return;
    }
    try {
    FreeNative();
    } finally {
    base.Dispose( false );
    }
  }
}
}
