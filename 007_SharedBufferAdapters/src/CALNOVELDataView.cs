/*
 * Adapts a shared buffer to Windows Forms data binding through two list views and their helpers.
 * SBDataViewT hands out the records themselves and describes each column with a
 * CinemaAttrPropDescr that reads the record by its property id. SBDataViewE emits a new type
 * derived from VELVENIAObjectWrapper and hands out instances of it, each wrapping one record. Both
 * views run Initialize from their constructors, collect columns in the inherited _mProp map and
 * only publish them when CommitProps runs; SBDataViewE cannot wrap records before that. Sorting is
 * passed to the inherited SortTo as a property id, Find always returns 0 and filter text is
 * ignored.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NMDB {


	//=========================================================================================
	[DefaultMember("Item")]
	public class SBDataViewT : SBDataView, ITypedList {
		
		//------------------------------------------------------------
		public SBDataViewT(SharedBuffer sb, AttrGetFilter gf)
		        : base(sb, gf) {
			// Both constructors run Initialize so the descriptor map and the default "Object"
			// column exist before any property is committed.
			Initialize();
			}

		//------------------------------------------------------------
		public SBDataViewT(SharedBuffer sb)
		        : base(sb) {
			Initialize();
			}

		//------------------------------------------------------------
		public override void CommitProps() {
			// Each descriptor is stored under its property id, so SortProperty can later find it
			// by SortProp; for example _mProp {3: "title", 7: "year"} yields descriptors with
			// PropId 3 and 7.
			foreach (KeyValuePair<int, Prop> de in _mProp) {
				Prop p = de.Value;
				_mPropDesc[de.Key] = new CinemaAttrPropDescr(p.name, de.Key);
				}
			// The new collection replaces the single "Object" column set up by Initialize, so
			// after this call the bound list shows one column per committed property.
			PropertyDescriptor[] arr = new PropertyDescriptor[_mPropDesc.Count];
			_mPropDesc.Values.CopyTo(arr, 0);
			_props = new PropertyDescriptorCollection(arr, true);
			}

		//------------------------------------------------------------
		public override AttrObject GetAttrObjectFrom(object obj) {
			// Items of this view are the records themselves, so the cast is all that is needed to
			// get the record back.
			return ((AttrObject) obj);
			}

		//------------------------------------------------------------
		public virtual PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) {
			// A null accessor list asks for the columns of the top-level list, which is this
			// view's own descriptor set.
			if (listAccessors == null) {
				return _props;
				}
			// For a nested list only the first accessor is used, and the columns come from the
			// framework's default lookup for that accessor's type.
			Type t = listAccessors[0].PropertyType;
			return System.Windows.Forms.ListBindingHelper.GetListItemProperties(t);
			}

		//------------------------------------------------------------
		public virtual string GetListName(PropertyDescriptor[] listAccessors) {
			return "VELVENIA SharedBuffer";
			}

		//------------------------------------------------------------
		public override PropertyDescriptor SortProperty {
			get {
				PropertyDescriptor pd = null;
				// TryGetValue leaves pd null when SortProp has no committed descriptor, so the
				// getter returns null rather than throwing.
				_mPropDesc.TryGetValue(SortProp, out pd);
				return pd;
				}
			}

		//------------------------------------------------------------
		public override void AddIndex(PropertyDescriptor prop) {
			}

		//------------------------------------------------------------
		public override void ApplySort(PropertyDescriptor prop, ListSortDirection direction) {
			// A null descriptor casts to null and is skipped; a descriptor of any other type makes
			// this cast throw InvalidCastException.
			CinemaAttrPropDescr p = (CinemaAttrPropDescr) prop;
			if (p != null) {
				SortTo(p.PropId, direction);
				}
			}

		//------------------------------------------------------------
		public override int Find(PropertyDescriptor prop, object key) {
			return 0;
			}

		//------------------------------------------------------------
		public override void RemoveIndex(PropertyDescriptor prop) {
			}

		//------------------------------------------------------------
		public override int PropertyDescriptorToPt(PropertyDescriptor pd) {
			CinemaAttrPropDescr p = (CinemaAttrPropDescr) pd;
			// A null descriptor maps to property id 0.
			if (p == null) return 0;
			return p.PropId;
			}

		//------------------------------------------------------------
		public override string Filter {
			get {
				return "";
				}
			set {
				}
			}

		//------------------------------------------------------------
		protected void Initialize() {
			// Until CommitProps runs, the list exposes one read-only column named "Object" whose
			// value is the record itself.
			PropertyDescriptor[] arr = new PropertyDescriptor[1];
			arr[0] = new CinemaObjectDescr("Object");
			_props = new PropertyDescriptorCollection(arr, true);
			_mPropDesc = new Dictionary<int, PropertyDescriptor>();
			}


		/// <summary>
		/// Maps property id to its descriptor; entries are added or overwritten by CommitProps and
		/// never removed.
		/// </summary>
		private Dictionary<int, PropertyDescriptor> _mPropDesc;
		private PropertyDescriptorCollection _props;
		}

	//=========================================================================================
	[DefaultMember("Item")]
	public partial class SBDataViewE : SBDataView {
		
		//------------------------------------------------------------
		public SBDataViewE(SharedBuffer sb, AttrGetFilter gf)
		        : base(sb, gf) {
			// Kept null until CommitProps builds the wrapper type, which is how WrapObject tells
			// that CommitProps has not been called yet.
			_custDataType = null;
			Initialize();
			}

		//------------------------------------------------------------
		public SBDataViewE(SharedBuffer sb)
		        : base(sb) {
			_custDataType = null;
			Initialize();
			}

		//------------------------------------------------------------
		public override void CommitProps() {
			foreach (KeyValuePair<int, Prop> de in _mProp) {
				Prop p = de.Value;
				_AddProp(de.Key, p.name);	
				}
			// The type is built only after every property has been passed to _AddProp, and the
			// descriptors are then read back from the finished type by name.
			Type t = _myTypeBuilder.CreateType();
			_custDataType = t;
			// This collection is keyed by property name, so SortProperty, ApplySort and
			// PropertyDescriptorToPt translate between names and ids through _mProp and _mName.
			_mPropDesc = TypeDescriptor.GetProperties(t);
			}

		//------------------------------------------------------------
		public override AttrObject GetAttrObjectFrom(object obj) {
			// Items of this view are wrappers, so the record is taken from the wrapper rather than
			// cast directly.
			return (((VELVENIAObjectWrapper) obj).GetObject());
			}

		//------------------------------------------------------------
		public override object WrapObject(AttrObject obj) {
			Type t = _custDataType;
			if (t == null) {
				throw (new Exception("'CommitProps' was not called."));
				}
			// The generated type derives from VELVENIAObjectWrapper and is created through its
			// parameterless constructor, then bound to this view and the record.
			VELVENIAObjectWrapper ret = (VELVENIAObjectWrapper) Activator.CreateInstance(t);
			ret.Init(this, obj);
			return (ret);
			}

		//------------------------------------------------------------
		public override PropertyDescriptor SortProperty {
			get {
				Prop p = new Prop();
				// An id missing from _mProp gives a null sort property; otherwise its name selects
				// the descriptor of the generated type.
				if (!_mProp.TryGetValue(SortProp, out p)) {
					return null;
					}
				return _mPropDesc[p.name];
				}
			}

		//------------------------------------------------------------
		public override void AddIndex(PropertyDescriptor prop) {
			}

		//------------------------------------------------------------
		public override void ApplySort(PropertyDescriptor prop, ListSortDirection direction) {
			// The descriptor's name is mapped back to the property id that SortTo expects.
			int pt = _mName[prop.Name];
			SortTo(pt, direction);
			}

		//------------------------------------------------------------
		public override int Find(PropertyDescriptor prop, object key) {
			return 0;
			}

		//------------------------------------------------------------
		public override void RemoveIndex(PropertyDescriptor prop) {
			}

		//------------------------------------------------------------
		public override int PropertyDescriptorToPt(PropertyDescriptor pd) {
			return _mName[pd.Name];
			}

		//------------------------------------------------------------
		public override string Filter {
			get {
				return "";
				}
			set {
				}
			}

		//------------------------------------------------------------
		protected void Initialize() {
			_myAsmName = new AssemblyName();
			// The hyphen-free GUID gives each view its own assembly and type name, so several
			// views in one application domain do not clash.
			Guid g = Guid.NewGuid();
			string uname = g.ToString().Replace("-", "");
			_myAsmName.Name = "VELVENIAObjectWrapperAssembly" + uname;

			AppDomain myDomain = Thread.GetDomain();

			// Run access means the emitted assembly exists only in memory for execution and is not
			// written to disk.
			_myAsmBuilder =
				myDomain.DefineDynamicAssembly(_myAsmName,
				                               AssemblyBuilderAccess.Run);

			ModuleBuilder myModBuilder =
				_myAsmBuilder.DefineDynamicModule(_myAsmName.Name);

			string newtyname = "VELVENIAObjectWrapper" + uname;

			// The public wrapper type inherits VELVENIAObjectWrapper, which lets WrapObject cast
			// instances of it back to the base type.
			_myTypeBuilder = myModBuilder.DefineType(newtyname,
			                                         TypeAttributes.Public,
			                                         typeof (VELVENIAObjectWrapper));
			}


		/// <summary>
		/// Set once by CommitProps and read by WrapObject for every record it wraps.
		/// </summary>
		protected Type _custDataType;
		protected AssemblyName _myAsmName;
		/// <summary>
		/// Holds the wrapper type being defined until CommitProps turns it into _custDataType.
		/// </summary>
		protected TypeBuilder _myTypeBuilder;
		protected AssemblyBuilder _myAsmBuilder;
		protected PropertyDescriptorCollection _mPropDesc;
		}

	//------------------------------------------------------------
	internal class TransPrePostString {
		private string _pre;
		private string _post;
		public TransPrePostString(string pre, string post) {
			_pre = pre;
			_post = post;
			}
		public void Do(AttrObject obj, object user_data) {
			// user_data must be a boxed int property id; any other boxed type makes the unboxing
			// throw.
			int pt = (int)user_data;
			// With pre "[" and post "]", a value of 5 becomes "[5]"; a null value becomes "[]"
			// because string concatenation treats null as empty.
			obj[pt] = _pre + obj[pt] + _post;
			}
		}

	//------------------------------------------------------------
	internal class TransProp {
		private SBDataView.TransformPropHandler _h;
		public TransProp(SBDataView.TransformPropHandler h) {
			_h = h;
			}
		public void Do(AttrObject obj, object user_data) {
			int pt = (int)user_data;
			// The handler receives the current value and its result is written back to the same
			// property.
			obj[pt] = _h(obj[pt]);
			}
		}

	//=========================================================================================
	internal class SBDataViewEnum : IEnumerator {

		//------------------------------------------------------------
		public SBDataViewEnum(SBDataView parent) {
			_parent = parent;
			// Starting at -1 makes the first MoveNext land on index 0.
			Reset();
			}

		//------------------------------------------------------------
		public virtual object Current {
			get {
				// Current reads the parent's indexer at the present position, so it is only
				// meaningful after a MoveNext that returned true.
				return _parent[_pos];
				}
			}

		//------------------------------------------------------------
		public virtual bool MoveNext() {
			++_pos;
			// Count is read on every step; with a count of 2, MoveNext returns true at 0 and 1 and
			// false at 2.
			return (_pos < _parent.Count);
			}

		//------------------------------------------------------------
		public virtual void Reset() {
			_pos = -1;
			}

		//------------------------------------------------------------
		private int _pos;

		private SBDataView _parent;
		}

	//=========================================================================================
	public class VELVENIAObjectWrapper {

		//------------------------------------------------------------
		public VELVENIAObjectWrapper() {
			// A parameterless constructor is required because WrapObject creates the generated
			// subclass through Activator.CreateInstance and binds it afterwards with Init.
			_obj = null;
			}

		//------------------------------------------------------------
		public void Init(SBDataView parent, AttrObject obj) {
			_parent = parent;
			_obj = obj;
			}

		//------------------------------------------------------------
		public AttrObject GetObject() {
			return _obj;
			}


		//------------------------------------------------------------
		public object GetProp(int pt) {
			// A failed read does not propagate; the value shown becomes the exception's type name
			// in angle brackets, for example "<System.InvalidCastException>".
			try {
				return _obj[pt];
				}
			catch (Exception e) {
				return ("<" + e.GetType().ToString() + ">");
				}
			}

		//------------------------------------------------------------
		private AttrObject _obj;
		private SBDataView _parent;
		}

	//------------------------------------------------------------
	internal class CinemaObjectDescr : PropertyDescriptor {
		private static System.Attribute[] DefAttr() {
			System.Attribute[] arr = new System.Attribute[1];
			arr[0] = new BrowsableAttribute(true);
			return (arr);
			}
		public CinemaObjectDescr(string name)
		        : base(name, DefAttr()) {
			}

		public override Type ComponentType { get { return typeof (AttrObject); } }
		public override bool IsReadOnly { get { return (true); } }
		public override Type PropertyType { get { return typeof (object); } }
		public override bool CanResetValue(object component) { return (false); }
		public override object GetValue(object component) {
			// The column's value is the whole record, which is what the "Object" column set up by
			// SBDataViewT.Initialize displays.
			return (component);
			}
		public override void ResetValue(object component) {}
		public override void SetValue(object component, object value) {}
		public override bool ShouldSerializeValue(object component) {
			return (false);
			}
		}

	//------------------------------------------------------------
	internal class CinemaAttrPropDescr : PropertyDescriptor {
		public CinemaAttrPropDescr(string name, int pt)
		        : base(name, DefAttr()) {
			PropId = pt;
			}
		private static System.Attribute[] DefAttr() {
			System.Attribute[] arr = new System.Attribute[1];
			arr[0] = new BrowsableAttribute(true);
			return (arr);
			}
		public override Type ComponentType { get { return typeof (AttrObject); } }
		public override bool IsReadOnly { get { return (true); } }
		public override Type PropertyType { get { return typeof (object); } }
		public override bool CanResetValue(object component) { return (false); }
		public override object GetValue(object component) {
			// The component must be an AttrObject, which holds for SBDataViewT because its items
			// are the records themselves.
			AttrObject obj = ((AttrObject) component);
			try {
				return obj[PropId];
				}
			catch (Exception e) {
				// As in VELVENIAObjectWrapper.GetProp, a failed read is shown as the exception's
				// type name instead of being thrown to the binding code.
				return ("<" + e.GetType().ToString() + ">");
				}
			}
		public override void ResetValue(object component) {}
		public override void SetValue(object component, object value) {}
		public override bool ShouldSerializeValue(object component) {
			return (false);
			}
		/// <summary>
		/// The property id passed to the record's indexer and handed to SortTo by ApplySort and
		/// PropertyDescriptorToPt.
		/// </summary>
		public int PropId;
		}
	}
