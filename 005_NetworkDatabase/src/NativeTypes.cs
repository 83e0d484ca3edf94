// Native types of the C++ runtime, Tools and DBAdmin libraries that 005 names only by pointer or as tags.
namespace std
{
    /// <summary>
    /// Every struct here is empty, so it holds no data and only its type matters; C# gives an empty
    /// struct a size of 1, so pointer arithmetic on these types steps one byte at a time.
    /// </summary>
    internal struct NativeCharTraits { } internal struct NativeContainer { }
    internal struct NativeIteratorSource { } internal struct NativeNode { } internal struct NativePtrAllocator { }
    /// <summary>
    /// Being empty, one tag value cannot differ from another of the same type; only which tag type
    /// is named can differ.
    /// </summary>
    internal struct _Iterator_base { } internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { } internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct _Undefined_move_tag { } internal struct am { } internal struct az { }
    /// <summary>
    /// Each nested const_iterator and iterator is a separate type under its outer struct, so
    /// ba.iterator and bk.iterator are not interchangeable.
    /// </summary>
    internal struct ba { public struct const_iterator { } public struct iterator { } } internal struct bb { }
    internal struct be { } internal struct bh { } internal struct bidirectional_iterator_tag { }
    /// <summary>
    /// bk and bn repeat ba's nested pair, yet a value of one cannot be assigned to another; only
    /// pointers to them can be cast across.
    /// </summary>
    internal struct bk { public struct const_iterator { } public struct iterator { } }
    internal struct bn { public struct const_iterator { } public struct iterator { } } internal struct bu { }
    internal struct ci { } internal struct ck { } internal struct cn { } internal struct co { }
    internal struct cp { } internal struct cz { } internal struct dz { } internal struct ec { }
    internal struct ee { } internal struct ek { } internal struct fj { } internal struct fk { }
    internal struct fl { } internal struct forward_iterator_tag { } internal struct fq { } internal struct fv { }
    internal struct ga { } internal struct gb { } internal struct go { } internal struct gp { }
    internal struct gq { } internal struct gr { } internal struct gs { }
    /// <summary>
    /// The nested _Node types are likewise distinct per outer struct: gw._Node and gx._Node are
    /// different types despite the shared name.
    /// </summary>
    internal struct gw { public struct _Node { } } internal struct gx { public struct _Node { } }
    internal struct gy { public struct _Node { } } internal struct gz { public struct _Node { } }
    internal struct ha { public struct _Node { } } internal struct ht { public struct _Node { } }
    internal struct hu { } internal struct hv { } internal struct ja { } internal struct jb { }
    internal struct jj { } internal struct jl { } internal struct jm { } internal struct jn { }
    internal struct jo { } internal struct jp { } internal struct jq { } internal struct jr { }
    internal struct jt { } internal struct ju { } internal struct jv { } internal struct jw { }
    internal struct jx { } internal struct jy { } internal struct jz { } internal struct ka { }
    internal struct kb { } internal struct kd { } internal struct ke { } internal struct kf { }
    internal struct kg { } internal struct kh { } internal struct ki { } internal struct kk { }
    internal struct kq { } internal struct kr { } internal struct ks { } internal struct ku { }
    internal struct kv { } internal struct kw { } internal struct kz { } internal struct la { }
    internal struct lb { } internal struct ld { } internal struct lh { } internal struct qa { }
    internal struct qi { public struct _Node { } } internal struct qo { } internal struct qp { }
    internal struct qq { } internal struct qr { } internal struct qs { }
    /// <summary>
    /// These std types are internal, so no public member of the assembly can take or return them,
    /// or pointers to them, without an accessibility error.
    /// </summary>
    internal struct random_access_iterator_tag { } internal struct sk { }
}
namespace Tools
{
    /// <summary>
    /// Unlike the other namespaces here, Tools declares its structs public, so public signatures
    /// may use them.
    /// </summary>
    public struct AttributeHolder { } public struct AttributeRef { } public struct BufferWriter { }
    public struct ConnectRef { } public struct HandleWrapper { } public struct NativeThread { }
    public struct NativeTypeProxy { } public struct NativeView { } public struct NullableSlot { }
    public struct RefCountEx { } public struct SecureCounter { } public struct ServerConfRef { }
    public struct ServerTreeSlot { } public struct SetRef { } public struct TreeRef { } public struct dw { }
    public struct dy { } public struct ef { } public struct ey { } public struct ez { } public struct lk { }
    public struct lm { } public struct mb { } public struct mc { } public struct sl { }
}
namespace c
{
    /// <summary>
    /// Internal, like std: visible only inside this assembly.
    /// </summary>
    internal struct LanguageSupport { } internal struct NativeObjectSlot { } internal struct ThisModule { }
}
namespace DBAdmin
{
    /// <summary>
    /// The DBAdmin types are internal too, so a public signature cannot name them.
    /// </summary>
    internal struct DBConnect { } internal struct DBSet { } internal struct ServerConf { }
    internal struct ServerTree { }
}
