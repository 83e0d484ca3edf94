/*
 * Two abstract base classes give implementations of SharedBuffer and ISBIndex a shared starting
 * point: every member is abstract except the dispose sequence, so a concrete subclass must
 * implement every query, notification, filter and index overload itself. In each class, the public
 * Dispose calls the virtual Dispose(bool) with true and then suppresses finalization. Subclasses
 * therefore hook cleanup by overriding Dispose(bool).
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace NMDB
{
/// <summary>
/// Holds no state. A non-abstract subclass must override every abstract member below or it will not
/// compile.
/// </summary>
public abstract class SharedBufferBaseImpl: SharedBuffer
{
/************************************************************************/

public SharedBufferBaseImpl()
{
}

/************************************************************************/

public abstract unsafe void GetAp(void* ap);
public abstract Server GetServer();

/// <summary>
/// No default SBNMode or AttrGetFilter is given here, so any forwarding from shorter add_nc
/// overloads to longer ones is up to each subclass.
/// </summary>
public abstract void add_nc(ISBNotify nc);
public abstract void add_nc(ISBNotify nc, SBNMode mode);
public abstract void add_nc(ISBNotify nc,
                            SBNMode mode, AttrGetFilter gf);
public abstract void rem_nc(ISBNotify nc);

public abstract int size();
public abstract bool empty();

/// <summary>
/// Across the twelve get_objects overloads, a caller passes one of three things, optionally with an
/// AttrGetFilter or AttrCndFilter: another SharedBuffer or an id vector (only the get filter
/// applies to these), a count, or nothing. None has a body, so each overload is implemented
/// separately.
/// </summary>
public abstract AttrVector get_objects(SharedBuffer sb,
                                       AttrGetFilter gf);
public abstract AttrVector get_objects(SharedBuffer sb);
public abstract AttrVector get_objects(AttrVector vIds,
                                       AttrGetFilter gf);
public abstract AttrVector get_objects(AttrVector vIds);
public abstract AttrVector get_objects();
public abstract AttrVector get_objects(AttrCndFilter cnd);
public abstract AttrVector get_objects(AttrGetFilter gf);
public abstract AttrVector get_objects(AttrGetFilter gf,
                                       AttrCndFilter cnd);
public abstract AttrVector get_objects(int count);
public abstract AttrVector get_objects(int count, AttrCndFilter cnd);
public abstract AttrVector get_objects(int count, AttrGetFilter gf);
public abstract AttrVector get_objects(int count, AttrGetFilter gf,
                                       AttrCndFilter cnd);
public abstract AttrObject get_object(Object id);
public abstract AttrObject get_object(Object id, AttrGetFilter gf);

/// <summary>
/// Takes a preceding id and a count, with the same optional filter pair as the count-based
/// get_objects overloads.
/// </summary>
public abstract AttrVector get_next_objects(Object pre_id, int count);
public abstract AttrVector get_next_objects(Object pre_id, int count,
                                            AttrCndFilter cnd);
public abstract AttrVector get_next_objects(Object pre_id, int count,
                                            AttrGetFilter gf);
public abstract AttrVector get_next_objects(Object pre_id,
                                            int count,
                                            AttrGetFilter gf,
                                            AttrCndFilter cnd);
public abstract AttrVector get_ids();
public abstract void sync();

/// <summary>
/// Returns a SharedBuffer, so its result can itself be passed to get_objects(SharedBuffer) or
/// filtered again.
/// </summary>
public abstract SharedBuffer create_filter(AttrCndFilter cnd);
public abstract ISBIndex create_index(SortListEx sl);
public abstract ISBIndex create_index(int pt);
public abstract ISBIndex create_index(int pt, SORT so);
/// <summary>
/// Each longer create_index overload appends one parameter: SORT, then use_string_sort, then SCM.
/// No defaults are supplied here.
/// </summary>
public abstract ISBIndex create_index(int pt, SORT so, bool use_string_sort);
public abstract ISBIndex create_index(int pt, SORT so, bool use_string_sort,
                                      SCM string_sort_case_mode);

public abstract IEnumerator GetEnumerator();
/************************************************************************/

protected virtual void Dispose(bool b)
{
}

/// <summary>
/// Not virtual; cleanup is changed only by overriding Dispose(bool).
/// </summary>
public void Dispose()
{
  Dispose(true);
  // Runs after Dispose(true), so a subclass finalizer is not run for an object already cleaned up.
  // If Dispose(bool) throws, finalization is not suppressed.
  GC.SuppressFinalize(this);
}
}



/// <summary>
/// Declares the same buffer members as SharedBufferBaseImpl, then adds collection-style,
/// position-based and search members, all abstract.
/// </summary>
public abstract class ISBIndexBaseImpl: ISBIndex
{
/************************************************************************/

public ISBIndexBaseImpl()
{
}

/************************************************************************/

public abstract IEnumerator GetEnumerator();

public abstract unsafe void GetAp(void* ap);
public abstract Server GetServer();

public abstract void add_nc(ISBNotify nc);
public abstract void add_nc(ISBNotify nc, SBNMode mode);
public abstract void add_nc(ISBNotify nc,
                            SBNMode mode, AttrGetFilter gf);
public abstract void rem_nc(ISBNotify nc);

public abstract int size();
public abstract bool empty();

public abstract AttrVector get_objects(SharedBuffer sb);
public abstract AttrVector get_objects(SharedBuffer sb,
                                       AttrGetFilter gf);
public abstract AttrVector get_objects(AttrVector vIds);
public abstract AttrVector get_objects(AttrVector vIds,
                                       AttrGetFilter gf);
public abstract AttrVector get_objects();
public abstract AttrVector get_objects(AttrCndFilter cnd);
public abstract AttrVector get_objects(AttrGetFilter gf);
public abstract AttrVector get_objects(AttrGetFilter gf,
                                       AttrCndFilter cnd);
public abstract AttrVector get_objects(int count);
public abstract AttrVector get_objects(int count, AttrCndFilter cnd);
public abstract AttrVector get_objects(int count, AttrGetFilter gf);
public abstract AttrVector get_objects(int count, AttrGetFilter gf,
                                       AttrCndFilter cnd);
public abstract AttrObject get_object(Object id);
public abstract AttrObject get_object(Object id, AttrGetFilter gf);

public abstract AttrVector get_next_objects(Object pre_id, int count);
public abstract AttrVector get_next_objects(Object pre_id, int count,
                                            AttrCndFilter cnd);
public abstract AttrVector get_next_objects(Object pre_id, int count,
                                            AttrGetFilter gf);
public abstract AttrVector get_next_objects(Object pre_id,
                                            int count,
                                            AttrGetFilter gf,
                                            AttrCndFilter cnd);
public abstract AttrVector get_ids();
public abstract void sync();

public abstract SharedBuffer create_filter(AttrCndFilter cnd);
public abstract ISBIndex create_index(SortListEx sl);
public abstract ISBIndex create_index(int pt);
public abstract ISBIndex create_index(int pt, SORT so);
public abstract ISBIndex create_index(int pt, SORT so, bool use_string_sort);
public abstract ISBIndex create_index(int pt, SORT so, bool use_string_sort,
                                      SCM string_sort_case_mode);

/// <summary>
/// These members have the signatures of the System.Collections ICollection and IList members. The
/// base gives none of them behavior, including the mutating Add, Insert and Remove.
/// </summary>
public abstract int Count {get;}

public abstract void CopyTo(Array arr, int index);

public abstract bool IsSynchronized {get;}
public abstract Object SyncRoot {get;}

/* index opers */
public abstract object this[int index] {get;set;}
public abstract int Add(object value);
public abstract void Clear();
public abstract bool Contains(object value);
public abstract int IndexOf(object value);
public abstract void Insert(int index, object value);
public abstract void Remove(object value);
public abstract void RemoveAt(int index);
public abstract bool IsFixedSize {get;}
public abstract bool IsReadOnly {get;}

/// <summary>
/// Maps an id to an int position of the kind that object_at, get_objects_at and get_ids_at accept.
/// </summary>
public abstract int object_pos(Object id);

public abstract AttrVector find(AttrObject val);
public abstract AttrVector find(AttrObject val, AttrGetFilter gf);

public abstract AttrVector find(Object val);
public abstract AttrVector find(Object val, AttrGetFilter gf);

/// <summary>
/// find overloads with a find_pos flag return one AttrObject, while those without it return an
/// AttrVector. Each shape comes with and without an AttrGetFilter.
/// </summary>
public abstract AttrObject find(AttrObject obj, bool find_pos);
public abstract AttrObject find(AttrObject obj, bool find_pos,
                                AttrGetFilter gf);

public abstract AttrObject find(Object val, bool find_pos);
public abstract AttrObject find(Object val, bool find_pos,
                                AttrGetFilter gf);

public abstract AttrObject object_at(int pos);
public abstract AttrObject object_at(int pos, AttrGetFilter gf);

/// <summary>
/// get_objects_at and get_ids_at take no arguments, a start position, or a position and count. Only
/// get_objects_at adds an AttrGetFilter overload.
/// </summary>
public abstract AttrVector get_objects_at();
public abstract AttrVector get_objects_at(int pos);
public abstract AttrVector get_objects_at(int pos, int count);
public abstract AttrVector get_objects_at(int pos, int count,
                                                AttrGetFilter gf);

public abstract AttrVector get_ids_at();
public abstract AttrVector get_ids_at(int pos);
public abstract AttrVector get_ids_at(int pos, int count);
public abstract object    get_id_at(int pos);

/************************************************************************/

protected virtual void Dispose(bool b)
{
}

/// <summary>
/// Same order as in SharedBufferBaseImpl: Dispose(true) first, then suppression of finalization.
/// </summary>
public void Dispose()
{
  Dispose(true);
  GC.SuppressFinalize(this);
}
}
}
