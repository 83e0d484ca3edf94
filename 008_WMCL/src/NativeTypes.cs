/*
 * Declares empty internal value types under the CINEMA, Tools, c and std namespaces and the global
 * namespace, plus one startup-state enum. None of the structs has fields or methods, so each gives
 * only a type name that code in the same assembly can refer to. There is no shared state and no
 * call order. Nested types such as iterators, nodes and reference counts are empty in the same
 * way.
 */
namespace CINEMA
{
	internal struct CTreeServer { }
	internal struct SBClManagedObject { }
	internal struct SBNode { }
	internal struct SBPoll { }
	internal struct ServerReconnectCallback { }
	/// <summary>
	/// CINEMA.SharedBuffer is a different type from TELVAVEL.WMDL.SharedBuffer and
	/// NMDB.SharedBuffer, so code that imports more than one of these namespaces must qualify the
	/// name.
	/// </summary>
	internal struct SharedBuffer { }
	internal struct SortPairEx { }
}

namespace Tools
{
	/// <summary>
	/// Inside namespace Tools, an unqualified Exception resolves to this empty struct before any
	/// System.Exception brought in by a using directive. Code there must write System.Exception to
	/// throw or catch.
	/// </summary>
	internal struct Exception { }
	internal struct ParentProgress { }
	/// <summary>
	/// Tools.Progress and c.Progress are distinct types, and prog_stream can only be named as
	/// Tools.Progress.prog_stream.
	/// </summary>
	internal struct Progress { internal struct prog_stream { } }
	internal struct al { }
	internal struct am { }
	internal struct ck { }
	internal struct cm { }
	internal struct cn { }
	internal struct cq { }
	internal struct dn { }
	internal struct dp { }
	internal struct dq { }
	internal struct ds { }
	internal struct dt { }
	internal struct dv { }
	internal struct ea { }
	internal struct eb { }
	internal struct ed { }
	/// <summary>
	/// ee.RefCount and np.RefCount are separate nested types even though they share a name.
	/// </summary>
	internal struct ee { internal struct RefCount { } }
	internal struct ju { }
	internal struct jz { }
	internal struct no { }
	internal struct np { internal struct RefCount { } }
	internal struct nv { }
}

namespace c
{
	internal struct LanguageSupport { }
	internal struct Progress { internal struct State { } }
	internal struct ThisModule { }
	internal struct k { }
}

namespace std
{
	internal struct _Container_base { }
	internal struct _Different_checked_iterator_base_type_tag { }
	internal struct _Iterator_base { }
	internal struct _Nonscalar_ptr_iterator_tag { }
	internal struct _Range_checked_iterator_tag { }
	internal struct _Scalar_ptr_iterator_tag { }
	internal struct _Unchanged_checked_iterator_base_type_tag { }
	internal struct _Undefined_move_tag { }
	internal struct ac { }
	internal struct ar { }
	/// <summary>
	/// const_iterator and iterator are nested, so they are named std.at.iterator and the like, not
	/// std.iterator.
	/// </summary>
	internal struct at { internal struct const_iterator { } internal struct iterator { } }
	internal struct au { }
	internal struct ax { internal struct ay { } }
	internal struct ba { }
	internal struct bd { internal struct const_iterator { } internal struct iterator { } }
	internal struct be { }
	internal struct bg { }
	internal struct bn { }
	internal struct bs { }
	internal struct cb { }
	internal struct cd { internal struct sentry { } }
	internal struct ce { }
	internal struct cg { }
	internal struct ci { }
	internal struct cj { }
	internal struct cp { }
	internal struct cs { }
	internal struct ct { }
	internal struct db { }
	internal struct de { }
	internal struct dm { }
	internal struct dr { }
	internal struct du { }
	internal struct ef { }
	internal struct eh { }
	internal struct el { }
	internal struct em { }
	internal struct en { }
	internal struct es { }
	internal struct ex { }
	internal struct exception { }
	internal struct ey { }
	internal struct fc { }
	internal struct fd { }
	internal struct fk { }
	internal struct fm { }
	internal struct fn { }
	internal struct fo { }
	internal struct fp { }
	internal struct fq { }
	/// <summary>
	/// Each _Node is nested in its own outer struct, so the six _Node types are unrelated to one
	/// another.
	/// </summary>
	internal struct ft { internal struct _Node { } }
	internal struct fu { internal struct _Node { } }
	internal struct fv { internal struct _Node { } }
	internal struct fw { internal struct _Node { } }
	internal struct fx { internal struct _Node { } }
	internal struct gq { internal struct _Node { } }
	internal struct gr { }
	internal struct gs { }
	internal struct ig { }
	internal struct ii { }
	internal struct ij { }
	internal struct ik { }
	internal struct il { }
	internal struct im { }
	internal struct io { }
	internal struct ios_base { }
	internal struct ip { }
	internal struct iq { }
	internal struct ir { }
	internal struct iu { }
	internal struct iv { }
	internal struct iw { }
	internal struct ix { }
	internal struct iy { }
	internal struct jh { }
	internal struct ji { }
	internal struct jj { }
	internal struct jm { }
	internal struct jn { }
	internal struct js { }
	internal struct jy { }
	internal struct locale { }
	internal struct logic_error { }
	internal struct ol { }
	internal struct random_access_iterator_tag { }
	internal struct runtime_error { }
}


/// <summary>
/// Types from here on sit in the global namespace and are visible from every namespace in the
/// assembly without a using directive. Like the rest, WSAData, hostent and sockaddr hold no data.
/// </summary>
internal struct WSAData { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }
internal struct eo { }
internal struct et { }
internal struct f { }
internal struct ge { }
internal struct gk { }
internal struct gl { }
internal struct gm { }
internal struct gn { }
internal struct go { }
internal struct gp { }
internal struct gt { }
internal struct ha { }
internal struct hb { }
internal struct hc { }
internal struct hi { }
internal struct hj { }
internal struct hostent { }
internal struct sockaddr { }

internal struct ej { }
/// <summary>
/// This enum is the only type in the file with members: __uninitialized, __initializing and
/// __initialized take the values 0, 1 and 2 in that order. A value below __initialized is therefore
/// one of the first two states.
/// </summary>
internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }
