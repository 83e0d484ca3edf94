using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NMDB
{
	/// <summary>
	/// Summary description for SharedObjectIndex.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SharedObjectIndex
	/// ***********************************************************************
	public abstract class SharedObjectIndex : SharedObjectBuffer , ISBIndex 
	{ 
		
		#region IList Members
		public abstract bool IsFixedSize
		{
			// The U1 marshalling makes this getter return a one-byte bool, matching a C++ bool,
			// instead of the default four-byte Win32 BOOL; removing it changes the native return
			// size.
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}
		public abstract bool IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}
		/// <summary>
		/// Abstract indexer; it is exposed under the default name Item, which
		/// SharedObjectFilterIndex names as its default member.
		/// </summary>
		public abstract Object this[int index]
		{
			get;
			set;
		}
		/// <summary>
		/// Returns an int as IList.Add does; implementers decide what it holds.
		/// </summary>
		public abstract int Add(object value);
		
		/// <summary>
		/// Clear and the removal members are declared for IList; implementers decide how they
		/// behave when IsReadOnly or IsFixedSize is true.
		/// </summary>
		public abstract void Clear();
		
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool Contains(object value);
		
		public abstract int IndexOf(object value);
		
		/// <summary>
		/// Position-based edits share the integer positions used by object_at and get_objects_at in
		/// this class.
		/// </summary>
		public abstract void Insert(int index, object value);
		
		public abstract void Remove(object value);
		
		public abstract void RemoveAt(int index);
		#endregion
		
		#region ICollection Members
		/// <summary>
		/// Element count for ICollection; size() on SharedBuffer is a separate member and
		/// implementers decide whether the two agree.
		/// </summary>
		public abstract int Count
		{
			get;
		}
		public abstract bool IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}
		/// <summary>
		/// Object to lock when synchronising access, as the ICollection pattern expects.
		/// </summary>
		public abstract Object SyncRoot
		{
			get;
		}
		/// <summary>
		/// Copies into arr starting at index; implementers decide how an undersized array is
		/// handled.
		/// </summary>
		public abstract void CopyTo(Array arr, int index);
		#endregion

		/// <summary>
		/// method: push_sort
		/// >void SharedObjectIndex::push_sort( int )
		///  __unmanaged
		/// </summary>
		public abstract void push_sort(int pt);

		/// <summary>
		/// method: push_sort
		/// >void SharedObjectIndex::push_sort( int , SORT )
		///  __unmanaged
		/// </summary>
		public abstract void push_sort(int pt, SORT so);

		/// <summary>
		/// method: push_sort
		/// </summary>
		public abstract void push_sort(int pt, SORT so, NMDB.NATIVE.SORT st);

		/// <summary>
		/// method: reset_sort
		/// >void SharedObjectIndex::reset_sort()
		///  __unmanaged
		/// </summary>
		public abstract void reset_sort();

		/// <summary>
		/// method: apply
		/// >void SharedObjectIndex::apply()
		///  __unmanaged
		/// </summary>
		public abstract void apply();

		/// <summary>
		/// method: locate
		/// >void SharedObjectIndex::locate( AttrObject& , const string& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject locate(string str);

		/// <summary>
		/// method: locate
		/// >void SharedObjectIndex::locate( AttrObject& , const string& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject locate(string str, AttrGetFilter gf);

		/// <summary>
		/// method: object_pos
		/// >int SharedObjectIndex::object_pos( ::AttrObject )
		///  __unmanaged
		/// </summary>
		public abstract int object_pos(object id);

		/// <summary>
		/// method: find
		/// >void SharedObjectIndex::find( AttrVector& , const ::AttrObject& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector find(AttrObject val);

		/// <summary>
		/// method: find
		/// >void SharedObjectIndex::find( AttrVector& , const ::AttrObject& , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector find(AttrObject val, AttrGetFilter gf);

		/// <summary>
		/// method: find
		/// >void SharedObjectIndex::find( AttrVector& , ::AttrObject )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector find(object val);

		/// <summary>
		/// method: find
		/// >void SharedObjectIndex::find( AttrVector& , ::AttrObject , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector find(object val, AttrGetFilter gf);

		/// <summary>
		/// method: find
		/// >void SharedObjectIndex::find( AttrObject& , const ::AttrObject& , bool )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject find(AttrObject obj, [MarshalAs(UnmanagedType.U1)] bool find_pos);

		/// <summary>
		/// method: find
		/// >void SharedObjectIndex::find( AttrObject& , const ::AttrObject& , bool , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject find(AttrObject obj, [MarshalAs(UnmanagedType.U1)] bool find_pos, AttrGetFilter gf);

		/// <summary>
		/// method: find
		/// >void SharedObjectIndex::find( AttrObject& , ::AttrObject , bool )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject find(object val, [MarshalAs(UnmanagedType.U1)] bool find_pos);

		/// <summary>
		/// method: find
		/// >void SharedObjectIndex::find( AttrObject& , ::AttrObject , bool , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject find(object val, [MarshalAs(UnmanagedType.U1)] bool find_pos, AttrGetFilter gf);

		/// <summary>
		/// method: object_at
		/// >void SharedObjectIndex::object_at( AttrObject& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject object_at(int pos);

		/// <summary>
		/// method: object_at
		/// >void SharedObjectIndex::object_at( AttrObject& , int , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrObject object_at(int pos, AttrGetFilter gf);

		/// <summary>
		/// method: get_objects_at
		/// >void SharedObjectIndex::get_objects_at( AttrVector& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector get_objects_at();

		/// <summary>
		/// method: get_objects_at
		/// >void SharedObjectIndex::get_objects_at( AttrVector& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector get_objects_at(int pos);

		/// <summary>
		/// method: get_objects_at
		/// >void SharedObjectIndex::get_objects_at( AttrVector& , int , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector get_objects_at(int pos, int count);

		/// <summary>
		/// method: get_objects_at
		/// >void SharedObjectIndex::get_objects_at( AttrVector& , int , int , const ::AttrGetFilter& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector get_objects_at(int pos, int count, AttrGetFilter gf);

		/// <summary>
		/// method: get_ids_at
		/// >void SharedObjectIndex::get_ids_at( AttrVector& )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector get_ids_at();

		/// <summary>
		/// method: get_ids_at
		/// >void SharedObjectIndex::get_ids_at( AttrVector& , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector get_ids_at(int pos);

		/// <summary>
		/// method: get_ids_at
		/// >void SharedObjectIndex::get_ids_at( AttrVector& , int , int )
		///  __unmanaged
		/// </summary>
		public abstract AttrVector get_ids_at(int pos, int count);

		/// <summary>
		/// method: get_id_at
		/// >AttrObject SharedObjectIndex::get_id_at( int )
		///  __unmanaged
		/// </summary>
		public abstract object get_id_at(int pos);
	} // class SharedObjectIndex

	/// <summary>
	/// Summary description for SharedBuffer.
	/// </summary>
	/// ***********************************************************************
	/// C++ Name	: SharedBuffer
	/// ***********************************************************************
	public interface SharedBuffer : IEnumerable , IDisposable
	{ 
		#region member function import
		/// <summary>
		/// Takes a raw pointer, so implementers and callers must compile with unsafe code enabled;
		/// the memory behind the pointer is not managed by the runtime.
		/// </summary>
		unsafe void GetAp(void* ap);
		Server GetServer();
		/// <summary>
		/// Registration overloads add a notification sink; the shorter forms take fewer arguments
		/// where a mode or a get filter is not given.
		/// </summary>
		void add_nc(ISBNotify nc);
		void add_nc(ISBNotify nc, SBNMode mode);
		void add_nc(ISBNotify nc, SBNMode mode, AttrGetFilter gf);
		/// <summary>
		/// Removes a sink added through any add_nc overload; pass the same ISBNotify instance that
		/// was registered.
		/// </summary>
		void rem_nc(ISBNotify nc);
		int size();
		/// <summary>
		/// Marshalled as a one-byte bool to match the C++ bool result; keep the attribute if this
		/// is ever re-declared or overridden.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool empty();
		/// <summary>
		/// Overloads differ by source: another SharedBuffer, an explicit id vector, or the whole
		/// buffer, each with an optional get filter.
		/// </summary>
		AttrVector get_objects(SharedBuffer sb, AttrGetFilter gf);
		AttrVector get_objects(SharedBuffer sb);
		AttrVector get_objects(AttrVector vIds, AttrGetFilter gf);
		AttrVector get_objects(AttrVector vIds);
		AttrVector get_objects();
		AttrVector get_objects(AttrCndFilter cnd);
		AttrVector get_objects(AttrGetFilter gf);
		AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd);
		/// <summary>
		/// Count-limited reads; these take no starting id, unlike get_next_objects.
		/// </summary>
		AttrVector get_objects(int count);
		AttrVector get_objects(int count, AttrCndFilter cnd);
		AttrVector get_objects(int count, AttrGetFilter gf);
		AttrVector get_objects(int count, AttrGetFilter gf, AttrCndFilter cnd);
		/// <summary>
		/// Single-object lookup by id, returning an AttrObject rather than a vector.
		/// </summary>
		AttrObject get_object(object id);
		AttrObject get_object(object id, AttrGetFilter gf);
		/// <summary>
		/// Paging entry point: pre_id names the object the next page follows, and count bounds how
		/// many objects come back, optionally narrowed by a get filter, a condition filter or both.
		/// </summary>
		AttrVector get_next_objects(object pre_id, int count);
		AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd);
		AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf);
		AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf, AttrCndFilter cnd);
		AttrVector get_ids();
		void sync();
		/// <summary>
		/// Returns a new SharedBuffer restricted by the condition filter, so the result supports
		/// this same contract.
		/// </summary>
		SharedBuffer create_filter(AttrCndFilter cnd);
		/// <summary>
		/// Index creation either takes a full sort list or a single sort key with optional order,
		/// string-sort flag and case mode; the result is an ISBIndex.
		/// </summary>
		ISBIndex create_index(SortListEx sl);
		ISBIndex create_index(int pt);
		ISBIndex create_index(int pt, SORT so);
		/// <summary>
		/// The bool flag is passed as a single byte to match the native signature; a default
		/// four-byte marshal would not match the native parameter.
		/// </summary>
		ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort);
		ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort, SCM string_sort_case_mode);
		#endregion
	}

	/// <summary>
	/// Summary description for SharedObjectFilter.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SharedObjectFilter
	/// ***********************************************************************
	public abstract class SharedObjectFilter : SharedObjectBuffer 
	{ 
		/// <summary>
		/// method: set_filter
		/// >void SharedObjectFilter::set_filter( const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract void set_filter(AttrCndFilter cnd);

		/// <summary>
		/// method: reset_filter
		/// >void SharedObjectFilter::reset_filter()
		///  __unmanaged
		/// </summary>
		public abstract void reset_filter();

		/// <summary>
		/// method: apply
		/// >void SharedObjectFilter::apply()
		///  __unmanaged
		/// </summary>
		public abstract void apply();
	} // class SharedObjectFilter

	/// <summary>
	/// Summary description for SharedObjectFilterIndex.
	/// </summary>
	/// 
	/// ***********************************************************************
	/// C++ Name	: SharedObjectFilterIndex
	/// ***********************************************************************
	[DefaultMember( "Item" )]
	public abstract class SharedObjectFilterIndex : SharedObjectIndex 
	{ 
		/// <summary>
		/// method: set_filter
		/// >void SharedObjectFilterIndex::set_filter( const ::AttrCndFilter& )
		///  __unmanaged
		/// </summary>
		public abstract void set_filter(AttrCndFilter cnd);

		/// <summary>
		/// method: reset_filter
		/// >void SharedObjectFilterIndex::reset_filter()
		///  __unmanaged
		/// </summary>
		public abstract void reset_filter();
	} // class SharedObjectFilterIndex
}
