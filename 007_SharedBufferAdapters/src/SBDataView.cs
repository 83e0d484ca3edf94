/*
 * Presents a SharedBuffer as a read-only, sorted and filterable IBindingListView. The view holds
 * one ISBIndex, created from the current filter buffer and sort list, and registers itself with
 * that index to receive ISBNotify callbacks. Items are read through the index, run through every
 * registered transform and then through WrapObject. Any filter or sort change detaches the old
 * index, builds a new one and raises a Reset ListChanged event. A failing index call triggers
 * check_connection, which drops the buffer, filter and index when the buffer no longer answers,
 * and then rethrows.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
namespace NMDB {
	public abstract partial class SBDataView : IBindingListView, ISBNotify {
		//--------------------------------
		//---- Constructor
		//--------------------------------
		public SBDataView(SharedBuffer sb, AttrGetFilter gf) {	SharedBuffer = sb;GetFilter2 = gf;	_mTrans = null;	Initialize();}
		/// <summary>
		/// SharedBuffer must be assigned before Initialize, which builds the first index from it.
		/// </summary>
		public SBDataView(SharedBuffer sb) { SharedBuffer = sb; _mTrans = null;GetFilter2 = new AttrGetFilter(); Initialize();}
		//--------------------------------
		//---- Properties
		//--------------------------------
		public SCM DefaultSortMode{set{_scmDefault = value;}get{return _scmDefault;}}
		public int SortProp	{	get	{	return _main_sort_prop;	}}
		public virtual object WrapObject(AttrObject obj){ return obj;}
		public bool ForceIXPos{set{_bForceIXPos=value;}get{	return _bForceIXPos;	}}
		public ISBIndex Index{get{return index;}}
		/// <summary>
		/// Returns a clone, so callers cannot change the filter the view keeps.
		/// </summary>
		public AttrGetFilter GetFilter{	get	{return (AttrGetFilter)GetFilter2.Clone();	}	}
		//--------------------------------
		//---- Common
		//--------------------------------
		public virtual IEnumerator GetEnumerator() {return new SBDataViewEnum(this);}
		/// <summary>
		/// Comes from a cached size that is set when the index is built and raised by notify_add,
		/// not from a fresh index query.
		/// </summary>
		public virtual int Count { get { return _size; } }
		public virtual bool IsSynchronized { get { return false; } }
		public virtual object SyncRoot{get{ return this;}}
		/// <summary>
		/// Writes items starting at the given array offset, each one transformed and wrapped like
		/// the indexer's result; with no index nothing is copied.
		/// </summary>
		public virtual void CopyTo(System.Array arr,int index) {
			if(this.index!=null){
				try {
					AttrVector data = this.index.get_objects();
					int i = index;
					foreach(object obj in data)
						arr.SetValue(WrapObject(RaiseTransform((AttrObject)obj)),i++);
				}catch(Exception) {check_connection();	throw ;}
			}
		}
		//--------------------------------
		//---- IList
		//--------------------------------
		public virtual bool IsFixedSize { get { return false; } }
		public virtual bool IsReadOnly { get { return true; } }
		/// <summary>
		/// The getter fetches by sorted position, transforms in place, then wraps; the setter
		/// always throws because the view is read-only.
		/// </summary>
		public object this[int index] { get { try { return WrapObject(RaiseTransform(this.index.object_at(index))); } catch (Exception) { check_connection(); throw; } } set { throw new NotSupportedException("VELVENIA::SBDataView::default::set"); } }
		public virtual int Add(object value) { throw new NotSupportedException("VELVENIA::SBDataView::Add"); }
		public virtual void Clear() { throw new NotSupportedException("VELVENIA::SBDataView::Clear"); }
		public virtual bool Contains(object value) {
			if (index == null) return false;
			try {
				return index.Contains(value);
			} catch (Exception) { check_connection(); throw; }
		}
		public virtual int IndexOf(object value) {
			if (index == null) return 0;
			try {
				return index.IndexOf(value);
			}catch (Exception) {
				check_connection(); throw;
			}
		}
		public virtual void Insert(int index,object value) {
			throw new NotSupportedException("VELVENIA::SBDataView::Insert");
		}
		public virtual void Remove(object value) { throw new NotSupportedException("VELVENIA::SBDataView::Remove"); }
		public virtual void RemoveAt(int index) { throw new NotSupportedException("VELVENIA::SBDataView::RemoveAt"); }
		//--------------------------------
		//---- IBindingList
		//--------------------------------
		public virtual bool AllowEdit { get { return false; } }
		public virtual bool AllowNew { get { return false; } }
		public virtual bool AllowRemove { get { return false; } }
		public virtual bool IsSorted { get { return true; } }
		public virtual ListSortDirection SortDirection{get{return _main_sort_dir;}}
		public virtual bool SupportsChangeNotification { get { return true; } }
		public virtual bool SupportsSearching { get { return true; } }
		public virtual bool SupportsSorting { get { return true; } }
		public virtual object AddNew() { throw new NotSupportedException("VELVENIA::SBDataView::AddNew"); }
		/// <summary>
		/// Each description is mapped to a property number by the subclass, keeping the
		/// collection's order, so the first description becomes the primary sort key.
		/// </summary>
		public virtual void ApplySort(ListSortDescriptionCollection sorts) {
			_sort_descr = sorts;
			SortPart[] prs = new SortPart[sorts.Count];
			int i = 0;
			foreach(ListSortDescription ds in sorts){
				int pt = PropertyDescriptorToPt(ds.PropertyDescriptor);
				prs[i] = new SortPart(pt, ds.SortDirection);
				++i;
			}
			SortTo(prs);
		}
		public virtual void RemoveSort() {}
		public virtual event ListChangedEventHandler ListChanged;
		protected virtual void raise_ListChanged(object value0,ListChangedEventArgs value1){
			if(ListChanged!=null)
				ListChanged(value0,value1);
		}
		//--------------------------------
		//---- IBindingListView
		//--------------------------------
		public virtual ListSortDescriptionCollection SortDescriptions{get{return _sort_descr;}}
		public virtual bool SupportsAdvancedSorting { get { return true; } }
		public virtual bool SupportsFiltering { get { return true; } }
		public virtual void RemoveFilter() { }
		//--------------------------------
		//---- ISBNotify
		//--------------------------------
		public virtual void notify_add(AttrVector vData){
			// A single added object is positioned in the index so the caches are cleared only when
			// needed; if positioning throws, the general path below is used instead.
			if (vData.size() == 1)
				try {
					int prev = index.object_pos(vData[0]);
					try{	Monitor.Enter(_mBuff);
						_size += vData.size();
						if (_mIdPos.Count == 0) return;
						// The cache is dropped when the new object lands before the highest cached
						// position, because the cached entries after it shift. Example: cached
						// positions 0..49 and a new object at 10 give 10 < 49, so the caches are
						// cleared; at 60 they are kept.
						if (prev < _mBuff.Keys[_mBuff.Count - 1]){_mIdPos.Clear();	_mBuff.Clear();	}
					}	finally {	Monitor.Exit(_mBuff);}
					return;
				}catch (Exception){}
			// Multi-object adds always clear any non-empty cache, since positions of several
			// entries may have moved.
			try{Monitor.Enter(_mBuff);
				_size += vData.size();
				if (_mIdPos.Count == 0) return;	_mIdPos.Clear();	_mBuff.Clear();
			}	finally {Monitor.Exit(_mBuff);}
		}
		//--------------------------------
		//---- Common
		//--------------------------------
		public void ApplyFilter(AttrCndFilter cnd, object param){
			// The old index is unregistered first so it stops sending notifications to this view.
			if (index != null) { index.rem_nc(this); index = null; }
			if (param == null)	sharedFilter = SharedBuffer.create_filter(cnd);
			else{
				// Requires SharedBuffer to be a SharedObjectBuffer; otherwise the cast yields null
				// and the call throws.
				SharedObjectBuffer sob = (SharedBuffer as SharedObjectBuffer).create_object_buffer(param);
				sharedFilter = sob;
				sharedFilter = sob.create_filter(cnd);						
			}
			resort_core();
		}
		public void ApplyFilter(AttrCndFilter cnd){
			if (index != null) { index.rem_nc(this); index = null; }
			sharedFilter = SharedBuffer.create_filter(cnd);
			resort_core();
		}
		public void ResetFilter() {
			if (index != null) { index.rem_nc(this); index = null; }
			sharedFilter = SharedBuffer;
			resort_core();
		}
		public void SortTo(params SortPart[] pts){
			// An empty sort list leaves the current index and sort unchanged.
			if (pts.Length == 0) return;
			_sort_list = new SortListEx();
			for(int i=0;i<pts.Length;++i)
				add_to_sort(pts[i].Pt, pts[i].Dir);
			resort_core();
		}
		public void SortTo(String name, ListSortDirection dir){
			// Throws if the name was never registered through AddProp.
			int pt = _mName[name];
			_sort_list = new SortListEx();
      add_to_sort(pt,dir);
      resort_core();
		}
		public void SortTo(int pt, ListSortDirection dir){
			_sort_list = new SortListEx();
			add_to_sort(pt,dir);
			resort_core();
		}
		public abstract void CommitProps();	
		public abstract AttrObject GetAttrObjectFrom(object obj);
		public abstract PropertyDescriptor SortProperty{get;}
		public abstract void AddIndex(PropertyDescriptor prop);
		public abstract void ApplySort(PropertyDescriptor prop, ListSortDirection direction);
		public abstract int Find(PropertyDescriptor prop, object key);
		public abstract void RemoveIndex(PropertyDescriptor prop);
		public abstract string Filter { get; set; }
		public abstract int PropertyDescriptorToPt(PropertyDescriptor pd);
	 //--------------------
	 //-- Attach external transforms
	 //--------------------
		public delegate void TransformHandler(AttrObject obj, object user_data);
		public delegate object TransformPropHandler(object value);
		public event TransformHandler Transform { 
			add { AddTransform(value,null); } 
			remove { RemTransform(value); }
		}
		public virtual void AddTransform(TransformHandler value, object user_data){
			if (_mTrans == null)
				_mTrans = new Dictionary<int, TransformData>();
			// Transforms are keyed by the delegate's hash code, or the next free key when another
			// handler already holds it. Adding an equal delegate again
			// replaces its entry and user data instead of running it twice.
			int key = trans_key(value);
			// Uses the indexer rather than Add, so an existing key is overwritten.
			_mTrans[key] = new TransformData(value, user_data);
		}
		private int trans_key(TransformHandler value) {
			foreach (KeyValuePair<int, TransformData> kv in _mTrans)
				if (kv.Value.Handler.Equals(value)) return kv.Key;
			int key = value.GetHashCode();
			while (_mTrans.ContainsKey(key)) ++key;
			return key;
		}
		public void AddTransform(TransformHandler value) {
			AddTransform(value,null);
		}
		/// <summary>
		/// Removal finds the handler's key as AddTransform does, so only an equal handler is removed.
		/// </summary>
		public virtual void RemTransform(TransformHandler value){
			if (_mTrans == null) return;
			// An unregistered handler gets a free key from trans_key, so Remove finds nothing and
			// does nothing.
			_mTrans.Remove(trans_key(value));
		}
		public virtual AttrObject RaiseTransform(AttrObject obj) {
			if (_mTrans == null) return obj;
			// Handlers change the object in place, in dictionary enumeration order; the same
			// instance is returned.
			foreach (TransformData td in _mTrans.Values)
				td.Handler(obj,td.UserData);
			return obj;
		}
		public void AddProp(int pt, string name, TransformPropHandler tp, int sortingProp, SCM sort_mode) {
			TransProp trp = new TransProp(tp);
			// Registers the property transform with pt as its user data, then records the property
			// itself.
			AddTransform(trp.Do, pt);
			AddProp(pt,name,sortingProp,sort_mode);
		}
		public void AddProp(int pt, string name, TransformPropHandler tp, int sortingProp) {
			TransProp trp = new TransProp(tp);
			AddTransform(trp.Do, pt);
			AddProp(pt,name,sortingProp,SCM.NONE);
		}
		public void AddProp(int pt, string name, TransformPropHandler tp) {
			TransProp trp = new TransProp(tp);
			AddTransform(trp.Do, pt);
			AddProp(pt,name,pt,SCM.NONE);
		}
		public void AddProp(int pt, string name, String pre, String post, int sortingProp, SCM sort_mode) {
			TransPrePostString tpps = (new TransPrePostString(pre,post));
			AddTransform(tpps.Do, pt);
			AddProp(pt,name,sortingProp, sort_mode);
		}
		public void AddProp(int pt, string name, String pre, String post, int sortingProp){
			TransPrePostString tpps = (new TransPrePostString(pre,post));
			AddTransform(tpps.Do,pt);
			AddProp(pt,name,sortingProp,SCM.NONE);
		}
		public void AddProp(int pt, string name, String pre, String post){
			TransPrePostString tpps = (new TransPrePostString(pre,post));
			AddTransform(tpps.Do, pt);
			AddProp(pt,name,pt,SCM.NONE);
		}
		public void AddProp(int pt, string name, int sortingProp, SCM sort_mode){
			Prop pr = new Prop(name,sortingProp, sort_mode);
			// A repeated pt or name overwrites the earlier entry in each map.
			_mProp[pt] = pr;
			_mName[name] = pt;
			var gf = GetFilter2[pt];
			gf = GetFilter2[sortingProp];
		}
		public void AddProp(int pt, string name, int sortingProp) { AddProp(pt, name, sortingProp, SCM.NONE); }
		public void AddProp(int pt, string name) { AddProp(pt, name, pt, SCM.NONE); }
		public class SortPart{
				public int Pt;
				public ListSortDirection Dir;
				public SortPart(int pt, ListSortDirection dir){Pt = pt;	Dir = dir;}
			};
		//-------------------------------
		//-- local helpers
		//-------------------------------
		protected void Initialize() {
			_scmDefault = SCM.NONE;
			_mProp = new Dictionary<int, Prop>();
			_mName = new Dictionary<string, int>();
			sharedFilter = SharedBuffer;
			_sort_list = new SortListEx();
			// The default sort is property 1 ascending, applied before any filter or sort call.
			add_to_sort(1, ListSortDirection.Ascending);
			resort_core();
			var gf = GetFilter2[1];//we need _id only
		}
		protected void resort_core() {
			// After a lost connection sharedFilter is null, so no rebuild and no event take place.
			if (sharedFilter == null) return;
			try {
				SortToCore(sharedFilter);
				// Reset with index -1 tells bound controls to reload the whole list.
				raise_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
			} catch (Exception) { check_connection(); throw; }
		}
		protected void SortToCore(SharedBuffer sbBase) {
			ISBIndex _os = index;
			// The previous index is detached before a new one is created, so at most one index
			// notifies this view.
			if (_os != null) { _os.rem_nc(this); this.index = null; }
			index = sbBase.create_index(_sort_list);
			index.add_nc(this, SBNMode.PROP, new AttrGetFilter(0, new ValueType[2] { 1, (int)AT.INT64 }));
			// The size and both caches are reset because every cached position belongs to the old
			// ordering.
			_size = index.Count;
			_last_pos = -1;
			_mBuff = new SortedList<int, object>();
			_mIdPos = new SortedList<int, int>();	
		}
		protected void check_connection() {
			try {
				if (SharedBuffer != null)
					SharedBuffer.size();
			} catch (Exception) {
				// Clearing all three references makes later calls take their null paths: Contains
				// returns false, CopyTo copies nothing and resort_core returns early.
				sharedFilter = null;
				index = null;
				SharedBuffer = null;
			}
		}
		/// <summary>
		/// Holds the display name, the property used when sorting by it, and its sort mode.
		/// </summary>
		protected struct Prop {
			public String name;
			public int sort_pt;
			public SCM sort_mode;
			public Prop(String __name, int __sort_pt, SCM __sort_mode) {
				name = __name; sort_pt = __sort_pt; sort_mode = __sort_mode;
			}
		};
		/// <summary>
		/// Pairs a transform delegate with the user data passed back to it on every call.
		/// </summary>
		class TransformData {
			public TransformHandler Handler;
			public object UserData;
			public TransformData(TransformHandler handler, object user_data) { Handler = handler; UserData = user_data; }
		};
		//-------------------------------
		//-- members
		//-------------------------------
		protected SharedBuffer SharedBuffer;
		/// <summary>
		/// Either SharedBuffer itself or a filter buffer made from it; the index is always built
		/// from this one.
		/// </summary>
		protected SharedBuffer sharedFilter;
		protected ISBIndex index;
		protected AttrGetFilter GetFilter2;
	 
		protected Dictionary<int, Prop> _mProp;//pt->Prop
		protected Dictionary<string, int> _mName;//string->pt

		protected SCM _scmDefault;
		/// <summary>
		/// Created only on the first AddTransform, so a null map means no transforms are
		/// registered.
		/// </summary>
		Dictionary<int, TransformData> _mTrans;
		int _size;
		int _last_pos;
		/// <summary>
		/// Cache keyed by sorted position; it also serves as the lock object in notify_add and is
		/// replaced on every rebuild.
		/// </summary>
		SortedList<int,object> _mBuff;
		SortedList<int, int> _mIdPos;
		bool _bForceIXPos;

		int _main_sort_prop;
		ListSortDirection _main_sort_dir;
		SortListEx _sort_list;
		ListSortDescriptionCollection _sort_descr;
	};
};
