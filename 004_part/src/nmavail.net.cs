/*
 * Reads and writes the raw 32-bit memory layout of linked lists, trees, arrays of 4-byte elements
 * and checked iterators, with every pointer stored as an int at a fixed byte offset. Iterators
 * hold the owning container at offset 0 and the current node or element at offset 4. Equality and
 * difference calls first check that both iterators name the same non-zero container, and call
 * _invalid_parameter_noinfo if they do not. Tree containers keep a head node pointer at offset 4
 * and a count at offset 8, and root, leftmost and rightmost are reached through that head. Node
 * accessors return addresses of fields inside a node, so callers can read or write through them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    #region Methods

    /// <summary>
    /// Fills the caller-supplied iterator d for the node that dxo returns for _Keyval in container
    /// b, and returns d so the call can be used as an expression.
    /// </summary>
    internal unsafe static std.cq.const_iterator* FindFzKey(std.cq* b, std.cq.const_iterator* d, Tools.fz* _Keyval)
    {
        std.mo._Node* node;
        // The found node goes into offset 4 of d. Offset 0 is zeroed first and receives the
        // container b only after the null check.
        node = dxo(b, _Keyval);
        *(int*)d = 0;
        *(int*)((nint)d + 4) = (int)node;
        // When b is null, _invalid_parameter_noinfo is called. The store into offset 0 still
        // follows, so d ends up holding b and the node either way.
        if (b == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)d = (int)b;
        return d;
    }

    /// <summary>
    /// Returns its argument unchanged. Nothing is copied.
    /// </summary>
    internal unsafe static Tools.fz* ForwardFz(Tools.fz* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Writes nothing into b and hands it back unchanged.
    /// </summary>
    internal unsafe static std.yn* ConstructFzAllocator(std.yn* b)
    {
        return b;
    }

    [SpecialName]
    internal unsafe static std.yn* CopyFzAllocator(std.yn* b, std.yn* d)
    {
        return b;
    }

    /// <summary>
    /// The next link sits at offset 0 of a list node, so the node address is also the address of
    /// that link. The prev link is at offset 4 and the value at offset 8.
    /// </summary>
    internal unsafe static std.za._Node** CorePredNodeNext(std.za._Node* _Pnode)
    {
        return (std.za._Node**)_Pnode;
    }

    internal unsafe static CINEMA.yc.CorePred* CorePredNodeValue(std.za._Node* _Pnode)
    {
        // The stored value begins 8 bytes into the node, right after the next and prev links.
        return (CINEMA.yc.CorePred*)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Sets up an empty list. The head node from dxw is stored at offset 4 and the element count at
    /// offset 8 starts at zero. CorePredListEnd later returns this head as the end position.
    /// </summary>
    internal unsafe static std.xw* ConstructCorePredList(std.xw* b)
    {
        *(int*)((nint)b + 4) = (int)dxw(b);
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Same two-field layout as the other iterator constructors: node at offset 4, list at offset
    /// 0. The list pointer is written only after the null check calls _invalid_parameter_noinfo for
    /// a null list.
    /// </summary>
    internal unsafe static std.xw.xy* ConstructCorePredListIterator(std.xw.xy* b, std.za._Node* _Pnode, std.xw* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    /// <summary>
    /// Capacity is the end-of-storage pointer at offset 12 minus the first pointer at offset 4,
    /// shifted right by 2 because each element is 4 bytes. For first 0x1000 and end 0x1010 the
    /// result is 16 &gt;&gt; 2 = 4.
    /// </summary>
    internal unsafe static uint FzVectorCapacity(std.yd* b)
    {
        uint first;
        int count;
        first = (uint)(*(int*)((nint)b + 4));
        // A zero first pointer means no storage has been allocated, so the result is 0 without
        // reading the other fields.
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = *(int*)((nint)b + 12) - (int)first >> 2;
        }
        return (uint)count;
    }

    /// <summary>
    /// Size uses the last pointer at offset 8 instead of the end pointer. For first 0x1000 and last
    /// 0x1008 the result is 8 &gt;&gt; 2 = 2, and an unallocated array gives 0.
    /// </summary>
    internal unsafe static uint FzVectorSize(std.yd* b)
    {
        uint first;
        int count;
        first = (uint)(*(int*)((nint)b + 4));
        if (first == 0u)
        {
            count = 0;
        }
        else
        {
            count = *(int*)((nint)b + 8) - (int)first >> 2;
        }
        return (uint)count;
    }

    /// <summary>
    /// Allocates room for _Capacity elements and leaves the array empty but ready. It returns false
    /// only for a zero capacity, and in that case all three pointers stay zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FzVectorBuy(std.yd* b, uint _Capacity)
    {
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        *(int*)((nint)b + 12) = 0;
        // The three pointers are cleared before this test, so a zero request leaves the same state
        // that FzVectorTidy leaves.
        if (_Capacity == 0u)
        {
            return false;
        }
        // 1073741823 * 4 = 4294967292 still fits in 32 bits, while one more element would wrap the
        // byte count computed below. Larger requests therefore reach dyi before any allocation
        // happens.
        if (1073741823u < _Capacity)
        {
            dyi();
        }
        Tools.fz* storage;
        // First and last both point at the new block, so the size is 0, and the end pointer lies
        // capacity*4 bytes past it. For capacity 3 at 0x2000 the end is 0x200C, so
        // FzVectorCapacity reports 3 and FzVectorSize reports 0.
        storage = dxs((std.yn*)b, _Capacity);
        *(int*)((nint)b + 4) = (int)storage;
        *(int*)((nint)b + 8) = (int)storage;
        *(int*)((nint)b + 12) = (int)((int)_Capacity * 4 + (nint)storage);
        return true;
    }

    /// <summary>
    /// Releases the storage and returns the object to the empty, unallocated state.
    /// </summary>
    internal unsafe static void FzVectorTidy(std.yd* b)
    {
        uint first;
        first = (uint)(*(int*)((nint)b + 4));
        // With no storage there is nothing to destroy or free, but the fields are still zeroed
        // below.
        if (first != 0u)
        {
            // Elements in the range from first up to last are destroyed by eez before their memory
            // is released. Reversing the order would touch freed memory.
            eez((Tools.fz*)first, (Tools.fz*)(*(int*)((nint)b + 8)), (std.yn*)b, default(std._Nonscalar_ptr_iterator_tag));
            // The block is freed through the first pointer. Zeroing all three pointers afterwards
            // makes a second call a no-op and makes the size and capacity read 0.
            delete((void*)(*(int*)((nint)b + 4)));
        }
        *(int*)((nint)b + 4) = 0;
        *(int*)((nint)b + 8) = 0;
        *(int*)((nint)b + 12) = 0;
    }

    /// <summary>
    /// Returns b without writing to it.
    /// </summary>
    internal unsafe static std.zc* ConstructFzVectorVal(std.zc* b, std.yn* _Al)
    {
        return b;
    }

    /// <summary>
    /// Builds an iterator with node _Pnode and container _Plist, zeroing offset 0 first. A null
    /// container makes it call _invalid_parameter_noinfo before the container is stored.
    /// </summary>
    internal unsafe static std.cp.iterator* ConstructOxTreeIterator(std.cp.iterator* b, std.ml._Node* _Pnode, std.cp* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    /// <summary>
    /// Stepping is done by eay on the same memory viewed as a const iterator, since the two share
    /// one layout. The same iterator is returned so calls can chain.
    /// </summary>
    internal unsafe static std.cp.iterator* OxTreeIteratorIncrement(std.cp.iterator* b)
    {
        eay((std.cp.const_iterator*)b);
        return b;
    }

    /// <summary>
    /// Steps backward through eax, reinterpreting the iterator as a const iterator just as the
    /// increment does.
    /// </summary>
    internal unsafe static std.cp.iterator* OxTreeIteratorDecrement(std.cp.iterator* b)
    {
        eax((std.cp.const_iterator*)b);
        return b;
    }

    /// <summary>
    /// Two iterators are equal when their node fields at offset 4 match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool OxTreeIteratorEquals(std.cp.const_iterator* b, std.cp.const_iterator* _Right)
    {
        uint container;
        container = (uint)(*(int*)b);
        // Comparison requires a non-zero container at offset 0 that also matches the other
        // iterator's container. Otherwise _invalid_parameter_noinfo is called before the node
        // fields are compared.
        if (container == 0u || (int)container != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((*(int*)((nint)b + 4) == *(int*)((nint)_Right + 4)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads the current node pointer from offset 4.
    /// </summary>
    internal unsafe static std.ml._Node* OxTreeIteratorNode(std.cp.const_iterator* b)
    {
        return (std.ml._Node*)(*(int*)((nint)b + 4));
    }

    /// <summary>
    /// Advances by calling eaz on the const-iterator view of b.
    /// </summary>
    internal unsafe static std.cq.iterator* FzTreeIteratorIncrement(std.cq.iterator* b)
    {
        eaz((std.cq.const_iterator*)b);
        return b;
    }

    /// <summary>
    /// Builds an array iterator with the owner at offset 0 and the element pointer at offset 4.
    /// </summary>
    internal unsafe static std.xz* ConstructFzVectorIterator(std.xz* b, Tools.fz* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)b = 0;
        // The pointer must lie between the owner's first pointer at offset 4 and its last pointer
        // at offset 8, and both ends are allowed. With first 0x1000 and last 0x1008, pointers
        // 0x1000 to 0x1008 pass, and 0x1008 is the one-past-the-end position.
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)(nint)_Ptr || ((nuint)(nint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Pvector;
        *(int*)((nint)b + 4) = (int)_Ptr;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool FzVectorIteratorEquals(std.yj* b, std.yj* _Right)
    {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((*(int*)((nint)b + 4) == *(int*)((nint)_Right + 4)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Values start at offset 12 of a node, and the int key is their first field.
    /// </summary>
    internal unsafe static int* NestedAttrNodeKey(std.zd._Node* _Pnode)
    {
        return (int*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// Sets up an empty map whose head node is its own left, parent and right, with the nil flag
    /// set.
    /// </summary>
    internal unsafe static std.ya* ConstructNestedAttrMap(std.ya* b, std.cu* _Parg, std.ze* _Al)
    {
        std.zd._Node* head;
        std.cu comparator;
        comparator = *_Parg;
        // The head comes from ebi and is stored at offset 4. The byte at offset 29 is the nil
        // flag, which NestedAttrNodeIsNil also reads, and the count at offset 8 is zeroed.
        head = ebi(b);
        *(int*)((nint)b + 4) = (int)head;
        *(sbyte*)((nint)head + 29L) = 1;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Same pattern as FindFzKey: dzb supplies the node, and d gets that node at offset 4 and
    /// container b at offset 0.
    /// </summary>
    internal unsafe static std.ya.iterator* FindNestedAttrMap(std.ya* b, std.ya.iterator* d, int* _Keyval)
    {
        std.zd._Node* node;
        node = dzb(b, _Keyval);
        *(int*)d = 0;
        *(int*)((nint)d + 4) = (int)node;
        if (b == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)d = (int)b;
        return d;
    }

    /// <summary>
    /// The head's left link is at offset 0, so the head address read from offset 4 is also the
    /// address of the leftmost slot.
    /// </summary>
    internal unsafe static std.zd._Node** NestedAttrMapLeftmost(std.ya* b)
    {
        return (std.zd._Node**)(*(int*)((nint)b + 4));
    }

    internal unsafe static std.ze* ConstructNestedAttrAllocator(std.ze* b)
    {
        return b;
    }

    /// <summary>
    /// Same layout as the other map: value at offset 12 with the int key first.
    /// </summary>
    internal unsafe static int* AttrVectorNodeKey(std.zk._Node* _Pnode)
    {
        return (int*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// Finds through dzo and fills d with the node and container b, calling
    /// _invalid_parameter_noinfo for a null b.
    /// </summary>
    internal unsafe static std.yb.iterator* FindAttrVectorMap(std.yb* b, std.yb.iterator* d, int* _Keyval)
    {
        std.zk._Node* node;
        node = dzo(b, _Keyval);
        *(int*)d = 0;
        *(int*)((nint)d + 4) = (int)node;
        if (b == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)d = (int)b;
        return d;
    }

    /// <summary>
    /// Returns the head pointer as the address of its left link, which holds the leftmost node.
    /// </summary>
    internal unsafe static std.zk._Node** AttrVectorMapLeftmost(std.yb* b)
    {
        return (std.zk._Node**)(*(int*)((nint)b + 4));
    }

    /// <summary>
    /// Two-field iterator construction, with the null check on the container before it is stored.
    /// </summary>
    internal unsafe static std.ya.iterator* ConstructNestedAttrMapIterator(std.ya.iterator* b, std.zd._Node* _Pnode, std.ya* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    /// <summary>
    /// Advances through eca on the const view of the same memory.
    /// </summary>
    internal unsafe static std.ya.iterator* NestedAttrMapIteratorIncrement(std.ya.iterator* b)
    {
        eca((std.ya.const_iterator*)b);
        return b;
    }

    /// <summary>
    /// Equality needs the same non-zero container on both sides, then compares the node fields.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NestedAttrMapIteratorEquals(std.ya.const_iterator* b, std.ya.const_iterator* _Right)
    {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((*(int*)((nint)b + 4) == *(int*)((nint)_Right + 4)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads the node field at offset 4.
    /// </summary>
    internal unsafe static std.zd._Node* NestedAttrMapIteratorNode(std.ya.const_iterator* b)
    {
        return (std.zd._Node*)(*(int*)((nint)b + 4));
    }

    /// <summary>
    /// Lays out a pair with the int key at offset 0 and the second member at offset 4. The second
    /// member is built by dzl from _Val2 rather than by copying raw bytes.
    /// </summary>
    internal unsafe static std.yl* ConstructNestedAttrPair(std.yl* b, int* _Val1, std.yk* _Val2)
    {
        *(int*)b = *_Val1;
        std.yk* value;
        value = (std.yk*)((nint)b + 4);
        dzl((std.yb*)value, (std.yb*)_Val2);
        return b;
    }

    internal unsafe static std.yb.iterator* ConstructAttrVectorMapIterator(std.yb.iterator* b, std.zk._Node* _Pnode, std.yb* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    internal unsafe static std.yb.iterator* AttrVectorMapIteratorIncrement(std.yb.iterator* b)
    {
        // Moves forward by calling ecc on the const-iterator view.
        ecc((std.yb.const_iterator*)b);
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AttrVectorMapIteratorEquals(std.yb.const_iterator* b, std.yb.const_iterator* _Right)
    {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return (byte)((*(int*)((nint)b + 4) == *(int*)((nint)_Right + 4)) ? 1 : 0) != 0;
    }

    internal unsafe static std.zk._Node* AttrVectorMapIteratorNode(std.yb.const_iterator* b)
    {
        return (std.zk._Node*)(*(int*)((nint)b + 4));
    }

    /// <summary>
    /// The key is copied to offset 0, and the member at offset 4 is built by btz from _Val2.
    /// </summary>
    internal unsafe static std.ym* ConstructAttrVectorPair(std.ym* b, int* _Val1, CINEMA.AttrVector* _Val2)
    {
        *(int*)b = *_Val1;
        CINEMA.AttrVector* value;
        value = (CINEMA.AttrVector*)((nint)b + 4);
        btz(value, _Val2);
        return b;
    }

    /// <summary>
    /// Zeroes the first int and returns b.
    /// </summary>
    internal unsafe static std.lh* InitializeLh(std.lh* b)
    {
        *(int*)b = 0;
        return b;
    }

    internal unsafe static std.zp* InitializeZp(std.zp* b)
    {
        *(int*)b = 0;
        return b;
    }

    /// <summary>
    /// Delegates to dzl, the same routine the pair constructors use for their second member.
    /// </summary>
    [SpecialName]
    internal unsafe static std.yk* CopyAttrVectorMap(std.yk* b, std.yk* d)
    {
        dzl((std.yb*)b, (std.yb*)d);
        return b;
    }

    /// <summary>
    /// List node values begin 8 bytes in, after the two links.
    /// </summary>
    internal unsafe static CINEMA.SortPair* SortPairNodeValue(std.je._Node* _Pnode)
    {
        return (CINEMA.SortPair*)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Reads the node pointer from offset 4 of the iterator.
    /// </summary>
    internal unsafe static std.je._Node* SortPairListIteratorNode(std.cd.ce* b)
    {
        return (std.je._Node*)(*(int*)((nint)b + 4));
    }

    /// <summary>
    /// Values of these tree nodes start at offset 12.
    /// </summary>
    internal unsafe static std.fo* FoNodeValue(std.ii._Node* _Pnode)
    {
        return (std.fo*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// The element count is the int at offset 8.
    /// </summary>
    internal unsafe static uint CgSize(std.cg* b)
    {
        return (uint)(*(int*)((nint)b + 8));
    }

    /// <summary>
    /// The key is the first field of the value, so the value address is returned as the key
    /// address.
    /// </summary>
    internal unsafe static int* FoKey(std.fo* _Val)
    {
        return (int*)_Val;
    }

    /// <summary>
    /// Produces an iterator with no container and no node. Comparing it with the equality helpers
    /// calls _invalid_parameter_noinfo because its container is 0.
    /// </summary>
    internal unsafe static std.cg.iterator* ConstructCgIterator(std.cg.iterator* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    internal unsafe static std.cg.iterator* CgIteratorIncrement(std.cg.iterator* b)
    {
        // Advances by calling eck on the const view of the iterator.
        eck((std.cg.const_iterator*)b);
        return b;
    }

    /// <summary>
    /// Returns a fixed limit without reading b. The other MaxSize helpers below follow the same
    /// pattern with their own constants.
    /// </summary>
    internal unsafe static uint GaVectorMaxSize(std.fy* b)
    {
        return 1073741823u;
    }

    internal unsafe static void GaVectorDestroy(std.fy* b, Tools.ga* _First, Tools.ga* _Last)
    {
        // Destroys each element in the range [_First, _Last) through eet. The memory itself is not
        // freed here.
        eet(_First, _Last, (std.hs*)b, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// The element count argument is ignored, and the whole block is released with delete.
    /// </summary>
    internal unsafe static void DeallocateGa(std.hs* b, Tools.ga* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The color byte sits at offset 20 of these nodes, the parent link at offset 4 and the value
    /// at offset 12.
    /// </summary>
    internal unsafe static sbyte* OxNodeColor(std.ml._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 20);
    }

    internal unsafe static std.ml._Node** OxNodeParent(std.ml._Node* _Pnode)
    {
        return (std.ml._Node**)((nint)_Pnode + 4);
    }

    internal unsafe static std.ox* OxNodeValue(std.ml._Node* _Pnode)
    {
        return (std.ox*)((nint)_Pnode + 12);
    }

    internal unsafe static uint OxTreeMaxSize(std.cp* b)
    {
        return 536870911u;
    }

    /// <summary>
    /// The head pointer is read from offset 4, and its right link at offset 8 holds the rightmost
    /// node.
    /// </summary>
    internal unsafe static std.ml._Node** OxTreeRightmost(std.cp* b)
    {
        return (std.ml._Node**)(*(int*)((nint)b + 4) + 8);
    }

    /// <summary>
    /// Copies the comparator into a local and returns b without writing into it.
    /// </summary>
    internal unsafe static std.zq* ConstructOxTreeValue(std.zq* b, std.cu* _Parg, std.ys* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    [SpecialName]
    internal unsafe static std.ys* CopyOxAllocator(std.ys* b, std.ys* d)
    {
        return b;
    }

    /// <summary>
    /// Frees the node with delete. The count argument is not read.
    /// </summary>
    internal unsafe static void DeallocateOxNode(std.mm* b, std.ml._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The body is empty, so the pointer slot is left as it is.
    /// </summary>
    internal unsafe static void DestroyOxNodePointer(std.mn* b, std.ml._Node** _Ptr)
    {
    }

    internal unsafe static uint FzTreeMaxSize(std.cq* b)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Copies the comparator argument into a local and returns b unchanged.
    /// </summary>
    internal unsafe static std.zr* ConstructFzTreeValue(std.zr* b, LessMaintenanceObjectAp* _Parg, std.yn* _Al)
    {
        LessMaintenanceObjectAp comparator;
        comparator = *_Parg;
        return b;
    }

    /// <summary>
    /// Releases the element block with delete, ignoring the count.
    /// </summary>
    internal unsafe static void DeallocateFz(std.yn* b, Tools.fz* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The prev link is the second word of a list node.
    /// </summary>
    internal unsafe static std.za._Node** CorePredNodePrev(std.za._Node* _Pnode)
    {
        return (std.za._Node**)((nint)_Pnode + 4);
    }

    /// <summary>
    /// The end iterator's node is the head pointer stored at offset 4 of the list, and its
    /// container is the list itself. No null check is made here.
    /// </summary>
    internal unsafe static std.xw.xx* CorePredListEnd(std.xw* b, std.xw.xx* d)
    {
        *(int*)((nint)d + 4) = *(int*)((nint)b + 4);
        *(int*)d = (int)b;
        return d;
    }

    internal unsafe static std.zs* ConstructCorePredListVal(std.zs* b, std.zl* _Al)
    {
        return b;
    }

    internal unsafe static std.zl* ConstructCorePredAllocator(std.zl* b)
    {
        return b;
    }

    [SpecialName]
    internal unsafe static std.zl* ConstructCorePredAllocator(std.zl* b, std.zl* d)
    {
        return b;
    }

    /// <summary>
    /// Frees a list node with delete, with the count unused.
    /// </summary>
    internal unsafe static void DeallocateCorePredNode(std.zt* b, std.za._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The body is empty, so no teardown runs for the node's value.
    /// </summary>
    internal unsafe static void DestroyCorePredNode(std.zt* b, std.za._Node* _Ptr)
    {
    }

    internal unsafe static void DestroyCorePredNodePointer(std.zu* b, std.za._Node** _Ptr)
    {
    }

    /// <summary>
    /// Const-iterator counterpart of ConstructCorePredListIterator, with the same null check and
    /// field order.
    /// </summary>
    internal unsafe static std.xw.xx* ConstructCorePredListConstIterator(std.xw.xx* b, std.za._Node* _Pnode, std.xw* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    /// <summary>
    /// Reads the node field of the const iterator.
    /// </summary>
    internal unsafe static std.za._Node* CorePredListIteratorNode(std.xw.xx* b)
    {
        return (std.za._Node*)(*(int*)((nint)b + 4));
    }

    internal unsafe static uint FzVectorMaxSize(std.yd* b)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Delegates destruction of the range [_First, _Last) to eez, the same call FzVectorTidy makes
    /// before freeing.
    /// </summary>
    internal unsafe static void FzVectorDestroy(std.yd* b, Tools.fz* _First, Tools.fz* _Last)
    {
        eez(_First, _Last, (std.yn*)b, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Builds a const tree iterator in the same way the mutable one is built.
    /// </summary>
    internal unsafe static std.cp.const_iterator* ConstructOxTreeConstIterator(std.cp.const_iterator* b, std.ml._Node* _Pnode, std.cp* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    internal unsafe static std.cp.const_iterator* OxTreeConstIteratorIncrement(std.cp.const_iterator* b)
    {
        // Calls eay directly, since b is already a const iterator.
        eay(b);
        return b;
    }

    internal unsafe static std.cp.const_iterator* OxTreeConstIteratorDecrement(std.cp.const_iterator* b)
    {
        // Calls eax to step back.
        eax(b);
        return b;
    }

    internal unsafe static std.cq.const_iterator* FzTreeConstIteratorIncrement(std.cq.const_iterator* b)
    {
        // Calls eaz to step forward.
        eaz(b);
        return b;
    }

    /// <summary>
    /// Returns the distance in elements between two array iterators after checking that they share
    /// a container.
    /// </summary>
    internal unsafe static int FzVectorIteratorDifference(std.xz* b, std.yj* _Right)
    {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        // The byte difference is divided by 4 with an arithmetic shift, so the sign is kept.
        // 0x1010 - 0x1000 gives 4, and the reverse order gives -16 >> 2 = -4.
        return *(int*)((nint)b + 4) - *(int*)((nint)_Right + 4) >> 2;
    }

    /// <summary>
    /// Const version of ConstructFzVectorIterator, with the same inclusive range check against
    /// offsets 4 and 8 of the owner.
    /// </summary>
    internal unsafe static std.yj* ConstructFzVectorConstIterator(std.yj* b, Tools.fz* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)b = 0;
        if (_Pvector == null || (uint)(*(int*)((nint)_Pvector + 4)) > (nuint)(nint)_Ptr || ((nuint)(nint)_Ptr > (uint)(*(int*)((nint)_Pvector + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Pvector;
        *(int*)((nint)b + 4) = (int)_Ptr;
        return b;
    }

    /// <summary>
    /// The nil flag byte at offset 29 comes right after the color byte at offset 28.
    /// </summary>
    internal unsafe static sbyte* NestedAttrNodeIsNil(std.zd._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 29);
    }

    /// <summary>
    /// The left link is at offset 0, the parent at offset 4 and the right at offset 8.
    /// </summary>
    internal unsafe static std.zd._Node** NestedAttrNodeLeft(std.zd._Node* _Pnode)
    {
        return (std.zd._Node**)_Pnode;
    }

    internal unsafe static std.zd._Node** NestedAttrNodeParent(std.zd._Node* _Pnode)
    {
        return (std.zd._Node**)((nint)_Pnode + 4);
    }

    internal unsafe static std.zd._Node** NestedAttrNodeRight(std.zd._Node* _Pnode)
    {
        return (std.zd._Node**)((nint)_Pnode + 8);
    }

    internal unsafe static std.yl* NestedAttrNodeValue(std.zd._Node* _Pnode)
    {
        return (std.yl*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// The element count is stored at offset 8 of the map.
    /// </summary>
    internal unsafe static uint NestedAttrMapSize(std.ya* b)
    {
        return (uint)(*(int*)((nint)b + 8));
    }

    /// <summary>
    /// The rightmost slot is the right link at offset 8 of the head node.
    /// </summary>
    internal unsafe static std.zd._Node** NestedAttrMapRightmost(std.ya* b)
    {
        return (std.zd._Node**)(*(int*)((nint)b + 4) + 8);
    }

    /// <summary>
    /// Copies the comparator locally and returns b without writing to it.
    /// </summary>
    internal unsafe static std.zw* ConstructNestedAttrTreeValue(std.zw* b, std.cu* _Parg, std.ze* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    /// <summary>
    /// The key is the pair's first field, at offset 0.
    /// </summary>
    internal unsafe static int* NestedAttrPairKey(std.yl* _Val)
    {
        return (int*)_Val;
    }

    [SpecialName]
    internal unsafe static std.ze* ConstructNestedAttrAllocator(std.ze* b, std.ze* d)
    {
        return b;
    }

    /// <summary>
    /// Frees a node with delete.
    /// </summary>
    internal unsafe static void DeallocateNestedAttrNode(std.zy* b, std.zd._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The body is empty and nothing is released.
    /// </summary>
    internal unsafe static void DestroyNestedAttrNodePointer(std.zz* b, std.zd._Node** _Ptr)
    {
    }

    /// <summary>
    /// These nodes are larger: the color byte is at offset 40 and the nil flag at offset 41, while
    /// the links stay at offsets 0, 4 and 8.
    /// </summary>
    internal unsafe static sbyte* AttrVectorNodeIsNil(std.zk._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 41);
    }

    internal unsafe static std.zk._Node** AttrVectorNodeLeft(std.zk._Node* _Pnode)
    {
        return (std.zk._Node**)_Pnode;
    }

    internal unsafe static std.zk._Node** AttrVectorNodeRight(std.zk._Node* _Pnode)
    {
        return (std.zk._Node**)((nint)_Pnode + 8);
    }

    internal unsafe static std.ym* AttrVectorNodeValue(std.zk._Node* _Pnode)
    {
        return (std.ym*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// Same empty-map setup as ConstructNestedAttrMap, with the head from ebv and the nil flag
    /// written at offset 41 to match this node layout.
    /// </summary>
    internal unsafe static std.yb* ConstructAttrVectorMap(std.yb* b, std.cu* _Parg, std.aaa* _Al)
    {
        std.zk._Node* head;
        std.cu comparator;
        comparator = *_Parg;
        head = ebv(b);
        *(int*)((nint)b + 4) = (int)head;
        *(sbyte*)((nint)head + 41L) = 1;
        *(int*)((nint)head + 4) = (int)head;
        *(int*)head = (int)head;
        *(int*)((nint)head + 8) = (int)head;
        *(int*)((nint)b + 8) = 0;
        return b;
    }

    /// <summary>
    /// Reads the count at offset 8.
    /// </summary>
    internal unsafe static uint AttrVectorMapSize(std.yb* b)
    {
        return (uint)(*(int*)((nint)b + 8));
    }

    /// <summary>
    /// Returns the head's right-link address, which holds the rightmost node.
    /// </summary>
    internal unsafe static std.zk._Node** AttrVectorMapRightmost(std.yb* b)
    {
        return (std.zk._Node**)(*(int*)((nint)b + 4) + 8);
    }

    internal unsafe static int* AttrVectorPairKey(std.ym* _Val)
    {
        return (int*)_Val;
    }

    internal unsafe static std.aaa* ConstructAttrVectorAllocator(std.aaa* b)
    {
        return b;
    }

    /// <summary>
    /// Creates an iterator with no container and no node.
    /// </summary>
    internal unsafe static std.ya.iterator* ConstructNestedAttrMapIterator(std.ya.iterator* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    /// <summary>
    /// Moves backward through edl.
    /// </summary>
    internal unsafe static std.ya.iterator* NestedAttrMapIteratorDecrement(std.ya.iterator* b)
    {
        edl((std.ya.const_iterator*)b);
        return b;
    }

    /// <summary>
    /// Const form of the map iterator, with a null check on the container.
    /// </summary>
    internal unsafe static std.ya.const_iterator* ConstructNestedAttrMapConstIterator(std.ya.const_iterator* b, std.zd._Node* _Pnode, std.ya* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    internal unsafe static std.ya.const_iterator* NestedAttrMapConstIteratorIncrement(std.ya.const_iterator* b)
    {
        // Moves forward via eca.
        eca(b);
        return b;
    }

    /// <summary>
    /// Creates an iterator with both fields zero.
    /// </summary>
    internal unsafe static std.yb.iterator* ConstructAttrVectorMapIterator(std.yb.iterator* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    /// <summary>
    /// Moves backward through edm.
    /// </summary>
    internal unsafe static std.yb.iterator* AttrVectorMapIteratorDecrement(std.yb.iterator* b)
    {
        edm((std.yb.const_iterator*)b);
        return b;
    }

    /// <summary>
    /// Fills node and container with the usual null check.
    /// </summary>
    internal unsafe static std.yb.const_iterator* ConstructAttrVectorMapConstIterator(std.yb.const_iterator* b, std.zk._Node* _Pnode, std.yb* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    internal unsafe static std.yb.const_iterator* AttrVectorMapConstIteratorIncrement(std.yb.const_iterator* b)
    {
        // Advances via ecc.
        ecc(b);
        return b;
    }

    /// <summary>
    /// Builds a list iterator with container _Plist and node _Pnode, calling
    /// _invalid_parameter_noinfo when _Plist is null.
    /// </summary>
    internal unsafe static std.cd.cf* ConstructSortPairListIterator(std.cd.cf* b, std.je._Node* _Pnode, std.cd* _Plist)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(int*)b = (int)_Plist;
        return b;
    }

    /// <summary>
    /// Clears the first word of b.
    /// </summary>
    internal unsafe static std.od* InitializeOd(std.od* b)
    {
        *(int*)b = 0;
        return b;
    }

    internal unsafe static std.aai* InitializeAai(std.aai* b)
    {
        *(int*)b = 0;
        return b;
    }

    internal unsafe static std.aaj* InitializeAaj(std.aaj* b)
    {
        *(int*)b = 0;
        return b;
    }

    internal unsafe static std.aak* InitializeAak(std.aak* b)
    {
        *(int*)b = 0;
        return b;
    }

    /// <summary>
    /// Fixed limit, independent of b.
    /// </summary>
    internal unsafe static uint SortPairListMaxSize(std.cd* b)
    {
        return 536870911u;
    }

    internal unsafe static uint CgMaxSize(std.cg* b)
    {
        return 536870911u;
    }

    /// <summary>
    /// Creates a const iterator with both fields zero.
    /// </summary>
    internal unsafe static std.cg.const_iterator* ConstructCgConstIterator(std.cg.const_iterator* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    internal unsafe static std.cg.const_iterator* CgConstIteratorIncrement(std.cg.const_iterator* b)
    {
        // Advances through eck.
        eck(b);
        return b;
    }

    internal unsafe static uint GaAllocatorMaxSize(std.hs* b)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Copies the comparator into a local and returns b as given.
    /// </summary>
    internal unsafe static std.aal* ConstructOxTreePointer(std.aal* b, std.cu* _Parg, std.ys* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    internal unsafe static uint OxAllocatorMaxSize(std.ys* b)
    {
        return 536870911u;
    }

    /// <summary>
    /// Returns b without storing the comparator copy.
    /// </summary>
    internal unsafe static std.aam* ConstructFzTreePointer(std.aam* b, LessMaintenanceObjectAp* _Parg, std.yn* _Al)
    {
        LessMaintenanceObjectAp comparator;
        comparator = *_Parg;
        return b;
    }

    internal unsafe static uint FzAllocatorMaxSize(std.yn* b)
    {
        return 1073741823u;
    }

    /// <summary>
    /// Returns b unchanged.
    /// </summary>
    internal unsafe static std.aan* ConstructCorePredListNodeBase(std.aan* b, std.zl* _Al)
    {
        return b;
    }

    /// <summary>
    /// Writes *_Val into the slot only when _Ptr is non-null, so a null target is skipped silently.
    /// </summary>
    internal unsafe static void ConstructCorePredNodePointer(std.zu* b, std.za._Node** _Ptr, std.za._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// Same checked element distance as FzVectorIteratorDifference, for two const iterators.
    /// </summary>
    internal unsafe static int FzVectorConstIteratorDifference(std.yj* b, std.yj* _Right)
    {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right)
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)b + 4) - *(int*)((nint)_Right + 4) >> 2;
    }

    /// <summary>
    /// The color byte of these nodes is at offset 28.
    /// </summary>
    internal unsafe static sbyte* NestedAttrNodeColor(std.zd._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 28);
    }

    internal unsafe static uint NestedAttrMapMaxSize(std.ya* b)
    {
        return 268435455u;
    }

    /// <summary>
    /// The root is the head's parent link at offset 4.
    /// </summary>
    internal unsafe static std.zd._Node** NestedAttrMapRoot(std.ya* b)
    {
        return (std.zd._Node**)(*(int*)((nint)b + 4) + 4);
    }

    /// <summary>
    /// Copies the comparator locally and returns b.
    /// </summary>
    internal unsafe static std.aao* ConstructNestedAttrTreePointer(std.aao* b, std.cu* _Parg, std.ze* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    internal unsafe static sbyte* AttrVectorNodeColor(std.zk._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 40);
    }

    internal unsafe static std.zk._Node** AttrVectorNodeParent(std.zk._Node* _Pnode)
    {
        return (std.zk._Node**)((nint)_Pnode + 4);
    }

    internal unsafe static uint AttrVectorMapMaxSize(std.yb* b)
    {
        return 153391689u;
    }

    /// <summary>
    /// Returns d without writing to it or reading b.
    /// </summary>
    internal unsafe static std.aaa* AttrVectorMapGetAllocator(std.yb* b, std.aaa* d)
    {
        return d;
    }

    /// <summary>
    /// Returns d unchanged.
    /// </summary>
    internal unsafe static std.cu* AttrVectorMapKeyComp(std.yb* b, std.cu* d)
    {
        return d;
    }

    /// <summary>
    /// The root is stored in the parent link at offset 4 of the head.
    /// </summary>
    internal unsafe static std.zk._Node** AttrVectorMapRoot(std.yb* b)
    {
        return (std.zk._Node**)(*(int*)((nint)b + 4) + 4);
    }

    internal unsafe static std.aap* ConstructAttrVectorTreePointer(std.aap* b, std.cu* _Parg, std.aaa* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    [SpecialName]
    internal unsafe static std.aaa* ConstructAttrVectorAllocator(std.aaa* b, std.aaa* d)
    {
        return b;
    }

    /// <summary>
    /// Frees the node with delete, ignoring the count.
    /// </summary>
    internal unsafe static void DeallocateAttrVectorNode(std.aaq* b, std.zk._Node* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The body is empty and does no cleanup.
    /// </summary>
    internal unsafe static void DestroyAttrVectorNodePointer(std.aar* b, std.zk._Node** _Ptr)
    {
    }

    /// <summary>
    /// Creates a const iterator with no container and no node.
    /// </summary>
    internal unsafe static std.ya.const_iterator* ConstructNestedAttrMapConstIterator(std.ya.const_iterator* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    internal unsafe static std.ya.const_iterator* NestedAttrMapConstIteratorDecrement(std.ya.const_iterator* b)
    {
        // Steps back through edl.
        edl(b);
        return b;
    }

    /// <summary>
    /// Creates a const iterator with both fields zero.
    /// </summary>
    internal unsafe static std.yb.const_iterator* ConstructAttrVectorMapConstIterator(std.yb.const_iterator* b)
    {
        *(int*)b = 0;
        *(int*)((nint)b + 4) = 0;
        return b;
    }

    internal unsafe static std.yb.const_iterator* AttrVectorMapConstIteratorDecrement(std.yb.const_iterator* b)
    {
        // Steps back through edm.
        edm(b);
        return b;
    }

    /// <summary>
    /// Copies a two-word value: the first int as is, and a counted pointer at offset 4.
    /// </summary>
    [SpecialName]
    internal unsafe static std.ox* CopyOx(std.ox* b, std.ox* d)
    {
        *(int*)b = *(int*)d;
        nint countField;
        countField = (nint)b + 4;
        int counted;
        counted = *(int*)((nint)d + 4);
        *(int*)countField = counted;
        // A zero pointer has no count to bump. Otherwise the int at offset 4 of the pointed-to
        // object is incremented atomically, so both copies hold a reference.
        if (counted != 0)
        {
            InterlockedIncrement((int*)(counted + 4));
        }
        return b;
    }

    internal unsafe static uint HbMaxSize(std.hb* b)
    {
        return 536870911u;
    }

    internal unsafe static uint LzMaxSize(std.lz* b)
    {
        return 536870911u;
    }

    /// <summary>
    /// Copies the comparator into a local and returns b.
    /// </summary>
    internal unsafe static std.ml* ConstructOxNodeTree(std.ml* b, std.cu* _Parg, std.ys* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    internal unsafe static void DestroyOxNode(std.mm* b, std.ml._Node* _Ptr)
    {
        // Runs egh on the node to tear down its contents. Freeing the memory is left to
        // DeallocateOxNode.
        egh(_Ptr);
    }

    /// <summary>
    /// Stores *_Val into the slot only for a non-null _Ptr.
    /// </summary>
    internal unsafe static void ConstructOxNodePointer(std.mn* b, std.ml._Node** _Ptr, std.ml._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal unsafe static std.mo* ConstructFzNodeTree(std.mo* b, LessMaintenanceObjectAp* _Parg, std.yn* _Al)
    {
        LessMaintenanceObjectAp comparator;
        comparator = *_Parg;
        return b;
    }

    /// <summary>
    /// Null-guarded store of *_Val into the slot, as in the other node-pointer helpers.
    /// </summary>
    internal unsafe static void ConstructFzNodePointer(std.mq* b, std.mo._Node** _Ptr, std.mo._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal unsafe static uint CorePredListMaxSize(std.xw* b)
    {
        return 268435455u;
    }

    internal unsafe static std.za* ConstructCorePredNodeList(std.za* b, std.zl* _Al)
    {
        return b;
    }

    /// <summary>
    /// Copies the comparator locally and returns b.
    /// </summary>
    internal unsafe static std.zd* ConstructNestedAttrNodeTree(std.zd* b, std.cu* _Parg, std.ze* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    internal unsafe static uint NestedAttrAllocatorMaxSize(std.ze* b)
    {
        return 268435455u;
    }

    /// <summary>
    /// The value starts at node+12 and its map member at value+4, so dsu runs on node+16. The int
    /// key needs no teardown.
    /// </summary>
    internal unsafe static void DestroyNestedAttrNode(std.zy* b, std.zd._Node* _Ptr)
    {
        std.yl* value;
        std.yk* innerMap;
        value = (std.yl*)((nint)_Ptr + 12);
        innerMap = (std.yk*)((nint)value + 4);
        dsu(innerMap);
    }

    /// <summary>
    /// Stores *_Val only for a non-null _Ptr.
    /// </summary>
    internal unsafe static void ConstructNestedAttrNodePointer(std.zz* b, std.zd._Node** _Ptr, std.zd._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// Returns b without using the comparator copy.
    /// </summary>
    internal unsafe static std.aas* ConstructAttrVectorTreeValue(std.aas* b, std.cu* _Parg, std.aaa* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    internal unsafe static uint AttrVectorAllocatorMaxSize(std.aaa* b)
    {
        return 153391689u;
    }

    /// <summary>
    /// Copy form of the pair: the key is copied as an int and the member at offset 4 is copied
    /// through dzl.
    /// </summary>
    [SpecialName]
    internal unsafe static std.yl* ConstructNestedAttrPair(std.yl* b, std.yl* d)
    {
        *(int*)b = *(int*)d;
        std.yk* value;
        value = (std.yk*)((nint)b + 4);
        dzl((std.yb*)value, (std.yb*)((nint)d + 4));
        return b;
    }

    /// <summary>
    /// The key is copied directly, and the AttrVector member at offset 4 is copied through btz.
    /// </summary>
    [SpecialName]
    internal unsafe static std.ym* ConstructAttrVectorPair(std.ym* b, std.ym* d)
    {
        *(int*)b = *(int*)d;
        CINEMA.AttrVector* value;
        value = (CINEMA.AttrVector*)((nint)b + 4);
        btz(value, (CINEMA.AttrVector*)((nint)d + 4));
        return b;
    }

    /// <summary>
    /// Returns b unchanged.
    /// </summary>
    internal unsafe static std.yy* ConstructYyTraits(std.yy* b, std.cu _Parg)
    {
        return b;
    }

    internal unsafe static std.yz* ConstructFzTreeTraits(std.yz* b, LessMaintenanceObjectAp _Parg)
    {
        return b;
    }

    internal unsafe static uint CorePredAllocatorMaxSize(std.zl* b)
    {
        return 268435455u;
    }

    internal unsafe static std.zx* ConstructZxTraits(std.zx* b, std.cu _Parg)
    {
        return b;
    }

    /// <summary>
    /// Copies the comparator locally and returns b.
    /// </summary>
    internal unsafe static std.zk* ConstructAttrVectorNodeTree(std.zk* b, std.cu* _Parg, std.aaa* _Al)
    {
        std.cu comparator;
        comparator = *_Parg;
        return b;
    }

    /// <summary>
    /// Runs egj on the node to tear down its contents.
    /// </summary>
    internal unsafe static void DestroyAttrVectorNode(std.aaq* b, std.zk._Node* _Ptr)
    {
        egj(_Ptr);
    }

    /// <summary>
    /// Writes *_Val into the slot only for a non-null _Ptr.
    /// </summary>
    internal unsafe static void ConstructAttrVectorNodePointer(std.aar* b, std.zk._Node** _Ptr, std.zk._Node** _Val)
    {
        if (_Ptr != null)
        {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal unsafe static std.aah* ConstructAahTraits(std.aah* b, std.cu _Parg)
    {
        return b;
    }

    /// <summary>
    /// Copies the object pointer from p into b. When it is non-zero, the count at offset 4 of that
    /// object is incremented atomically, as in CopyOx.
    /// </summary>
    internal unsafe static CINEMA.Attribute_ap* ConstructAttributePointer(CINEMA.Attribute_ap* b, Tools.fx* p)
    {
        int counted;
        counted = *(int*)p;
        *(int*)b = *(int*)p;
        if (*(int*)p != 0)
        {
            InterlockedIncrement((int*)(counted + 4));
        }
        return b;
    }

    /// <summary>
    /// Reinterprets p as the target pointer type with no offset adjustment and without reading b.
    /// </summary>
    internal unsafe static CINEMA.AttrObject* CastToAttrObject(Tools.vy* b, Tools.RefCountEx* p)
    {
        return (CINEMA.AttrObject*)p;
    }

    /// <summary>
    /// Returns p reinterpreted as the target pointer type, with b not read.
    /// </summary>
    internal unsafe static CMaintenanceObject* CastToMaintenanceObject(Tools.ou* b, Tools.RefCountEx* p)
    {
        return (CMaintenanceObject*)p;
    }

    #endregion
}
