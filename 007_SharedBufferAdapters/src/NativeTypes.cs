// Native types of the C++ runtime, Tools, CINEMA and COM libraries that 007 names only by pointer or as tags.
namespace Tools
{
    /// <summary>
    /// Each struct here has no fields, which makes it an unmanaged type, so unsafe code may form
    /// pointers such as NativeMopBuffer* to it. C# still gives an empty struct a sizeof of 1, so
    /// pointer arithmetic or indexing on these steps one byte and says nothing about the native
    /// object's layout.
    /// </summary>
    public struct AddressBufferNative { } public struct AlarmKey { } public struct ApiServerHandle { }
    public struct BlockAlias { } public struct BlockAxis { } public struct BlockBucket { }
    public struct BlockCursor { } public struct BlockDescriptor { } public struct BlockFrame { }
    public struct BlockTag { } public struct BlockVessel { } public struct BlockWindow { }
    public struct BlockZone { } public struct BoolBufferHandle { } public struct CursorBuffer { }
    public struct CursorCell { } public struct CursorLink { } public struct CursorNode { }
    /// <summary>
    /// Short names such as dg and di are kept as they stand. Like the rest, they are told apart
    /// only by name, and a pointer to one needs an explicit cast to become a pointer to another.
    /// </summary>
    public struct CursorPoint { } public struct DateBufferHandle { } public struct dg { } public struct di { }
    public struct dq { } public struct eb { } public struct eh { } public struct ek { }
    public struct ExtentSpan { } public struct ExtentTag { } public struct ExtentUnit { }
    public struct ExtentView { } public struct ExtentWindow { } public struct ExtentX { }
    public struct ExtentYield { } public struct ExtentZone { } public struct FilterBufferHandle { }
    public struct GeElementsBuffer { } public struct GroupAddressState { } public struct GroupTreeBuffer { }
    public struct GroupTreeNative { } public struct JobTicket { } public struct JobUnit { }
    public struct JobVersion { } public struct JobWindow { } public struct JobYield { } public struct jx { }
    public struct KeyAnchor { } public struct KeyEpoch { } public struct KeyInterval { }
    public struct KeyJournal { } public struct KeySpan { } public struct KeyVault { } public struct kf { }
    public struct kl { } public struct LicenseBuffer { } public struct MOTemplateState { }
    /// <summary>
    /// RefCount is nested, so its full name is NativeAccessPoint.RefCount and it is distinct from
    /// any other RefCount. The outer struct still has no fields of its own.
    /// </summary>
    public struct NativeAccessPoint { public struct RefCount { } } public struct NativeBinBuffer { }
    public struct NativeDblBuffer { } public struct NativeGroupBuffer { }
    public struct NativeHierarchyBuffer { } public struct NativeImageBuffer { }
    /// <summary>
    /// MopPropSharedBuffer's constructor casts SBAttach's result to NativeMopBuffer*, so renaming
    /// or moving this struct breaks that class.
    /// </summary>
    public struct NativeIntBuffer { } public struct NativeMapBuffer { } public struct NativeMopBuffer { }
    public struct NativeSharedBuffer { } public struct NativeSharedBufferIndex { }
    public struct NativeSharedObjectBuffer { } public struct NativeSharedObjectIndex { }
    public struct NativeStrBuffer { } public struct NativeUserBuffer { } public struct NativeUserDataBuffer { }
    /// <summary>
    /// NetworkAdapter names this type fully qualified as Tools.NetworkNative, so it must stay in
    /// the Tools namespace.
    /// </summary>
    public struct NetworkNative { } public struct NmGroupPollBuffer { } public struct NodeBuffer { }
    public struct NodeNative { } public struct PageMarker { } public struct ParentBufferHandle { }
    public struct PollBuffer { } public struct PollGroupTreeNative { } public struct PollTemplateState { }
    public struct ProfileBuffer { } public struct ProvisioningNodeState { }
    public struct ProvisioningScriptState { } public struct ProvisioningTaskItemObjectState { }
    public struct ProvisioningTaskItemState { } public struct ProvisioningTaskState { } public struct qk { }
    public struct QuickZone { } public struct RelationBufferNative { } public struct RouterNative { }
    public struct SBACCESS { } public struct SBNMGROUP_NODE { } public struct SBNMGROUP_SUBTYPE { }
    public struct SBPROVISIONING_CONFIG { } public struct SBPROVISIONING_LOG { } public struct SBSUBAGENT { }
    public struct SBSUBTYPE { } public struct SBSUBTYPE_PROP { } public struct ScanBufferNative { }
    public struct SchedAppBuffer { } public struct ScheduleBuffer { } public struct SharedBufferIndexNative { }
    public struct SharedBufferNative { } public struct SmartphoneBufferHandle { }
    public struct StateHistoryState { } public struct TaskBuffer { } public struct ThresholdBuffer { }
    public struct TreeBufferNative { } public struct TreeNodeBufferNative { } public struct UuidBufferHandle { }
    public struct VendorNative { } public struct YieldAnchor { } public struct YieldBlock { }
    public struct YieldCount { } public struct YieldDelta { } public struct YieldEntry { }
    public struct YieldFrame { } public struct YieldGauge { } public struct YieldHandle { }
    public struct YieldIndex { } public struct YieldJournal { } public struct YieldKey { }
}
namespace CINEMA
{
    /// <summary>
    /// Declared in CINEMA rather than Tools, so code importing only Tools doesn't see it under the
    /// simple name SharedBuffer. Reaching it needs CINEMA.SharedBuffer or a using directive for
    /// CINEMA.
    /// </summary>
    public struct SharedBuffer { }
}
namespace NativeInterop
{
    /// <summary>
    /// These are internal, so they can appear only in internal or private signatures. A public
    /// member of a public type that exposed one would fail to compile with an accessibility error.
    /// </summary>
    internal struct NativeBlock32 { } internal struct NativeEmptyStruct { } internal struct _Iterator_base { }
    internal struct _Nonscalar_ptr_iterator_tag { } internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { } internal struct an { }
    /// <summary>
    /// Nested iterator and const_iterator are distinct types, so ao.iterator* and
    /// ao.const_iterator* don't convert to each other, and neither matches ba.iterator or
    /// bc.iterator.
    /// </summary>
    internal struct ao { public struct const_iterator { } public struct iterator { } } internal struct au { }
    internal struct ax { } internal struct ba { public struct const_iterator { } public struct iterator { } }
    internal struct bc { public struct const_iterator { } public struct iterator { } } internal struct bi { }
    internal struct bo { } internal struct bv { } internal struct bx { } internal struct cb { }
    internal struct cc { } internal struct cd { } internal struct cl { } internal struct dm { }
    internal struct et { } internal struct ev { } internal struct exception { } internal struct fa { }
    internal struct ff { } internal struct fg { } internal struct fk { } internal struct fl { }
    internal struct fs { } internal struct ft { } internal struct fu { } internal struct fv { }
    /// <summary>
    /// Each _Node is scoped to its outer struct, so fz._Node, ga._Node and gx._Node are separate
    /// types despite the shared name; with gb, gc and gd there are six in all.
    /// </summary>
    internal struct fw { } internal struct fz { public struct _Node { } }
    internal struct ga { public struct _Node { } } internal struct gb { public struct _Node { } }
    internal struct gc { public struct _Node { } } internal struct gd { public struct _Node { } }
    internal struct gx { public struct _Node { } } internal struct gy { } internal struct gz { }
    internal struct ic { } internal struct ig { } internal struct ih { } internal struct ij { }
    internal struct il { } internal struct im { } internal struct ip { } internal struct iq { }
    internal struct ir { } internal struct it { } internal struct iu { } internal struct iv { }
    internal struct iw { } internal struct ix { } internal struct iy { } internal struct ja { }
    internal struct jb { } internal struct jc { } internal struct jd { } internal struct je { }
    internal struct jf { } internal struct jh { } internal struct jj { } internal struct jk { }
    internal struct jm { } internal struct jn { } internal struct jo { } internal struct jq { }
    internal struct jr { } internal struct jt { } internal struct jv { } internal struct po { }
    internal struct qf { } internal struct qh { } internal struct random_access_iterator_tag { }
}
namespace c
{
    /// <summary>
    /// The namespace is the single letter c. Its types, including the nested Progress.State, are
    /// internal.
    /// </summary>
    internal struct LanguageSupport { } internal struct ThisModule { } internal struct Progress { public struct State { } }
}
namespace boost
{
    internal struct bad_weak_ptr { }
}
namespace ARCHIVE
{
    public struct TaskData { }
}
/// <summary>
/// Declared outside any namespace, these sit in the global namespace and can be named from any file
/// of the assembly without a using directive.
/// </summary>
internal struct cj { } internal struct er { } internal struct ew { } internal struct fb { }
internal struct fn { } internal struct gl { } internal struct gr { } internal struct gs { }
internal struct gt { } internal struct gu { } internal struct gv { } internal struct gw { }
internal struct ha { } internal struct hh { } internal struct hi { } internal struct hj { }
internal struct hp { } internal struct hq { } internal struct hs { } internal struct ib { }
internal struct ie { } internal struct py { } internal struct pz { } internal struct qa { }
internal struct qb { } internal struct FHandleSlot { } internal struct GCHandleHolder { }
internal struct HandleValueSlot { } internal struct SmallBuffer32 { } internal struct _variant_t { }
internal struct _bstr_t { public struct Data_t { } } internal struct tagVARIANT { }
/// <summary>
/// Unlike its internal neighbours in the global namespace, CinemaSBNotifyDataHolder is public, so
/// other assemblies can name it too.
/// </summary>
public struct CinemaSBNotifyDataHolder { }
/// <summary>
/// An enum with no members still has int as its underlying type. Its default is 0 and any int can
/// be explicitly cast to it, so it can be used without named values.
/// </summary>
internal enum __enative_startup_state { }
