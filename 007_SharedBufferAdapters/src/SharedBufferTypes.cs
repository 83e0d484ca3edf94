/*
 * Declares the pieces that the buffer adapters share: the notice mode and client, the sort-key
 * list, the index interface, a factory that picks an adapter by buffer name, native factories for
 * filters and indexes, and two enumerators. SharedBufferFactory.connect looks the name up in a
 * fixed table and calls the matching constructor with the same server and name. SBEnumerator walks
 * a buffer by asking for the object after the current id. SBIndexEnum walks an index by position
 * and reads the index size again at each step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace NMDB
{
	/// <summary>
	/// Notices to a buffer's clients: by object id, or with the properties of the changed objects.
	/// </summary>
	public enum SBNMode { ID, PROP }

	/// <summary>
	/// A client of a buffer's notices (add_nc/rem_nc); it hears the objects added to the buffer.
	/// </summary>
	public interface ISBNotify
	{
		/// <summary>
		/// Receives the added objects as one AttrVector per call.
		/// </summary>
		void notify_add(AttrVector vData);
	}

	/// <summary>
	/// Sort keys of an index, in order: property id, direction and string mode.
	/// </summary>
	public class SortListEx : List<SortListEx.Part>
	{
		/// <summary>
		/// One sort key; SortListEx is a plain List, so keys keep the order in which they were
		/// added, and SBPred receives them in that order.
		/// </summary>
		public struct Part
		{
			/// <summary>
			/// pt is the property compared, so the direction and scm the string compare mode, which
			/// SharedFilterIndexView makes with Module1.SBMode.
			/// </summary>
			public int pt; public SORT so; public SCM scm;
			public Part(int pt, SORT so, SCM scm) { this.pt = pt; this.so = so; this.scm = scm; }
		}
	}

	/// <summary>
	/// An index over a shared buffer: the buffer's surface, a read-only list and lookups by position.
	/// </summary>
	public interface ISBIndex : SharedBuffer, IList
	{
		/// <summary>
		/// Position of the object with this id in the index order; SharedFilterIndexView.Contains
		/// treats a negative result as absent.
		/// </summary>
		int object_pos(Object id);
		/// <summary>
		/// Object at a position in the index order; SBIndexEnum reads it position by position while
		/// below size().
		/// </summary>
		AttrObject object_at(int pos);
	}

	/// <summary>
	/// C++ Name : SOIndexRemote&lt;CINEMA::SharedObjectFilterIndex, SharedObjectFilterIndex, SharedObjectBuffer&gt;
	/// </summary>
	public abstract class SharedIndexRemote : SharedObjectFilterIndex { }

	/// <summary>
	/// C++ Name : SOIndexRemote&lt;CINEMA::SharedObjectIndex, SharedObjectIndex, SharedObjectBuffer&gt;
	/// </summary>
	public abstract class SharedObjectIndexRemoteBase : SharedObjectIndex { }

	/// <summary>
	/// Gives the adapter of a buffer by its name on the server (the SharedBufferServer* names of DEF).
	/// </summary>
	public static partial class SharedBufferFactory
	{
		/// <summary>
		/// Maps a server buffer name to the constructor of its adapter. Several entries share one
		/// adapter type: three build EventBufferAdapter, and two each build MapImageSharedBuffer
		/// and ExtEntityAdapter. The collection initializer calls Add for each entry, so two keys
		/// with the same value would throw while the static field initializes and make the factory
		/// unusable; each new entry needs a distinct name.
		/// </summary>
		static readonly Dictionary<string, Func<Server, string, SharedBuffer>> _adapters = new Dictionary<string, Func<Server, string, SharedBuffer>>() {
			{ DEF.SB_GROUP, (s, n) => new GroupSharedBuffer(s, n) },
			{ DEF.SB_ROUTER, (s, n) => new RouterAdapter(s, n) },
			{ DEF.SB_INTPROPERTIES, (s, n) => new IntGlobalSharedBuffer(s, n) },
			{ DEF.SB_STATEHISTORY, (s, n) => new StateHistoryBuffer(s, n) },
			{ DEF.SB_CLASS_SUBTYPE, (s, n) => new ManagedObjectAdapter(s, n) },
			{ DEF.SB_MAP, (s, n) => new MapSharedBuffer(s, n) },
			{ DEF.SB_PROVISIONING_TASK, (s, n) => new ProvisioningTaskBuffer(s, n) },
			{ DEF.SB_ADDRESS_NATTING, (s, n) => new AddressNattingSharedBuffer(s, n) },
			{ "SharedBufferServerMapImage", (s, n) => new MapImageSharedBuffer(s, n) },
			{ DEF.SB_GROUPADDRESS, (s, n) => new GroupAddressBuffer(s, n) },
			{ DEF.SB_ERMCONTACTGROUP, (s, n) => new ContactGroupAdapter(s, n) },
			{ DEF.SB_CLASS_GLOBAL_VALUES, (s, n) => new GlobalValuesSharedView(s, n) },
			{ DEF.SB_PROVISIONING_TASKITEM, (s, n) => new ProvisioningTaskItemBuffer(s, n) },
			{ DEF.SB_TOPRELATION, (s, n) => new RelationServerCache(s, n) },
			{ DEF.SB_CLASS_RELATION_CONFIG_PARAM, (s, n) => new RelationBinding(s, n) },
			{ DEF.SB_CLASS_PARAMNAME, (s, n) => new ParamNameAdapter(s, n) },
			{ DEF.SB_MO_TEMPLATE, (s, n) => new MOTemplateBuffer(s, n) },
			{ DEF.SB_EVENT_LOG, (s, n) => new LogBufferAdapter(s, n) },
			{ DEF.SB_ERMPRIVILEGE, (s, n) => new PrivilegeBinding(s, n) },
			{ DEF.SB_BINPROPERTIES, (s, n) => new BinGlobalSharedBuffer(s, n) },
			{ DEF.SB_MAPHIERARCHY, (s, n) => new MapHierarchySharedBuffer(s, n) },
			{ DEF.SB_EVENTFILTER, (s, n) => new EventFilterBufferAdapter(s, n) },
			{ DEF.SB_EVENT, (s, n) => new EventBufferAdapter(s, n) },
			{ DEF.SB_THRESHOLD, (s, n) => new ThresholdSharedBuffer(s, n) },
			{ DEF.SB_PROVISIONING_CONFIG, (s, n) => new ProvisioningConfigBase(s, n) },
			{ DEF.SB_INVLICENSES, (s, n) => new LicenseBinding(s, n) },
			{ DEF.SB_PROFILE, (s, n) => new ProfileSharedBuffer(s, n) },
			{ DEF.SB_USER, (s, n) => new UserAdapter(s, n) },
			{ DEF.SB_ERMGROUP, (s, n) => new GroupAdapter(s, n) },
			{ DEF.SB_ERMUSERPAR, (s, n) => new UserParAdapter(s, n) },
			{ DEF.SB_NODE_TEMPLATE, (s, n) => new NodeSharedBuffer(s, n) },
			{ DEF.SB_POLL_GROUP_ASSIGNMENT, (s, n) => new NmGroupPollSharedBuffer(s, n) },
			{ DEF.SB_PROVISIONING_NODE, (s, n) => new ProvisioningNodeBuffer(s, n) },
			{ DEF.SB_CLASS_DETECT_SUBTYPE, (s, n) => new DtsAdapter(s, n) },
			{ DEF.SB_DOUBLEPROPERTIES, (s, n) => new DblGlobalSharedBuffer(s, n) },
			{ DEF.SB_CLASS_CASE, (s, n) => new CaseBinding(s, n) },
			{ DEF.SB_CLASS, (s, n) => new ClassAdapter(s, n) },
			{ DEF.SB_TOPTREE, (s, n) => new TreeServerCache(s, n) },
			{ "SharedBufferServerExtEntity", (s, n) => new ExtEntityAdapter(s, n) },
			{ DEF.SB_TOPADDRESSRELATION, (s, n) => new AddressRelationServerCache(s, n) },
			{ DEF.SB_CLASS_RELATION, (s, n) => new RelationAdapter(s, n) },
			{ DEF.SB_POLLGROUPTREE, (s, n) => new PollGroupTreeAdapter(s, n) },
			{ DEF.SB_SMARTPHONE, (s, n) => new SmartphoneBufferAdapter(s, n) },
			{ DEF.SB_SUBTYPE_PROP, (s, n) => new SubtypePropBase(s, n) },
			{ DEF.SB_NETWORK, (s, n) => new NetworkAdapter(s, n) },
			{ DEF.SB_GROUPTREE, (s, n) => new GroupTreeAdapter(s, n) },
			{ DEF.SB_SUBAGENT, (s, n) => new SubagentBase(s, n) },
			{ DEF.SB_TOPSCAN, (s, n) => new ScanServerCache(s, n) },
			{ DEF.SB_SUBTYPE, (s, n) => new SubtypeBase(s, n) },
			{ DEF.SB_CORRELATION, (s, n) => new CorrelationSharedBuffer(s, n) },
			{ DEF.SB_STATUS_MOPROP, (s, n) => new MopPropSharedBuffer(s, n) },
			{ DEF.SB_DBSYSTEM, (s, n) => new DbSystemSharedBuffer(s, n) },
			{ DEF.SB_ADDRESS_NET, (s, n) => new AddressNetSharedBuffer(s, n) },
			{ DEF.SB_DATETIMEPROPERTIES, (s, n) => new DateBufferAdapter(s, n) },
			{ DEF.SB_GE_ELEMENTS, (s, n) => new GeElementsSharedBuffer(s, n) },
			{ DEF.SB_CLASS_PROPERTY, (s, n) => new PropertyAdapter(s, n) },
			{ DEF.SB_PROVISIONING_SCRIPT, (s, n) => new ProvisioningScriptBuffer(s, n) },
			{ DEF.SB_CLASS_MAPPING_VALUE, (s, n) => new MappingValueAdapter(s, n) },
			{ DEF.SB_ERMTEXT, (s, n) => new TextBinding(s, n) },
			{ DEF.SB_ADDRESS_ADDRESS, (s, n) => new AddressAddressSharedBuffer(s, n) },
			{ DEF.SB_CLASSTREE, (s, n) => new ClassTreeAdapter(s, n) },
			{ DEF.SB_ERMUSERDATA, (s, n) => new UserDataAdapter(s, n) },
			{ DEF.SB_STRINGPROPERTIES, (s, n) => new StrGlobalSharedBuffer(s, n) },
			{ DEF.SB_ERMCUSTOMERGROUP, (s, n) => new CustomerGroupAdapter(s, n) },
			{ DEF.SB_AUTHENTICATION, (s, n) => new AuthenticationAdapter(s, n) },
			{ DEF.SB_CLASS_SUBTYPE_SUBTYPE, (s, n) => new DualMoAdapter(s, n) },
			{ DEF.SB_ADDRESS_RESERVATION, (s, n) => new AddressReservationSharedBuffer(s, n) },
			{ DEF.SB_MOGROUPTREE, (s, n) => new GroupTreeSharedBuffer(s, n) },
			{ DEF.SB_VENDOR, (s, n) => new VendorAdapter(s, n) },
			{ DEF.SB_CLASS_DATASET, (s, n) => new DatasetSharedView(s, n) },
			{ DEF.SB_BOOLPROPERTIES, (s, n) => new BoolBufferAdapter(s, n) },
			{ DEF.SB_UUIDPROPERTIES, (s, n) => new UuidBufferAdapter(s, n) },
			{ DEF.SB_POLL_TEMPLATE, (s, n) => new PollTemplateBuffer(s, n) },
			{ DEF.SB_ADDRESS, (s, n) => new AddressSharedBuffer(s, n) },
			{ DEF.SB_DUAL_SUBTYPE_PROP, (s, n) => new DualSubtypePropBase(s, n) },
			{ DEF.SB_CLASS_RELATION_TYPE, (s, n) => new RelationTypeAdapter(s, n) },
			{ DEF.SB_FILTER, (s, n) => new FilterBufferAdapter(s, n) },
			{ DEF.SB_CLASS_MACRO, (s, n) => new MacroSharedView(s, n) },
			{ DEF.SB_ERMPRODUCT, (s, n) => new ProductAdapter(s, n) },
			{ DEF.SB_POLL, (s, n) => new PollSharedBuffer(s, n) },
			{ DEF.SB_CLASS_GLOBAL, (s, n) => new GlobalSharedView(s, n) },
			{ DEF.SB_ERMCOMPANY, (s, n) => new CompanyAdapter(s, n) },
			{ DEF.SB_TOPTREENODE, (s, n) => new TreeNodeServerCache(s, n) },
			{ DEF.SB_EVENT_ALARM, (s, n) => new AlarmBufferAdapter(s, n) },
			{ DEF.SB_MO_GROUP_ASSIGNMENT, (s, n) => new NmGroupSubtypeBase(s, n) },
			{ DEF.SB_CLASS_PROVISIONING, (s, n) => new ProvisioningSharedView(s, n) },
			{ DEF.SB_ERMSELECT, (s, n) => new SelectBinding(s, n) },
			{ DEF.SB_PROVISIONING_LOG, (s, n) => new ProvisioningLogBase(s, n) },
			{ DEF.SB_PROVISIONING_TASKITEM_OBJECT, (s, n) => new ProvisioningTaskItemObjectBuffer(s, n) },
			{ DEF.SB_NODEGROUPNODE, (s, n) => new NmGroupNodeBase(s, n) },
			{ DEF.SB_CLASS_MACRO_SUBTYPE_CONFIG, (s, n) => new MacroSubtypeBinding(s, n) },
			{ DEF.SB_CLASS_SUBTYPE_CONFIG_PARAM, (s, n) => new SubtypeParamBinding(s, n) },
			{ DEF.SB_CLASS_SEQUENCE, (s, n) => new SequenceSharedView(s, n) },
			{ DEF.SB_ERMTDESCRIPTION, (s, n) => new TableDescriptionBinding(s, n) },
			{ DEF.SB_CORRELATION_TEMPLATE, (s, n) => new CorrTemplateSharedBuffer(s, n) },
			{ DEF.SB_MIBACCESS, (s, n) => new MibAccessBase(s, n) },
			{ DEF.SB_NODE, (s, n) => new NodeAdapter(s, n) },
			{ DEF.SB_DOMAIN, (s, n) => new DomainAdapter(s, n) },
			{ DEF.SB_MAPMAPIMAGE, (s, n) => new MapImageSharedBuffer(s, n) },
			{ DEF.SB_EXTENTITY, (s, n) => new ExtEntityAdapter(s, n) },
			{ "SBMSEventForwarderServer", (s, n) => new EventBufferAdapter(s, n) },
			{ "SBMSEventForwarderServerEx", (s, n) => new EventBufferAdapter(s, n) },
			{ DEF.SB_SCHEDULE, (s, n) => new ScheduleSharedBuffer(s, n) },
			{ DEF.SB_SCTASK, (s, n) => new TaskSharedBuffer(s, n) },
			{ DEF.SB_SCAPPLICATION, (s, n) => new SchedAppSharedBuffer(s, n) },
		};

		/// <summary>
		/// Builds a new adapter object on every call, with no caching, so two calls with one name
		/// give two adapters. A name not in the table makes the dictionary indexer throw
		/// KeyNotFoundException; there is no fallback adapter.
		/// </summary>
		public static SharedBuffer connect(Server srv, string name)
		{
			// The name serves twice: as the lookup key and as the argument the adapter uses to
			// attach.
			return _adapters[name](srv, name);
		}
	}


	// The native factories of filters and indexes over a buffer.
	public abstract partial class SBFilter
	{
		/// <summary>
		/// Has no body and is marked Unmanaged, so the method is implemented in unmanaged code; it
		/// takes the source buffer, a condition and a get filter.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] public static extern SBFilter create(SharedBuffer sb, AttrCndFilter cnd, AttrGetFilter gf);
	}

	public abstract partial class SBIndex
	{
		/// <summary>
		/// Same pattern for an index: one sort property with its direction, a string-sort flag and
		/// the case mode, as in create_index(int, SORT, bool, SCM).
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] public static extern SBIndex create(SharedBuffer sb, int pt, SORT so, bool use_string_sort, SCM string_sort_case_mode);
	}
	public partial class SBEnumerator
	{
		/// <summary>
		/// Pages through the buffer one object at a time, each after the current one's id.
		/// </summary>
		public virtual bool MoveNext() {
			// With no current object the first object is fetched; otherwise the object after the
			// current id is fetched. Each step costs one call to the buffer.
			AttrVector v = _curr == null ? _sb.get_objects(1) : _sb.get_next_objects(_curr.Id, 1);
			// An empty result ends the walk and leaves _curr holding the last object returned.
			if (v.size() == 0) return false;
			// The single object fetched becomes current and supplies the id for the next call.
			_curr = (AttrObject)v[0];
			return true;
			}
		}

	public partial class SBIndexEnum
	{
		/// <summary>
		/// size() is read on every call, so an index that shrinks ends the walk sooner. With size 3
		/// and _pos 1, 2 &lt; 3, so _pos becomes 2 and object_at(2) is read; on the next call 3
		/// &gt;= 3 returns false.
		/// </summary>
		public virtual bool MoveNext() {
			if (_pos + 1 >= _sb.size()) return false;
			// _pos is advanced before the read, so it always names the position of the object just
			// returned.
			_curr = _sb.object_at(++_pos);
			return true;
			}
		}
}
