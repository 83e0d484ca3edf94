/*
 * Gives five shared-buffer wrappers (buffer, filter, index, object buffer and object index) the
 * same managed shell, and adds two read-only list adapters over indexes. Each wrapper keeps a
 * native pointer in _sb, a Server and two more native handles. It routes every short overload to
 * its fullest form, filling omitted filters with null, counts with 0 and the notify mode with
 * SBNMode.ID. Disposal runs the wrapper's own release call first, then the base Dispose, even if
 * that call throws. The list adapters answer ICollection and IList reads through size, object_at,
 * object_pos and get_objects, and reject every write.
 */
using System.Collections.Generic;

namespace NMDB
{
	public abstract partial class GenericSharedBuffer : SBGeneric
	{
		/// <summary>
		/// Int-keyed map of RefCountedObject instances. readonly fixes only the dictionary
		/// reference, not its entries.
		/// </summary>
		private readonly Dictionary<int, Tools.RefCountedObject> _ncmap;
		/// <summary>
		/// Native buffer behind this wrapper. Only the pointee type differs between the five
		/// wrapper classes (here NativeSharedBuffer); _srv, _apSrv and _sbParent have the same
		/// types in all of them.
		/// </summary>
		protected unsafe Tools.NativeSharedBuffer* _sb;
		/// <summary>
		/// Managed server that GetServer hands back as stored.
		/// </summary>
		protected Server _srv;
		protected unsafe Tools.ApiServerHandle* _apSrv;
		protected unsafe Tools.ParentBufferHandle* _sbParent;

		public override Server GetServer()
		{
			return _srv;
		}

		/// <summary>
		/// With no mode given, registration uses SBNMode.ID and passes null as the third argument
		/// of the three-argument add_nc.
		/// </summary>
		public override void add_nc(ISBNotify nc)
		{
			add_nc(nc, SBNMode.ID, null);
		}

		public override void add_nc(ISBNotify nc, SBNMode mode)
		{
			add_nc(nc, mode, null);
		}

		/// <summary>
		/// The SharedBuffer and id-vector forms add a null second argument. Every other get_objects
		/// overload below calls get_objects(count, gf, cnd), using count 0 and null for whichever
		/// filter is omitted.
		/// </summary>
		public override AttrVector get_objects(SharedBuffer sb)
		{
			return get_objects(sb, null);
		}

		public override AttrVector get_objects(AttrVector vIds)
		{ 
			return get_objects(vIds, null);
		}

		public override AttrVector get_objects()
		{ 
			return get_objects(0, null, null);
		}

		public override AttrVector get_objects(AttrCndFilter cnd)
		{ 
			return get_objects(0, null, cnd);
		}

		/// <summary>
		/// Example: get_objects(gf) becomes get_objects(0, gf, null), and get_objects(5, cnd)
		/// becomes get_objects(5, null, cnd).
		/// </summary>
		public override AttrVector get_objects(AttrGetFilter gf)
		{ 
			return get_objects(0, gf, null);
		}

		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd)
		{ 
			return get_objects(0, gf, cnd);
		}

		public override AttrVector get_objects(int count)
		{ 
			return get_objects(count, null, null);
		}

		public override AttrVector get_objects(int count, AttrCndFilter cnd)
		{ 
			return get_objects(count, null, cnd);
		}

		public override AttrVector get_objects(int count, AttrGetFilter gf)
		{ 
			return get_objects(count, gf, null);
		}

		/// <summary>
		/// Forwards to the two-argument get_object with a null second argument.
		/// </summary>
		public override AttrObject get_object(object id)
		{ 
			return get_object(id, null);
		}

		/// <summary>
		/// The paging overloads pass pre_id and count through unchanged and fill gf and cnd with
		/// null when omitted. For example, get_next_objects(id, 10, cnd) becomes
		/// get_next_objects(id, 10, null, cnd).
		/// </summary>
		public override AttrVector get_next_objects(object pre_id, int count)
		{ 
			return get_next_objects(pre_id, count, null, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd)
		{ 
			return get_next_objects(pre_id, count, null, cnd);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf)
		{ 
			return get_next_objects(pre_id, count, gf, null);
		}

		public override ISBIndex create_index(int pt)
		{ 
			// Short forms default to ascending order, no string sort and SCM.NONE, then
			// forward to the four-argument create_index.
			return create_index(pt, SORT.ASC, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so)
		{
			return create_index(pt, so, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort)
		{
			return create_index(pt, so, use_string_sort, SCM.NONE);
		}

		/// <summary>
		/// Enumeration goes through an SBEnumerator built on this wrapper.
		/// </summary>
		public override System.Collections.IEnumerator GetEnumerator()
		{ 
			return new SBEnumerator(this);
		}

		/// <summary>
		/// The finally block makes base.Dispose(disposing) run even if jmk throws. That exception
		/// still propagates after the base call returns.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				jmk();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}

	public abstract partial class SharedBufferFilter : SBFilter
	{
		/// <summary>
		/// Same layout as GenericSharedBuffer, except that _sb points at a Tools.QuickZone.
		/// </summary>
		private readonly Dictionary<int, Tools.RefCountedObject> _ncmap;
		protected unsafe Tools.QuickZone* _sb;
		protected Server _srv;
		protected unsafe Tools.ApiServerHandle* _apSrv;
		protected unsafe Tools.ParentBufferHandle* _sbParent;

		public override Server GetServer()
		{
			return _srv;
		}

		/// <summary>
		/// Default registration mode is SBNMode.ID with a null third argument, as in the other
		/// wrappers.
		/// </summary>
		public override void add_nc(ISBNotify nc)
		{
			add_nc(nc, SBNMode.ID, null);
		}

		public override void add_nc(ISBNotify nc, SBNMode mode)
		{
			add_nc(nc, mode, null);
		}

		/// <summary>
		/// Uses the same defaults as GenericSharedBuffer: null extra argument, count 0, null for a
		/// missing gf or cnd.
		/// </summary>
		public override AttrVector get_objects(SharedBuffer sb)
		{
			return get_objects(sb, null);
		}

		public override AttrVector get_objects(AttrVector vIds)
		{ 
			return get_objects(vIds, null);
		}

		public override AttrVector get_objects()
		{ 
			return get_objects(0, null, null);
		}

		public override AttrVector get_objects(AttrCndFilter cnd)
		{ 
			return get_objects(0, null, cnd);
		}

		public override AttrVector get_objects(AttrGetFilter gf)
		{ 
			return get_objects(0, gf, null);
		}

		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd)
		{ 
			return get_objects(0, gf, cnd);
		}

		public override AttrVector get_objects(int count)
		{ 
			return get_objects(count, null, null);
		}

		public override AttrVector get_objects(int count, AttrCndFilter cnd)
		{ 
			return get_objects(count, null, cnd);
		}

		public override AttrVector get_objects(int count, AttrGetFilter gf)
		{ 
			return get_objects(count, gf, null);
		}

		public override AttrObject get_object(object id)
		{ 
			return get_object(id, null);
		}

		/// <summary>
		/// Omitted gf and cnd become null; pre_id and count pass through as given.
		/// </summary>
		public override AttrVector get_next_objects(object pre_id, int count)
		{ 
			return get_next_objects(pre_id, count, null, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd)
		{ 
			return get_next_objects(pre_id, count, null, cnd);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf)
		{ 
			return get_next_objects(pre_id, count, gf, null);
		}

		public override ISBIndex create_index(int pt)
		{ 
			return create_index(pt, SORT.ASC, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so)
		{
			return create_index(pt, so, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort)
		{
			return create_index(pt, so, use_string_sort, SCM.NONE);
		}

		public override System.Collections.IEnumerator GetEnumerator()
		{ 
			return new SBEnumerator(this);
		}

		/// <summary>
		/// jnw runs first. base.Dispose(disposing) follows in the finally block even if jnw throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				jnw();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}

	public abstract partial class SharedBufferIndexBase : SBIndex
	{
		private readonly Dictionary<int, Tools.RefCountedObject> _ncmap;
		/// <summary>
		/// Here _sb is a NativeSharedBufferIndex pointer. The other fields match the remaining
		/// wrappers.
		/// </summary>
		protected unsafe Tools.NativeSharedBufferIndex* _sb;
		protected Server _srv;
		protected unsafe Tools.ApiServerHandle* _apSrv;
		protected unsafe Tools.ParentBufferHandle* _sbParent;

		public override Server GetServer()
		{
			return _srv;
		}

		public override void add_nc(ISBNotify nc)
		{
			add_nc(nc, SBNMode.ID, null);
		}

		public override void add_nc(ISBNotify nc, SBNMode mode)
		{
			add_nc(nc, mode, null);
		}

		/// <summary>
		/// Forwards with null as the second argument, like the other wrappers.
		/// </summary>
		public override AttrVector get_objects(SharedBuffer sb)
		{ 
			return get_objects(sb, null);
		}

		public override AttrVector get_objects(AttrVector vIds)
		{ 
			return get_objects(vIds, null); 
		}

		public override AttrVector get_objects()
		{ 
			return get_objects(0, null, null);
		}

		public override AttrVector get_objects(AttrCndFilter cnd)
		{ 
			return get_objects(0, null, cnd);
		}

		public override AttrVector get_objects(AttrGetFilter gf)
		{ 
			return get_objects(0, gf, null);
		}

		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd)
		{ 
			return get_objects(0, gf, cnd);
		}

		/// <summary>
		/// A count given alone is kept, and both filters become null: get_objects(20) becomes
		/// get_objects(20, null, null).
		/// </summary>
		public override AttrVector get_objects(int count)
		{ 
			return get_objects(count, null, null);
		}

		public override AttrVector get_objects(int count, AttrCndFilter cnd)
		{ 
			return get_objects(count, null, cnd);
		}

		public override AttrVector get_objects(int count, AttrGetFilter gf)
		{ 
			return get_objects(count, gf, null);
		}

		public override AttrObject get_object(object id)
		{
			return get_object(id, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count)
		{ 
			return get_next_objects(pre_id, count, null, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd)
		{
			return get_next_objects(pre_id, count, null, cnd);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf)
		{ 
			return get_next_objects(pre_id, count, gf, null);
		}

		public override ISBIndex create_index(int pt)
		{ 
			return create_index(pt, SORT.ASC, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so)
		{ 
			return create_index(pt, so, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort)
		{ 
			return create_index(pt, so, use_string_sort, SCM.NONE);
		}

		public override System.Collections.IEnumerator GetEnumerator()
		{ 
			return new SBEnumerator(this);
		}

		/// <summary>
		/// jny runs first, and base.Dispose(disposing) runs in the finally block whether or not it
		/// throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				jny();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}

	/// <summary>
	/// Read-only IList view over a SharedBufferIndexBase. Its find, object_at, get_objects_at and
	/// get_ids_at overloads fill in omitted arguments, and the collection members map onto size,
	/// object_at and object_pos.
	/// </summary>
	public abstract class SharedBufferIndexList : SharedBufferIndexBase, ISBIndex
	{
		/// <summary>
		/// The find overloads pass null as the last argument. The forms taking find_pos return a
		/// single AttrObject; the others return an AttrVector.
		/// </summary>
		public override AttrVector find(AttrObject val)
		{ 
			return find(val, null);
		}

		public override AttrVector find(object val)
		{ 
			return find(val, null);
		}

		public override AttrObject find(AttrObject obj, bool find_pos)
		{ 
			return find(obj, find_pos, null);
		}

		public override AttrObject find(object val, bool find_pos)
		{ 
			return find(val, find_pos, null); 
		}

		/// <summary>
		/// object_at(pos, null) also serves the indexer getter below.
		/// </summary>
		public override AttrObject object_at(int pos)
		{ 
			return object_at(pos, null);
		}

		/// <summary>
		/// get_objects_at fills a missing pos and count with 0 and the last argument with null. For
		/// example, get_objects_at(5) becomes get_objects_at(5, 0, null).
		/// </summary>
		public override AttrVector get_objects_at()
		{ 
			return get_objects_at(0, 0, null);
		}

		public override AttrVector get_objects_at(int pos)
		{ 
			return get_objects_at(pos, 0, null);
		}

		public override AttrVector get_objects_at(int pos, int count)
		{ 
			return get_objects_at(pos, count, null);
		}

		/// <summary>
		/// get_ids_at takes no third argument; a missing pos or count becomes 0.
		/// </summary>
		public override AttrVector get_ids_at()
		{ 
			return get_ids_at(0, 0);
		}

		public override AttrVector get_ids_at(int pos)
		{ 
			return get_ids_at(pos, 0);
		}

		/// <summary>
		/// Replaces the SBEnumerator inherited from SharedBufferIndexBase with SBIndexEnum.
		/// </summary>
		public override System.Collections.IEnumerator GetEnumerator()
		{ 
			return new SBIndexEnum(this);
		}

		// inherited from System.Collections.ICollection

		public override int Count
		{
			// Count is not cached: each read calls size().
			get
			{ 
				return size();
			}
		}

		public override bool IsSynchronized
		{
			get
			{ 
				return true;
			}
		}

		/// <summary>
		/// SyncRoot returns null, so this list gives callers no object to lock on.
		/// </summary>
		public override object SyncRoot
		{
			get
			{ 
				return null;
			}
		}

		public override void CopyTo(System.Array arr, int index)
		{
			// Gets all objects through the parameterless get_objects, which SharedBufferIndexBase
			// turns into get_objects(0, null, null), then copies that vector into arr starting at
			// index.
			AttrVector _Av = get_objects();

			_Av.CopyTo(arr, index);
		}

		// inherited from System.Collections.IList
	
		public override bool IsFixedSize
		{
			// Reports a size that is not fixed, while IsReadOnly is true and every mutator below
			// throws NotSupportedException.
			get
			{
				return false;
			}
		}

		public override bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		public override object this[int index]
		{
			get
			{
				// Reads go to object_at(index), which forwards to object_at(index, null).
				// Assignment always throws.
				return object_at(index);
			}
			set
			{ 
				throw new System.NotSupportedException("NMDB::ISBIndexRemote<struct CINEMA::SBIndex,class NMDB::SBIndex>::default::set");
			}
		}

		/// <summary>
		/// Add, Clear, Insert, Remove and RemoveAt all throw NotSupportedException, each with a
		/// message naming the operation.
		/// </summary>
		public override int Add(object value)
		{ 
			throw new System.NotSupportedException("NMDB::ISBIndexRemote<struct CINEMA::SBIndex,class NMDB::SBIndex>::Add");
		}

		public override void Clear()
		{ 
			throw new System.NotSupportedException("NMDB::ISBIndexRemote<struct CINEMA::SBIndex,class NMDB::SBIndex>::Clear");
		}

		public override int IndexOf(object value)
		{ 
			try
			{
			  // An AttrObject is looked up by its Id. Any other type makes the cast throw
			  // InvalidCastException, and the raw value is then passed to object_pos as the id.
			  return object_pos(((AttrObject)value).Id);
			}
			catch (System.InvalidCastException)
			{
			  // An InvalidCastException raised inside object_pos itself is caught here too, so
			  // that lookup is repeated with value. A null value casts without error, then fails
			  // on .Id with a NullReferenceException that is not caught.
			  return object_pos(value);
			}
		}

		public override void Insert(int index, object value)
		{ 
			throw new System.NotSupportedException("NMDB::ISBIndexRemote<struct CINEMA::SBIndex,class NMDB::SBIndex>::Insert");
		}

		public override void Remove(object value)
		{ 
			throw new System.NotSupportedException("NMDB::ISBIndexRemote<struct CINEMA::SBIndex,class NMDB::SBIndex>::Remove");
		}

		public override void RemoveAt(int index) 
		{ 
			throw new System.NotSupportedException("NMDB::ISBIndexRemote<struct CINEMA::SBIndex,class NMDB::SBIndex>::RemoveAt");
		}
	}

	public abstract partial class SharedObjectBufferBase : SharedObjectBuffer
	{
		private readonly Dictionary<int, Tools.RefCountedObject> _ncmap;
		/// <summary>
		/// NativeSharedObjectBuffer pointer. The layout and forwarding otherwise match the other
		/// wrappers.
		/// </summary>
		protected unsafe Tools.NativeSharedObjectBuffer* _sb;
		protected Server _srv;
		protected unsafe Tools.ApiServerHandle* _apSrv;
		protected unsafe Tools.ParentBufferHandle* _sbParent;

		public override Server GetServer()
		{
			return _srv;
		}

		public override void add_nc(ISBNotify nc)
		{
			add_nc(nc, SBNMode.ID, null);
		}

		public override void add_nc(ISBNotify nc, SBNMode mode)
		{ 
			add_nc(nc, mode, null);
		}

		/// <summary>
		/// Null second argument, as in every wrapper's SharedBuffer overload.
		/// </summary>
		public override AttrVector get_objects(SharedBuffer sb)
		{ 
			return get_objects(sb, null);
		}

		public override AttrVector get_objects(AttrVector vIds)
		{ 
			return get_objects(vIds, null);
		}

		public override AttrVector get_objects()
		{ 
			return get_objects(0, null, null);
		}

		public override AttrVector get_objects(AttrCndFilter cnd)
		{ 
			return get_objects(0, null, cnd);
		}

		public override AttrVector get_objects(AttrGetFilter gf)
		{ 
			return get_objects(0, gf, null);
		}

		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd)
		{ 
			return get_objects(0, gf, cnd);
		}

		public override AttrVector get_objects(int count)
		{ 
			return get_objects(count, null, null);
		}

		public override AttrVector get_objects(int count, AttrCndFilter cnd)
		{ 
			return get_objects(count, null, cnd);
		}

		public override AttrVector get_objects(int count, AttrGetFilter gf)
		{ 
			return get_objects(count, gf, null);
		}

		public override AttrObject get_object(object id)
		{ 
			return get_object(id, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count)
		{ 
			return get_next_objects(pre_id, count, null, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd)
		{
			return get_next_objects(pre_id, count, null, cnd);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf)
		{
			return get_next_objects(pre_id, count, gf, null);
		}

		/// <summary>
		/// Default index: SORT.ASC, no string sort, SCM.NONE.
		/// </summary>
		public override ISBIndex create_index(int pt)
		{ 
			return create_index(pt, SORT.ASC, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so)
		{ 
			return create_index(pt, so, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort)
		{ 
			return create_index(pt, so, use_string_sort, SCM.NONE);
		}

		public override System.Collections.IEnumerator GetEnumerator()
		{
			return new SBEnumerator(this);
		}

		/// <summary>
		/// joj runs first, and the base Dispose runs in the finally block even if joj throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				joj();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}

	public abstract partial class SharedObjectIndexBase : SharedObjectIndex
	{
		private readonly Dictionary<int, Tools.RefCountedObject> _ncmap;
		/// <summary>
		/// NativeSharedObjectIndex pointer. The server and handle fields match the other wrappers.
		/// </summary>
		protected unsafe Tools.NativeSharedObjectIndex* _sb;
		protected Server _srv;
		protected unsafe Tools.ApiServerHandle* _apSrv;
		protected unsafe Tools.ParentBufferHandle* _sbParent;

		public override Server GetServer()
		{
			return _srv;
		}

		public override void add_nc(ISBNotify nc)
		{ 
			add_nc(nc, SBNMode.ID, null);
		}

		public override void add_nc(ISBNotify nc, SBNMode mode)
		{ 
			add_nc(nc, mode, null);
		}

		public override AttrVector get_objects(SharedBuffer sb)
		{ 
			return get_objects(sb, null);
		}

		public override AttrVector get_objects(AttrVector vIds)
		{ 
			return get_objects(vIds, null);
		}

		public override AttrVector get_objects()
		{ 
			return get_objects(0, null, null);
		}

		public override AttrVector get_objects(AttrCndFilter cnd)
		{ 
			return get_objects(0, null, cnd);
		}

		public override AttrVector get_objects(AttrGetFilter gf)
		{ 
			return get_objects(0, gf, null);
		}

		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd)
		{ 
			return get_objects(0, gf, cnd);
		}

		public override AttrVector get_objects(int count)
		{ 
			return get_objects(count, null, null);
		}

		public override AttrVector get_objects(int count, AttrCndFilter cnd)
		{ 
			return get_objects(count, null, cnd);
		}

		public override AttrVector get_objects(int count, AttrGetFilter gf)
		{ 
			return get_objects(count, gf, null);
		}

		/// <summary>
		/// Forwards to get_object(id, null).
		/// </summary>
		public override AttrObject get_object(object id)
		{ 
			return get_object(id, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count)
		{
			return get_next_objects(pre_id, count, null, null);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd)
		{ 
			return get_next_objects(pre_id, count, null, cnd);
		}

		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf)
		{ 
			return get_next_objects(pre_id, count, gf, null);
		}

		public override ISBIndex create_index(int pt)
		{ 
			return create_index(pt, SORT.ASC, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so)
		{ 
			return create_index(pt, so, false, SCM.NONE);
		}

		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort)
		{ 
			return create_index(pt, so, use_string_sort, SCM.NONE);
		}

		public override System.Collections.IEnumerator GetEnumerator()
		{
			return new SBEnumerator(this);
		}

		/// <summary>
		/// jol runs first, and the finally block still calls base.Dispose(disposing) if it throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				jol();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}

	/// <summary>
	/// Same read-only IList adapter as SharedBufferIndexList, but derived from
	/// SharedObjectIndexRemoteBase, so size, object_at, object_pos and get_objects resolve through
	/// that base.
	/// </summary>
	public abstract class SharedObjectIndexList : SharedObjectIndexRemoteBase
	{
		public override System.Collections.IEnumerator GetEnumerator()
		{ 
			return new SBIndexEnum(this); 
		}

		// inherited from System.Collections.ICollection

		public override int Count
		{
			get
			{ 
				// Each read of Count calls size() again.
				return size();
			}
		}

		public override bool IsSynchronized
		{
			get
			{ 
				return true;
			}
		}

		public override object SyncRoot
		{
			get
			{
				return null;
			}
		}

		public override void CopyTo(System.Array arr, int index)
		{
			// Copies whatever the parameterless get_objects returns into arr, starting at index.
			AttrVector _Av = get_objects();

			_Av.CopyTo(arr, index);
		}

		// inherited from System.Collections.IList

		public override bool IsFixedSize
		{
			get
			{
				return false; 
			}
		}

		public override bool IsReadOnly
		{
			get
			{
				return true;
			}
		}

		public override object this[int index]
		{
			get
			{
				// Reads use object_at(index); assignment throws NotSupportedException.
				return object_at(index);
			}
			set
			{ 
				throw new System.NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectIndex,class NMDB::SharedObjectIndex,class NMDB::SharedObjectBuffer>::default::set");
			}
		}

		/// <summary>
		/// Every mutator from here on throws NotSupportedException, leaving the list read-only.
		/// </summary>
		public override int Add(object value) 
		{ 
			throw new System.NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectIndex,class NMDB::SharedObjectIndex,class NMDB::SharedObjectBuffer>::Add");
		}

		public override void Clear()
		{ 
			throw new System.NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectIndex,class NMDB::SharedObjectIndex,class NMDB::SharedObjectBuffer>::Clear");
		}

		public override int IndexOf(object value)
		{ 
			try
			{
			  // An AttrObject is located by its Id. Other types fail the cast and fall through to
			  // the catch.
			  return object_pos(((AttrObject)value).Id);
			}
			catch (System.InvalidCastException)
			{
			  // The raw value is used as the id. A null value throws NullReferenceException on .Id
			  // above, which this catch does not handle.
			  return object_pos(value);
			}
		}

		public override void Insert(int index, object value) 
		{ 
			throw new System.NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectIndex,class NMDB::SharedObjectIndex,class NMDB::SharedObjectBuffer>::Insert");
		}

		public override void Remove(object value) 
		{ 
			throw new System.NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectIndex,class NMDB::SharedObjectIndex,class NMDB::SharedObjectBuffer>::Remove");
		}

		public override void RemoveAt(int index)
		{ 
			throw new System.NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectIndex,class NMDB::SharedObjectIndex,class NMDB::SharedObjectBuffer>::RemoveAt");
		}
	}
}
