// Native types of the part that no file of the repository declares: the STL containers and
// iterators (std), the Tools and CINEMA client libraries, the start-up types (c) and the
// availability/SLM classes of the part itself. Only pointers to them are passed, so each is the
// plainest struct that compiles.

namespace std
{
    /// <summary>
    /// Having no fields, each struct here has a sizeof of 1 in C#, so a pointer to one is only a
    /// typed address and pointer arithmetic on it steps by one byte.
    /// </summary>
    internal struct _Container_base { }
    internal struct _Different_checked_iterator_base_type_tag { }
    internal struct _Iterator_base { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct _Undefined_move_tag { }
    internal struct aaa { }
    internal struct aah { }
    internal struct aai { }
    internal struct aaj { }
    internal struct aak { }
    internal struct aal { }
    internal struct aam { }
    internal struct aan { }
    internal struct aao { }
    internal struct aap { }
    internal struct aaq { }
    internal struct aar { }
    internal struct aas { }
    internal struct aav { }
    internal struct abk { }
    internal struct abl { }
    internal struct abn { }
    internal struct aby { }
    internal struct abz { }
    internal struct acb { }
    internal struct acc { }
    internal struct acl { }
    internal struct acz { }
    internal struct ada { }
    /// <summary>
    /// Nesting const_iterator and iterator inside adx gives them the names std.adx.const_iterator
    /// and std.adx.iterator without adding any field to adx. The other containers below repeat this
    /// pattern.
    /// </summary>
    internal struct adx
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct aec { }
    internal struct aee
    {
        /// <summary>
        /// This _Node is a distinct type from every other _Node below, because each is named
        /// through its own outer struct. A pointer to one doesn't convert to another without a
        /// cast.
        /// </summary>
        internal struct _Node { }
    }
    internal struct aef { }
    internal struct aem { }
    internal struct aen { }
    internal struct aeo { }
    internal struct aep { }
    internal struct aeq { }
    internal struct aes { }
    internal struct afh
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct afi
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct afj
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct afk { }
    internal struct afn { }
    internal struct afp { }
    internal struct afq { }
    internal struct afr { }
    internal struct aga
    {
        internal struct _Node { }
    }
    internal struct agb { }
    internal struct agh { }
    internal struct agi { }
    internal struct ago { }
    internal struct agp
    {
        internal struct _Node { }
    }
    internal struct agq { }
    internal struct agw { }
    internal struct agx { }
    internal struct ahd { }
    internal struct ahe { }
    internal struct ahk
    {
        internal struct _Node { }
    }
    internal struct ahl { }
    internal struct ahr { }
    internal struct ahv { }
    internal struct ahw { }
    internal struct ahy { }
    internal struct ahz { }
    internal struct aib { }
    internal struct aic { }
    internal struct aie { }
    internal struct aif { }
    internal struct aih { }
    internal struct aii { }
    internal struct aik { }
    internal struct ail { }
    internal struct ajh
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct aji { }
    internal struct ajj { }
    internal struct ajm
    {
        internal struct _Node { }
    }
    internal struct ajn { }
    internal struct ajt { }
    internal struct aju { }
    internal struct ajv { }
    internal struct ajw { }
    internal struct ajx { }
    internal struct ajy { }
    internal struct am { }
    internal struct bidirectional_iterator_tag { }
    internal struct bt { }
    internal struct bu
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct bv { }
    internal struct bz
    {
        /// <summary>
        /// cb and cc are reached only as std.bz.cb and std.bz.cc. They share nothing with the same
        /// letters elsewhere.
        /// </summary>
        internal struct cb { }
        internal struct cc { }
    }
    internal struct cd
    {
        internal struct ce { }
        internal struct cf { }
    }
    internal struct cg
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct ch { }
    internal struct ci
    {
        internal struct cj { }
        internal struct ck { }
    }
    internal struct cl { }
    internal struct cm { }
    internal struct co
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct cp
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct cq
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct cr
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct cs
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct cu { }
    internal struct cw { }
    internal struct da { }
    internal struct dh { }
    internal struct dj
    {
        internal struct sentry { }
    }
    internal struct dm { }
    internal struct dn { }
    internal struct dp { }
    internal struct dv { }
    internal struct dx { }
    internal struct eb { }
    internal struct ed { }
    internal struct em { }
    internal struct eu { }
    internal struct fe { }
    internal struct fi { }
    internal struct fj { }
    internal struct fm { }
    internal struct fo { }
    internal struct forward_iterator_tag { }
    internal struct fy { }
    internal struct gc
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct ge { }
    internal struct gh { }
    internal struct gn { }
    internal struct go { }
    internal struct gp { }
    internal struct gq { }
    internal struct gv { }
    internal struct ha { }
    internal struct hb { }
    internal struct hf { }
    internal struct hg { }
    internal struct hn { }
    internal struct hs { }
    internal struct hu { }
    internal struct hw { }
    internal struct hx { }
    internal struct hy { }
    internal struct hz { }
    internal struct ia { }
    internal struct ie
    {
        internal struct _Node { }
    }
    internal struct ig
    {
        internal struct _Node { }
    }
    internal struct ih
    {
        internal struct _Node { }
    }
    internal struct ii
    {
        internal struct _Node { }
    }
    internal struct ij { }
    internal struct je
    {
        internal struct _Node { }
    }
    internal struct jf { }
    internal struct jg { }
    internal struct ki
    {
        internal struct _Node { }
    }
    internal struct kj { }
    internal struct kk
    {
        internal struct _Node { }
    }
    internal struct km
    {
        internal struct _Node { }
    }
    internal struct kn { }
    internal struct kt { }
    internal struct lb { }
    internal struct ld { }
    internal struct le { }
    internal struct lg { }
    internal struct lh { }
    internal struct li { }
    internal struct lj { }
    internal struct lm { }
    /// <summary>
    /// logic_error and runtime_error are structs, not subclasses of System.Exception, so C# code
    /// can neither throw nor catch them.
    /// </summary>
    internal struct logic_error { }
    internal struct lp { }
    internal struct lq { }
    internal struct lr { }
    internal struct ls { }
    internal struct lt { }
    internal struct lz { }
    internal struct ma { }
    internal struct mb { }
    internal struct mc { }
    internal struct mh
    {
        internal struct _Node { }
    }
    internal struct mj { }
    internal struct mk { }
    internal struct ml
    {
        internal struct _Node { }
    }
    internal struct mm { }
    internal struct mn { }
    internal struct mo
    {
        internal struct _Node { }
    }
    internal struct mp { }
    internal struct mq { }
    internal struct mr
    {
        internal struct _Node { }
    }
    internal struct ne { }
    internal struct nj { }
    internal struct nk { }
    internal struct nl { }
    internal struct nn { }
    internal struct nx { }
    internal struct ny { }
    internal struct oc { }
    internal struct od { }
    internal struct ox { }
    internal struct oz { }
    internal struct pa { }
    internal struct pe { }
    internal struct random_access_iterator_tag { }
    internal struct runtime_error { }
    internal struct sz { }
    internal struct ta
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct tb { }
    internal struct tt
    {
        internal struct aft { }
        internal struct ajg { }
    }
    internal struct tu
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct tv
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct tw { }
    internal struct tx
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct ty { }
    internal struct ua { }
    internal struct uc { }
    internal struct ug { }
    internal struct uh { }
    internal struct un
    {
        internal struct _Node { }
    }
    internal struct uo { }
    internal struct up
    {
        internal struct _Node { }
    }
    internal struct uq
    {
        internal struct _Node { }
    }
    internal struct ur
    {
        internal struct _Node { }
    }
    internal struct us { }
    internal struct ut { }
    internal struct uu { }
    internal struct uv { }
    internal struct uw { }
    internal struct ux { }
    internal struct uy
    {
        internal struct _Node { }
    }
    internal struct va { }
    internal struct vb { }
    internal struct vc { }
    internal struct vd { }
    internal struct ve { }
    internal struct vf { }
    internal struct vg { }
    internal struct vk { }
    internal struct vl { }
    internal struct wc { }
    internal struct wf { }
    internal struct wn { }
    internal struct wo { }
    internal struct xw
    {
        internal struct xx { }
        internal struct xy { }
    }
    internal struct xz { }
    internal struct ya
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct yb
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct yd { }
    internal struct yj { }
    internal struct yk { }
    internal struct yl { }
    internal struct ym { }
    internal struct yn { }
    internal struct ys { }
    internal struct yy { }
    internal struct yz { }
    internal struct za
    {
        internal struct _Node { }
    }
    internal struct zc { }
    internal struct zd
    {
        internal struct _Node { }
    }
    internal struct ze { }
    internal struct zk
    {
        internal struct _Node { }
    }
    internal struct zl { }
    internal struct zp { }
    internal struct zq { }
    internal struct zr { }
    internal struct zs { }
    internal struct zt { }
    internal struct zu { }
    internal struct zw { }
    internal struct zx { }
    internal struct zy { }
    internal struct zz { }
}

namespace Tools
{
    internal struct CBasicLogFile { }
    /// <summary>
    /// Inside namespace Tools, an unqualified Exception resolves to this struct rather than
    /// System.Exception, because a type of the enclosing namespace is found before any using
    /// directive. Write System.Exception there to mean the runtime type.
    /// </summary>
    internal struct Exception { }
    /// <summary>
    /// By the same lookup rule, Mutex inside Tools names this empty struct ahead of
    /// System.Threading.Mutex.
    /// </summary>
    internal struct Mutex { }
    /// <summary>
    /// Tools.Progress and c.Progress are separate types with different nested members: prog_stream
    /// here, State there. Code outside both namespaces has to qualify which one it means.
    /// </summary>
    internal struct Progress
    {
        internal struct prog_stream { }
    }
    internal struct RefCountEx { }
    internal struct SecureCounter { }
    internal struct aat { }
    internal struct abo { }
    internal struct acq { }
    internal struct aea { }
    internal struct aeu { }
    internal struct afm { }
    internal struct afs { }
    internal struct aiu { }
    internal struct aiv { }
    internal struct aiw { }
    internal struct basiclog { }
    internal struct dq { }
    internal struct ds { }
    internal struct du { }
    internal struct ee { }
    internal struct ek { }
    internal struct ff { }
    internal struct fg { }
    internal struct fh { }
    internal struct fk { }
    internal struct fl { }
    internal struct fs
    {
        /// <summary>
        /// Each RefCount nested in fs, ft, fu and fv is its own type, so pointers to them are not
        /// interchangeable.
        /// </summary>
        internal struct RefCount { }
    }
    internal struct ft
    {
        internal struct RefCount { }
    }
    internal struct fu
    {
        internal struct RefCount { }
    }
    internal struct fv
    {
        internal struct RefCount { }
    }
    internal struct fw { }
    internal struct fx { }
    internal struct fz { }
    internal struct ga { }
    internal struct gb { }
    internal struct log { }
    internal struct op { }
    internal struct oq { }
    internal struct ou { }
    internal struct tz { }
    internal struct ub { }
    internal struct vy { }
    internal struct wa { }
    internal struct wb { }
    internal struct wd { }
}

namespace CINEMA
{
    internal struct AttrBin { }
    internal struct AttrBool { }
    internal struct AttrCndFilter
    {
        internal struct Predicate { }
    }
    internal struct AttrDate { }
    internal struct AttrDouble { }
    internal struct AttrGetFilter
    {
        internal struct Aggregate { }
        internal struct const_Aggregate { }
    }
    internal struct AttrInt { }
    internal struct AttrInt64 { }
    internal struct AttrNull { }
    internal struct AttrObject { }
    internal struct AttrString { }
    internal struct AttrUUID { }
    internal struct AttrVector { }
    internal struct AttrWString { }
    internal struct Attribute { }
    internal struct Attribute_ap { }
    internal struct CoreObjectPred { }
    /// <summary>
    /// As with Tools.Exception, an unqualified Exception inside CINEMA means this struct, not
    /// System.Exception.
    /// </summary>
    internal struct Exception { }
    internal struct ObjectPred { }
    /// <summary>
    /// STRING_CASE_MODE declares no members, so any integer cast to it is accepted. Its default
    /// value is 0, which has no name and prints as "0".
    /// </summary>
    internal enum STRING_CASE_MODE { }
    internal struct Server { }
    internal struct ServerRemote { }
    internal struct SharedBuffer { }
    internal struct SortPair { }
    internal struct SortPairEx { }
    internal struct SysVersion { }
    internal struct yc
    {
        internal struct CorePred { }
    }
}

namespace a
{
    internal struct adv { }
    internal struct adw { }
    internal struct aj { }
    internal struct aje { }
    internal struct ajf { }
    internal struct av { }
    internal struct bg { }
    internal struct bi { }
    internal struct bl { }
    internal struct bo { }
    internal struct g { }
    internal struct xf { }
    internal struct xg { }
    internal struct xh { }
    internal struct xi { }
    internal struct xj { }
    internal struct xk { }
    internal struct xl { }
}

namespace c
{
    internal struct LanguageSupport { }
    internal struct Progress
    {
        internal struct State { }
    }
    internal struct ThisModule { }
    internal struct u { }
}

/// <summary>
/// The types from here on sit in the global namespace, so any file reaches them without a using
/// directive. A type of the same name inside a namespace is found first within that namespace.
/// </summary>
internal struct CAvail { }
internal struct CAvailPeriods { }
internal struct CAvailWork { }
internal struct CIntervalData { }
internal struct CLane { }
internal struct CMaintenance { }
internal struct CMaintenanceObject { }
internal struct CObjAvail { }
internal struct CObjData { }
internal struct CObjSLM { }
internal struct CSLMBuffer { }
internal struct CSLMRule { }
internal struct CSLMThreshold { }
internal struct CSLMValue { }
internal struct CScheduleConstraint { }
internal struct CStateObject { }
internal struct CStateObjects { }
internal struct LessMaintenanceObjectAp { }
internal struct LessStateObjectAp { }
internal struct SAvailResult { }
internal struct SAvailState { }
internal struct SLastState { }
internal struct SObj { }
internal struct SRawData { }
internal struct SSLMThresholdConsecutiveDown { }
internal struct SSLMThresholdDownCount { }
internal struct SSLMThresholdPercentage { }
internal struct SState { }
internal struct SStateInfo { }
/// <summary>
/// Being empty, a variable of this type reserves one byte. The storage this pointer refers to has
/// to be obtained elsewhere and only pointed at.
/// </summary>
internal struct _RTL_CRITICAL_SECTION { }
internal struct gl { }
internal struct gr { }
internal struct gw { }
internal struct hi { }
internal struct ir { }
internal struct iy { }
internal struct iz { }
internal struct j { }
internal struct ja { }
internal struct jb { }
internal struct jc { }
internal struct jd { }
internal struct jh { }
internal struct jo { }
internal struct jp { }
internal struct jq { }
internal struct jw { }
internal struct jx { }
internal struct jy { }
internal struct la { }
internal struct lc { }
internal struct tc { }
internal struct CScheduleBase
{
    /// <summary>
    /// Available is EState's only member and equals 0, the enum's default, so a zeroed or unset
    /// EState field reads as Available.
    /// </summary>
    internal enum EState { Available }
}
/// <summary>
/// uninitialized is the only member and equals 0, so a default-valued field of this enum already
/// reads as uninitialized. Any other state would have to be cast from an integer.
/// </summary>
internal enum __enative_startup_state { uninitialized }
