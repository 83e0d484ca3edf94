using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace NMDB {
	/// <summary>
	/// CinemaSBNotify_data_s を、Managed アプリケーションから使えるように
	/// 拡張するクラスです。
	/// </summary>
	[Serializable]
	public unsafe class CinemaSBNotifyCallback {
		public CinemaSBNotifyCallback(CinemaSBNotifyDataHolder* parent) {
			_parent = parent;
			}
		private CinemaSBNotifyDataHolder* _parent;
		}

	//=======================================================================================================================
	public unsafe partial class SBEnumerator : IEnumerator {

		//-------------------------------------------
		public SBEnumerator(SharedBuffer sb) {
			_sb = sb;
			// Reset clears Current, so Current is null until the enumerator has advanced.
			Reset();
			}

		//-------------------------------------------
		public virtual object Current {
			get {
				return _curr;
				}
			}

		//-------------------------------------------
		public virtual void Reset() {
			_curr = null;
			}

		//-------------------------------------------
		SharedBuffer _sb;
		AttrObject _curr;
		}

	//=======================================================================================================================
	public unsafe abstract partial class SharedBufferImpl : SharedBufferBaseImpl {
		/// <summary>Implements <see cref="SharedBufferBaseImpl.GetAp" />.</summary>
		public override void GetAp(void* ap) {
			// Copies the native access point of this buffer into the caller-supplied structure,
			// which must point at a Tools.NativeAccessPoint.
			NativeMethods.CopyAccessPoint(((Tools.NativeAccessPoint*) ap), ((Tools.NativeAccessPoint*) _sb));
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.GetServer" />.</summary>
		public override Server GetServer() {
			return _srv;
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.add_nc(ISBNotify)" />.</summary>
		public override void add_nc(ISBNotify nc) {
			// With no mode given, notifications default to SBNMode.ID.
			add_nc(nc, SBNMode.ID, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.add_nc(ISBNotify,SBNMode)" />.</summary>
		public override void add_nc(ISBNotify nc, SBNMode mode) {
			add_nc(nc, mode, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects(SharedBuffer)" />.</summary>
		public override AttrVector get_objects(SharedBuffer sb) {
			return get_objects(sb, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects(AttrVector)" />.</summary>
		public override AttrVector get_objects(AttrVector vIds) {
			return get_objects(vIds, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects()" />.</summary>
		public override AttrVector get_objects() {
			// In these overloads a count of 0 is passed when the caller gave none, and a null
			// filter stands for "no filter".
			return get_objects(0, null, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects(AttrCndFilter)" />.</summary>
		public override AttrVector get_objects(AttrCndFilter cnd) {
			return get_objects(0, null, cnd);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects(AttrGetFilter)" />.</summary>
		public override AttrVector get_objects(AttrGetFilter gf) {
			return get_objects(0, gf, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects(AttrGetFilter,AttrCndFilter)" />.</summary>
		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd) {
			return get_objects(0, gf, cnd);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects(int)" />.</summary>
		public override AttrVector get_objects(int count) {
			return get_objects(count, null, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects(int,AttrCndFilter)" />.</summary>
		public override AttrVector get_objects(int count, AttrCndFilter cnd) {
			return get_objects(count, null, cnd);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_objects(int,AttrGetFilter)" />.</summary>
		public override AttrVector get_objects(int count, AttrGetFilter gf) {
			return get_objects(count, gf, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_object(object)" />.</summary>
		public override AttrObject get_object(object id) {
			return get_object(id, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_next_objects(object,int)" />.</summary>
		public override AttrVector get_next_objects(object pre_id, int count) {
			return get_next_objects(pre_id, count, null, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_next_objects(object,int,AttrCndFilter)" />.</summary>
		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd) {
			return get_next_objects(pre_id, count, null, cnd);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.get_next_objects(object,int,AttrGetFilter)" />.</summary>
		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf) {
			return get_next_objects(pre_id, count, gf, null);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.create_index(int)" />.</summary>
		public override ISBIndex create_index(int pt) {
			// Unless the caller says otherwise, an index sorts ascending, does not use string
			// sorting and uses SCM.NONE.
			return create_index(pt, SORT.ASC, false, SCM.NONE);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.create_index(int,SORT)" />.</summary>
		public override ISBIndex create_index(int pt, SORT so) {
			return create_index(pt, so, false, SCM.NONE);
		}
		/// <summary>Implements <see cref="SharedBufferBaseImpl.create_index(int,SORT,bool)" />.</summary>
		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort) {
			return create_index(pt, so, use_string_sort, SCM.NONE);
		}
		/// <summary>Implements <see cref="System.Collections.IEnumerable.GetEnumerator" />.</summary>
		public override IEnumerator GetEnumerator() {
			// Enumeration runs over the buffer through SBEnumerator.
			return new SBEnumerator(this);
		}

		/// <summary>Releases the object's resources.</summary>
		/// <param name="b">"true" if called from "Dispose", "false" if called from the destructor.</param>
		protected override void Dispose(bool b) {
			// Both branches release native resources first. The finally block ensures the base
			// class is disposed even if that release throws, and the flag is passed on unchanged.
			if (b) {
				try {
					ReleaseNative();
				} finally {
					base.Dispose(true);
				}
			} else {
				try {
					ReleaseNative();
				} finally {
					base.Dispose(false);
				}
			}
		}
		readonly System.Collections.Generic.Dictionary<int, global::Tools.RefCountedObject> _ncmap;
		protected Tools.ParentBufferHandle* _sb;
		protected Server _srv;
		protected Tools.ApiServerHandle* _apSrv;
		protected Tools.ParentBufferHandle* _sbParent;
	}

	//=======================================================================================================================
	public unsafe partial class SBIndexEnum : IEnumerator {

		//-------------------------------------------
		public SBIndexEnum(ISBIndex sb) {
			_sb = sb;
			Reset();
			}

		//-------------------------------------------
		public virtual object Current {
			get {
				return _curr;
				}
			}

		//-------------------------------------------
		public virtual void Reset() {
			// The position starts at -1, before the first entry, and Current is null until the
			// enumerator moves.
			_pos = -1;
			_curr = null;
			}
		//-------------------------------------------
		private ISBIndex _sb;
		private int _pos;
		private AttrObject _curr;
		}
	//=======================================================================================================================
	[DefaultMember("Item")]
	public unsafe abstract partial class SBIndexBase : ISBIndexBaseImpl {
		/// <summary>Implements <see cref="ISBIndexBaseImpl.GetServer" />.</summary>
		public override Server GetServer() {
			return _srv;
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.add_nc(ISBNotify)" />.</summary>
		public override void add_nc(ISBNotify nc) {
			add_nc(nc, SBNMode.ID, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.add_nc(ISBNotify,SBNMode)" />.</summary>
		public override void add_nc(ISBNotify nc, SBNMode mode) {
			add_nc(nc, mode, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects(SharedBuffer)" />.</summary>
		public override AttrVector get_objects(SharedBuffer sb) {
			return get_objects(sb, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects(AttrVector)" />.</summary>
		public override AttrVector get_objects(AttrVector vIds) {
			return get_objects(vIds, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects()" />.</summary>
		public override AttrVector get_objects() {
			return get_objects(0, null, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects(AttrCndFilter)" />.</summary>
		public override AttrVector get_objects(AttrCndFilter cnd) {
			return get_objects(0, null, cnd);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects(AttrGetFilter)" />.</summary>
		public override AttrVector get_objects(AttrGetFilter gf) {
			return get_objects(0, gf, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects(AttrGetFilter,AttrCndFilter)" />.</summary>
		public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd) {
			return get_objects(0, gf, cnd);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects(int)" />.</summary>
		public override AttrVector get_objects(int count) {
			return get_objects(count, null, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects(int,AttrCndFilter)" />.</summary>
		public override AttrVector get_objects(int count, AttrCndFilter cnd) {
			return get_objects(count, null, cnd);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_objects(int,AttrGetFilter)" />.</summary>
		public override AttrVector get_objects(int count, AttrGetFilter gf) {
			return get_objects(count, gf, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_object(object)" />.</summary>
		public override AttrObject get_object(object id) {
			return get_object(id, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_next_objects(object,int)" />.</summary>
		public override AttrVector get_next_objects(object pre_id, int count) {
			return get_next_objects(pre_id, count, null, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_next_objects(object,int,AttrCndFilter)" />.</summary>
		public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd) {
			return get_next_objects(pre_id, count, null, cnd);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.get_next_objects(object,int,AttrGetFilter)" />.</summary>
		public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf) {
			return get_next_objects(pre_id, count, gf, null);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.create_index(int)" />.</summary>
		public override ISBIndex create_index(int pt) {
			return create_index(pt, SORT.ASC, false, SCM.NONE);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.create_index(int,SORT)" />.</summary>
		public override ISBIndex create_index(int pt, SORT so) {
			return create_index(pt, so, false, SCM.NONE);
		}
		/// <summary>Implements <see cref="ISBIndexBaseImpl.create_index(int,SORT,bool)" />.</summary>
		public override ISBIndex create_index(int pt, SORT so, bool use_string_sort) {
			return create_index(pt, so, use_string_sort, SCM.NONE);
		}
		/// <summary>Implements <see cref="System.Collections.IEnumerable.GetEnumerator" />.</summary>
		public override IEnumerator GetEnumerator() {
			// Indexes use SBEnumerator unless a subclass overrides this; SBIndexImpl swaps in
			// SBIndexEnum.
			return new SBEnumerator(this);
		}

		/// <summary>Releases the object's resources.</summary>
		/// <param name="b">"true" if called from "Dispose", "false" if called from the destructor.</param>
		protected override void Dispose(bool b) {
			// This follows the same order as the buffer: native release first, then the base
			// Dispose in a finally block.
			if (b) {
				try {
					ReleaseNative();
				} finally {
					base.Dispose(true);
				}
			} else {
				try {
					ReleaseNative();
				} finally {
					base.Dispose(false);
				}
			}
		}
		readonly System.Collections.Generic.Dictionary<int, global::Tools.RefCountedObject> _ncmap;
		protected Tools.PageMarker* _sb;
		protected Server _srv;
		protected Tools.ApiServerHandle* _apSrv;
		protected Tools.ParentBufferHandle* _sbParent;
	}

	//=======================================================================================================================
	public unsafe abstract class SBIndexImpl : SBIndexBase, ISBIndex {
		/// <summary>Implements <see cref="ISBIndex.find(AttrObject)" />.</summary>
		public override AttrVector find(AttrObject val) {
			return find(val, null);
		}
		/// <summary>Implements <see cref="ISBIndex.find(object)" />.</summary>
		public override AttrVector find(object val) {
			return find(val, null);
		}
		/// <summary>Implements <see cref="ISBIndex.find(AttrObject,bool)" />.</summary>
		public override AttrObject find(AttrObject obj, bool find_pos) {
			return find(obj, find_pos, null);
		}
		/// <summary>Implements <see cref="ISBIndex.find(object,bool)" />.</summary>
		public override AttrObject find(object val, bool find_pos) {
			return find(val, find_pos, null);
		}
		/// <summary>Implements <see cref="ISBIndex.object_at(int)" />.</summary>
		public override AttrObject object_at(int pos) {
			return object_at(pos, null);
		}
		/// <summary>Implements <see cref="ISBIndex.get_objects_at()" />.</summary>
		public override AttrVector get_objects_at() {
			// For the position-based overloads, a position of 0 and a count of 0 are the defaults
			// passed when the caller gives none.
			return get_objects_at(0, 0, null);
		}
		/// <summary>Implements <see cref="ISBIndex.get_objects_at(int)" />.</summary>
		public override AttrVector get_objects_at(int pos) {
			return get_objects_at(pos, 0, null);
		}
		/// <summary>Implements <see cref="ISBIndex.get_objects_at(int,int)" />.</summary>
		public override AttrVector get_objects_at(int pos, int count) {
			return get_objects_at(pos, count, null);
		}
		/// <summary>Implements <see cref="ISBIndex.get_ids_at()" />.</summary>
		public override AttrVector get_ids_at() {
			return get_ids_at(0, 0);
		}
		/// <summary>Implements <see cref="ISBIndex.get_ids_at(int)" />.</summary>
		public override AttrVector get_ids_at(int pos) {
			return get_ids_at(pos, 0);
		}
		/// <summary>Implements <see cref="System.Collections.IEnumerable.GetEnumerator" />.</summary>
		public override IEnumerator GetEnumerator() {
			return new SBIndexEnum(this);
		}
		/// <summary>Implements <see cref="System.Collections.ICollection.Count" />.</summary>
		public override int Count {
			// Count calls size() each time, so it follows the index's current size.
			get { return this.size(); }
		}
		/// <summary>Implements <see cref="System.Collections.ICollection.IsSynchronized" />.</summary>
		public override bool IsSynchronized {
			get { return true; }
		}
		/// <summary>Implements <see cref="System.Collections.ICollection.SyncRoot" />.</summary>
		public override object SyncRoot {
			get { return null; }
		}
		/// <summary>Implements <see cref="System.Collections.ICollection.CopyTo(Array,int)" />.</summary>
		public override void CopyTo(Array arr, int index) {
			// CopyTo fetches every object with the unfiltered get_objects() before copying, so it
			// reads the whole index on each call.
			this.get_objects().CopyTo(arr, index);
		}
		/// <summary>Implements <see cref="System.Collections.IList.IsFixedSize" />.</summary>
		public override bool IsFixedSize {
			get { return false; }
		}
		/// <summary>Implements <see cref="System.Collections.IList.IsReadOnly" />.</summary>
		public override bool IsReadOnly {
			get { return true; }
		}
		/// <summary>Implements <see cref="System.Collections.IList.this[int]" />.</summary>
		public override object this[int index] {
			// Reading by position goes through object_at with no filter; any write throws, since
			// the index is read-only through IList.
			get { return object_at(index); }
			set { throw new NotSupportedException("VELVENIA::ISBIndexRemote<struct CINEMA::ISBIndex,class VELVENIA::ISBIndexBaseImpl>::default::set"); }
		}
		/// <summary>Implements <see cref="System.Collections.IList.Add" />.</summary>
		public override int Add(object value) {
			throw new NotSupportedException("VELVENIA::ISBIndexRemote<struct CINEMA::ISBIndex,class VELVENIA::ISBIndexBaseImpl>::Add");
		}
		/// <summary>Implements <see cref="System.Collections.IList.Clear" />.</summary>
		public override void Clear() {
			throw new NotSupportedException("VELVENIA::ISBIndexRemote<struct CINEMA::ISBIndex,class VELVENIA::ISBIndexBaseImpl>::Clear");
		}
		/// <summary>Implements <see cref="System.Collections.IList.IndexOf" />.</summary>
		public override int IndexOf(object value) {
			// IndexOf accepts either a record, which is found by its Id, or a raw id value when
			// the cast fails.
			try {
				AttrObject v = (AttrObject)value;
				return object_pos(v.Id);
			} catch (InvalidCastException) {
				return object_pos(value);
			}
		}
		/// <summary>Implements <see cref="System.Collections.IList.Insert" />.</summary>
		public override void Insert(int index, object value) {
			throw new NotSupportedException("VELVENIA::ISBIndexRemote<struct CINEMA::ISBIndex,class VELVENIA::ISBIndexBaseImpl>::Insert");
		}
		/// <summary>Implements <see cref="System.Collections.IList.Remove" />.</summary>
		public override void Remove(object value) {
			throw new NotSupportedException("VELVENIA::ISBIndexRemote<struct CINEMA::ISBIndex,class VELVENIA::ISBIndexBaseImpl>::Remove");
		}
		/// <summary>Implements <see cref="System.Collections.IList.RemoveAt" />.</summary>
		public override void RemoveAt(int index) {
			throw new NotSupportedException("VELVENIA::ISBIndexRemote<struct CINEMA::ISBIndex,class VELVENIA::ISBIndexBaseImpl>::RemoveAt");
		}

	}
	//=======================================================================================================================

} // namespace SharedBufferAdapters
