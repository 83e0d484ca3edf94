/*
 * Reads and writes fixed byte offsets inside native objects. The objects covered are sorted trees
 * that have a sentinel head node, together with their iterators, allocators and nodes, plus
 * reference-counted pointers, key/value pairs, log streams, and SLM rule, threshold and object
 * records. Each tree keeps its head node at offset 4 and its element count at offset 8. The head's
 * left, parent and right slots hold the leftmost node, the root and the rightmost node. Iterators
 * store their owning container in the first word and a node in the second, and comparisons check
 * the owner before the node. Reference-counted pointers hold one word and bump a count four bytes
 * past it with InterlockedIncrement.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Leaves the critical section that starts four bytes into the Tools.Mutex. Under Win32 rules the
  /// calling thread must own that section, so each call pairs with an earlier enter on the same
  /// thread.
  /// </summary>
  internal static unsafe void MutexUnlock(Tools.Mutex* mutex)
  {
    LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((nint)mutex + 4));
  }

  /// <summary>
  /// Passes a null source to cfl, the same call HandleAssign makes with a real source, so reset and
  /// assignment share one path.
  /// </summary>
  internal static unsafe void HandleReset(Tools.ee* handle)
  {
    cfl((Tools.fu*)handle, (Tools.fu*)null);
  }

  /// <summary>
  /// The key starts at byte 12, right after the left, parent and right link words. NodeValue
  /// returns the same address, so the key is the first member of the stored value.
  /// </summary>
  internal static unsafe std.da* NodeKey(std.aee._Node* _Pnode)
  {
    return (std.da*)((nint)_Pnode + 12);
  }

  /// <summary>
  /// Builds an empty tree. exz supplies a head node, which is flagged nil at byte 45 and linked to
  /// itself as left, parent and right, and the count at offset 8 is zeroed. Because the head is its
  /// own root, leftmost and rightmost, TreeRoot, TreeLeftmost and TreeRightmost all resolve to head
  /// slots while the tree is empty.
  /// </summary>
  internal static unsafe std.adx* TreeConstruct(std.adx* tree, std.cw* _Parg, std.aef* _Al)
  {
    std.aee._Node* head;
    std.cw compare = *_Parg;
    head = exz(tree);
    *(int*)((nint)tree + 4) = (int)head;
    *(sbyte*)((nint)head + 45) = 1;
    *(int*)((nint)head + 4) = (int)head;
    *(int*)head = (int)head;
    *(int*)((nint)head + 8) = (int)head;
    *(int*)((nint)tree + 8) = 0;
    return tree;
  }

  /// <summary>
  /// The end position is the head node, with the tree recorded as owner. For an empty tree this is
  /// the only position.
  /// </summary>
  internal static unsafe std.adx.iterator* End(std.adx* tree, std.adx.iterator* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)tree + 4);
    *(int*)result = (int)tree;
    return result;
  }

  /// <summary>
  /// exl supplies the node for _Keyval. The iterator is zeroed, given that node, then bound to the
  /// tree as owner. _invalid_parameter_noinfo is reached only for a null tree.
  /// </summary>
  internal static unsafe std.adx.iterator* TreeFind(std.adx* tree, std.adx.iterator* result, std.da* _Keyval)
  {
    std.aee._Node* pnode = exl(tree, _Keyval);
    *(int*)result = 0;
    *(int*)((nint)result + 4) = (int)pnode;
    if (tree == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)tree;
    return result;
  }

  /// <summary>
  /// Frees a subtree by recursing into each right child and looping down the left chain. Example:
  /// root R with a left leaf L: R's right subtree is erased, L is saved, R's value is destroyed and
  /// R deleted; the loop then repeats on L and stops when L's left is nil. Passing the head node
  /// does nothing, because its nil flag is set.
  /// </summary>
  internal static unsafe void TreeErase(std.adx* tree, std.aee._Node* _Rootnode)
  {
    std.aee._Node* node = _Rootnode;
    if (*(sbyte*)((nint)_Rootnode + 45) != 0)
      return;
    do
    {
      TreeErase(tree, (std.aee._Node*)*(int*)((nint)node + 8));
      // The left link has to be read before delete releases the node that holds it.
      node = (std.aee._Node*)*(int*)node;
      ewk((std.aec*)((nint)_Rootnode + 12));
      delete((void*)_Rootnode);
      _Rootnode = node;
    }
    while (*(sbyte*)((nint)node + 45) == 0);
  }

  /// <summary>
  /// The head's left slot sits at offset 0 and holds the smallest node, so the head address itself
  /// serves as that slot's address.
  /// </summary>
  internal static unsafe std.aee._Node** TreeLeftmost(std.adx* tree)
  {
    return (std.aee._Node**)*(int*)((nint)tree + 4);
  }

  /// <summary>
  /// The head's right slot at offset 8 holds the largest node.
  /// </summary>
  internal static unsafe std.aee._Node** TreeRightmost(std.adx* tree)
  {
    return (std.aee._Node**)(*(int*)((nint)tree + 4) + 8);
  }

  /// <summary>
  /// The head's parent slot at offset 4 holds the root; while the tree is empty it points back at
  /// the head.
  /// </summary>
  internal static unsafe std.aee._Node** TreeRoot(std.adx* tree)
  {
    return (std.aee._Node**)(*(int*)((nint)tree + 4) + 4);
  }

  /// <summary>
  /// Allocators hold no data here, so constructing one only returns the pointer it was given.
  /// </summary>
  internal static unsafe std.aef* AllocatorConstruct(std.aef* allocator)
  {
    return allocator;
  }

  /// <summary>
  /// The std.cw argument is not read; the result comes entirely from gfk on the two keys.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool CompareKeys(std.cw* compare, std.da* _Left, std.da* _Right)
  {
    return gfk(_Left, _Right);
  }

  /// <summary>
  /// Both iterators must name the same non-zero owner in their first word; otherwise
  /// _invalid_parameter_noinfo is called before the node words at offset 4 are compared. Example:
  /// two End iterators of one tree compare equal, while a default-built iterator with owner 0
  /// triggers the call first.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorEquals(std.adx.const_iterator* it, std.adx.const_iterator* _Right)
  {
    uint num = *(uint*)it;
    if (num == 0U || num != *(uint*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)it + 4) == *(int*)((nint)_Right + 4);
  }

  /// <summary>
  /// Reads the node word at offset 4 without checking the owner.
  /// </summary>
  internal static unsafe std.aee._Node* IteratorNode(std.adx.const_iterator* it)
  {
    return (std.aee._Node*)*(int*)((nint)it + 4);
  }

  /// <summary>
  /// A nonzero byte at 45 marks the head node set up by TreeConstruct; TreeErase stops there.
  /// </summary>
  internal static unsafe sbyte* NodeIsNil(std.aee._Node* _Pnode)
  {
    return (sbyte*)((nint)_Pnode + 45);
  }

  /// <summary>
  /// Links lie at offsets 0 (left), 4 (parent) and 8 (right). These accessors return slot addresses
  /// so callers can rewrite links in place.
  /// </summary>
  internal static unsafe std.aee._Node** NodeLeft(std.aee._Node* _Pnode)
  {
    return (std.aee._Node**)_Pnode;
  }

  internal static unsafe std.aee._Node** NodeParent(std.aee._Node* _Pnode)
  {
    return (std.aee._Node**)((nint)_Pnode + 4);
  }

  internal static unsafe std.aee._Node** NodeRight(std.aee._Node* _Pnode)
  {
    return (std.aee._Node**)((nint)_Pnode + 8);
  }

  internal static unsafe std.aec* NodeValue(std.aee._Node* _Pnode)
  {
    return (std.aec*)((nint)_Pnode + 12);
  }

  /// <summary>
  /// Reads the element count at offset 8, which TreeConstruct sets to 0.
  /// </summary>
  internal static unsafe uint TreeSize(std.adx* tree)
  {
    return *(uint*)((nint)tree + 8);
  }

  internal static unsafe std.aem* TreeBaseConstruct(std.aem* tree, std.cw* _Parg, std.aef* _Al)
  {
    std.cw compare = *_Parg;
    return tree;
  }

  /// <summary>
  /// The key is the first member of std.aec, so the value address is also the key address.
  /// </summary>
  internal static unsafe std.da* ValueKey(std.aec* _Val)
  {
    return (std.da*)_Val;
  }

  /// <summary>
  /// Copying from another allocator carries nothing over, because allocators hold no data.
  /// </summary>
  [SpecialName]
  internal static unsafe std.aef* AllocatorConstruct(std.aef* allocator, std.aef* other)
  {
    return allocator;
  }

  /// <summary>
  /// Releases only the node storage; the count argument is not used. The value at byte 12 is torn
  /// down by AllocatorDestroy, which has to run before this call.
  /// </summary>
  internal static unsafe void AllocatorDeallocate(std.aeo* allocator, std.aee._Node* _Ptr, uint __unnamed001)
  {
    delete((void*)_Ptr);
  }

  /// <summary>
  /// Runs ewk on the value at byte 12 and leaves the memory allocated.
  /// </summary>
  internal static unsafe void AllocatorDestroy(std.aeo* allocator, std.aee._Node* _Ptr)
  {
    ewk((std.aec*)((nint)_Ptr + 12));
  }

  /// <summary>
  /// Pointer-slot elements need no teardown, so this does nothing.
  /// </summary>
  internal static unsafe void AllocatorDestroy(std.aep* allocator, std.aee._Node** _Ptr)
  {
  }

  /// <summary>
  /// A default iterator has owner and node both 0. The equality checks reject it through
  /// _invalid_parameter_noinfo.
  /// </summary>
  internal static unsafe std.adx.iterator* IteratorConstruct(std.adx.iterator* it)
  {
    *(int*)it = 0;
    *(int*)((nint)it + 4) = 0;
    return it;
  }

  /// <summary>
  /// The node is stored before the owner. If _Plist is null, _invalid_parameter_noinfo is called
  /// and the owner word ends as 0.
  /// </summary>
  internal static unsafe std.adx.iterator* IteratorConstruct(std.adx.iterator* it, std.aee._Node* _Pnode, std.adx* _Plist)
  {
    *(int*)it = 0;
    *(int*)((nint)it + 4) = (int)_Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)it = (int)_Plist;
    return it;
  }

  /// <summary>
  /// The same memory is stepped by eyo as a const_iterator, so both iterator kinds share one layout
  /// and one stepping routine.
  /// </summary>
  internal static unsafe std.adx.iterator* IteratorIncrement(std.adx.iterator* it)
  {
    eyo((std.adx.const_iterator*)it);
    return it;
  }

  /// <summary>
  /// Steps backward through eyn, reusing the const_iterator routine.
  /// </summary>
  internal static unsafe std.adx.iterator* IteratorDecrement(std.adx.iterator* it)
  {
    eyn((std.adx.const_iterator*)it);
    return it;
  }

  /// <summary>
  /// The color byte sits at 44, just before the nil flag at 45.
  /// </summary>
  internal static unsafe sbyte* NodeColor(std.aee._Node* _Pnode)
  {
    return (sbyte*)((nint)_Pnode + 44);
  }

  /// <summary>
  /// A constant that never reads the tree; AllocatorMaxSize returns the same value.
  /// </summary>
  internal static unsafe uint TreeMaxSize(std.adx* tree)
  {
    return 134217727;
  }

  internal static unsafe std.aeq* TreeBaseConstruct(std.aeq* tree, std.cw* _Parg, std.aef* _Al)
  {
    std.cw compare = *_Parg;
    return tree;
  }

  internal static unsafe std.adx.const_iterator* IteratorConstruct(std.adx.const_iterator* it)
  {
    *(int*)it = 0;
    *(int*)((nint)it + 4) = 0;
    return it;
  }

  /// <summary>
  /// Same steps as the iterator form: node first, then owner, with a null _Plist leaving the owner
  /// 0 after the invalid-parameter call.
  /// </summary>
  internal static unsafe std.adx.const_iterator* IteratorConstruct(
    std.adx.const_iterator* it,
    std.aee._Node* _Pnode,
    std.adx* _Plist)
  {
    *(int*)it = 0;
    *(int*)((nint)it + 4) = (int)_Pnode;
    if (_Plist == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)it = (int)_Plist;
    return it;
  }

  internal static unsafe std.adx.const_iterator* IteratorIncrement(std.adx.const_iterator* it)
  {
    eyo(it);
    return it;
  }

  internal static unsafe std.adx.const_iterator* IteratorDecrement(std.adx.const_iterator* it)
  {
    eyn(it);
    return it;
  }

  /// <summary>
  /// Uses the same owner check as IteratorEquals and returns true when the node words differ.
  /// Example: a found node against End gives true unless the search returned the head.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorNotEquals(
    std.adx.const_iterator* it,
    std.adx.const_iterator* _Right)
  {
    uint num = *(uint*)it;
    if (num == 0U || num != *(uint*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)it + 4) != *(int*)((nint)_Right + 4);
  }

  /// <summary>
  /// Only the first word of std.aes is zeroed.
  /// </summary>
  internal static unsafe std.aes* ZeroConstruct(std.aes* value)
  {
    *(int*)value = 0;
    return value;
  }

  internal static unsafe std.aee* TreeBaseConstruct(std.aee* tree, std.cw* _Parg, std.aef* _Al)
  {
    std.cw compare = *_Parg;
    return tree;
  }

  /// <summary>
  /// Same constant as TreeMaxSize, so the two limits agree.
  /// </summary>
  internal static unsafe uint AllocatorMaxSize(std.aef* allocator)
  {
    return 134217727;
  }

  /// <summary>
  /// A null destination is skipped silently; otherwise the node pointer is copied from _Val.
  /// </summary>
  internal static unsafe void AllocatorConstructElement(std.aep* allocator, std.aee._Node** _Ptr, std.aee._Node** _Val)
  {
    if (_Ptr == null)
      return;
    *(int*)_Ptr = *(int*)_Val;
  }

  /// <summary>
  /// Returns compare unchanged; the std.cw argument is not stored.
  /// </summary>
  internal static unsafe std.aen* KeyCompareConstruct(std.aen* compare, std.cw _Parg)
  {
    return compare;
  }

  /// <summary>
  /// The target stream is the member at offset 8 of the log. When log is null, cpy receives a null
  /// destination instead, so the outcome for a missing log rests with cpy. The text pointer is
  /// passed as a byte string whatever its declared type.
  /// </summary>
  internal static unsafe std.dj* LogWrite(Tools.basiclog* log, a.adv* text)
  {
    std.dj* _Dest;
    if ((IntPtr)log != IntPtr.Zero)
      _Dest = (std.dj*)((nint)log + 8);
    else
      _Dest = (std.dj*)0;
    return cpy(_Dest, (sbyte*)text);
  }

  /// <summary>
  /// Hands both handles to cfl and returns the target, so assignments can be chained.
  /// </summary>
  internal static unsafe Tools.ee* HandleAssign(Tools.ee* handle, Tools.aea* other)
  {
    cfl((Tools.fu*)handle, (Tools.fu*)other);
    return handle;
  }

  /// <summary>
  /// Same path as the first LogWrite; only the declared type of text differs.
  /// </summary>
  internal static unsafe std.dj* LogWrite(Tools.basiclog* log, a.adw* text)
  {
    std.dj* _Dest;
    if ((IntPtr)log != IntPtr.Zero)
      _Dest = (std.dj*)((nint)log + 8);
    else
      _Dest = (std.dj*)0;
    return cpy(_Dest, (sbyte*)text);
  }

  /// <summary>
  /// Same path as the first LogWrite, for an a.bi text.
  /// </summary>
  internal static unsafe std.dj* LogWrite(Tools.basiclog* log, a.bi* text)
  {
    std.dj* _Dest;
    if ((IntPtr)log != IntPtr.Zero)
      _Dest = (std.dj*)((nint)log + 8);
    else
      _Dest = (std.dj*)0;
    return cpy(_Dest, (sbyte*)text);
  }

  /// <summary>
  /// Same path as the first LogWrite, for an a.bl text.
  /// </summary>
  internal static unsafe std.dj* LogWrite(Tools.basiclog* log, a.bl* text)
  {
    std.dj* _Dest;
    if ((IntPtr)log != IntPtr.Zero)
      _Dest = (std.dj*)((nint)log + 8);
    else
      _Dest = (std.dj*)0;
    return cpy(_Dest, (sbyte*)text);
  }

  /// <summary>
  /// Destroys the value at byte 12 without freeing the node, like NodeDestructor.
  /// </summary>
  internal static unsafe void DestroyElement(std.aee._Node* _Ptr)
  {
    ewk((std.aec*)((nint)_Ptr + 12));
  }

  /// <summary>
  /// Node-pointer slots need no teardown.
  /// </summary>
  internal static unsafe void DestroyElement(std.aee._Node** _Ptr)
  {
  }

  /// <summary>
  /// Rebinding from a std.aef allocator copies nothing.
  /// </summary>
  internal static unsafe std.aep* AllocatorConstruct(std.aep* allocator, std.aef* other)
  {
    return allocator;
  }

  internal static unsafe std.aeo* AllocatorConstruct(std.aeo* allocator, std.aef* other)
  {
    return allocator;
  }

  /// <summary>
  /// Does the same null-skipping pointer copy as AllocatorConstructElement, without an allocator.
  /// </summary>
  internal static unsafe void ConstructElement(std.aee._Node** _Ptr, std.aee._Node** _Val)
  {
    if (_Ptr == null)
      return;
    *(int*)_Ptr = *(int*)_Val;
  }

  /// <summary>
  /// Always destroys the value at byte 12; bit 0 of flags decides whether the node is also deleted.
  /// Example: flags 1 destroys the value and frees the node, while flags 0 or 2 only destroy the
  /// value. The pointer is returned either way, so after a freeing call it must not be
  /// dereferenced.
  /// </summary>
  internal static unsafe void* NodeDeletingDestructor(std.aee._Node* node, uint flags)
  {
    ewk((std.aec*)((nint)node + 12));
    if ((flags & 1U) != 0U)
      delete((void*)node);
    return (void*)node;
  }

  internal static unsafe void NodeDestructor(std.aee._Node* node)
  {
    ewk((std.aec*)((nint)node + 12));
  }

  /// <summary>
  /// Returns p reinterpreted as CINEMA.ServerRemote* with no address adjustment; self plays no
  /// part.
  /// </summary>
  internal static unsafe CINEMA.ServerRemote* ToServerRemote(Tools.aeu* self, CINEMA.Server* p)
  {
    return (CINEMA.ServerRemote*)p;
  }

  /// <summary>
  /// Reads the double stored at offset 8.
  /// </summary>
  internal static unsafe double AttrDoubleValue(CINEMA.AttrDouble* attr)
  {
    return *(double*)((nint)attr + 8);
  }

  /// <summary>
  /// Stores the type at offset 0 and the id at offset 4, the words read by SObjLess and by
  /// CompareKeys for std.afk.
  /// </summary>
  internal static unsafe SObj* SObjConstruct(SObj* obj, int nObjType_, int nObjId_)
  {
    *(int*)obj = nObjType_;
    *(int*)((nint)obj + 4) = nObjId_;
    return obj;
  }

  /// <summary>
  /// Orders by type, then by id, in descending order. It returns true when obj's type is larger, or
  /// when the types match and obj's id is larger. Example: (3, 5) against (3, 2) gives true, while
  /// (1, 9) against (2, 0) gives false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool SObjLess(SObj* obj, SObj* sObj)
  {
    int num = *(int*)obj;
    int otherType = *(int*)sObj;
    if (otherType < num)
      return true;
    return otherType == num && *(int*)((nint)sObj + 4) < *(int*)((nint)obj + 4);
  }

  /// <summary>
  /// Clears the byte at 0, sets the double at 8 to -1.0, and zeroes the ints at 16 and 20.
  /// </summary>
  internal static unsafe SRawData* SRawDataConstruct(SRawData* data)
  {
    *(sbyte*)data = 0;
    *(double*)((nint)data + 8) = -1.0;
    *(int*)((nint)data + 16) = 0;
    *(int*)((nint)data + 20) = 0;
    return data;
  }

  /// <summary>
  /// Returns the address of the member at offset 40, not a copy, so writes through it change the
  /// rule.
  /// </summary>
  internal static unsafe std.dx* GetSLMRuleString(CSLMRule* rule)
  {
    return (std.dx*)((nint)rule + 40);
  }

  /// <summary>
  /// Both percentages are stored as given. The valid byte is set only when both are zero or more.
  /// Example: 80.0 and -1.0 give 0. A NaN also gives 0, because every comparison with it is false.
  /// </summary>
  internal static unsafe SSLMThresholdPercentage* SSLMThresholdPercentageConstruct(
    SSLMThresholdPercentage* threshold,
    double dblPercentageYellow_,
    double dblPercentageRed_)
  {
    *(double*)((nint)threshold + 8) = dblPercentageYellow_;
    *(double*)((nint)threshold + 16) = dblPercentageRed_;
    *(sbyte*)threshold = dblPercentageYellow_ >= 0.0 && dblPercentageRed_ >= 0.0 ? (sbyte)1 : (sbyte)0;
    return threshold;
  }

  /// <summary>
  /// Follows the same validity rule as the percentages, applied to the counts at offsets 4 and 8.
  /// Example: 0 and 3 give 1.
  /// </summary>
  internal static unsafe SSLMThresholdDownCount* SSLMThresholdDownCountConstruct(
    SSLMThresholdDownCount* threshold,
    int nDownCountYellow_,
    int nDownCountRed_)
  {
    *(int*)((nint)threshold + 4) = nDownCountYellow_;
    *(int*)((nint)threshold + 8) = nDownCountRed_;
    *(sbyte*)threshold = nDownCountYellow_ >= 0 && nDownCountRed_ >= 0 ? (sbyte)1 : (sbyte)0;
    return threshold;
  }

  /// <summary>
  /// Follows the same validity rule, applied to the seconds at offsets 4 and 8.
  /// </summary>
  internal static unsafe SSLMThresholdConsecutiveDown* SSLMThresholdConsecutiveDownConstruct(
    SSLMThresholdConsecutiveDown* threshold,
    int nDownSecondsYellow_,
    int nDownSecondsRed_)
  {
    *(int*)((nint)threshold + 4) = nDownSecondsYellow_;
    *(int*)((nint)threshold + 8) = nDownSecondsRed_;
    *(sbyte*)threshold = nDownSecondsYellow_ >= 0 && nDownSecondsRed_ >= 0 ? (sbyte)1 : (sbyte)0;
    return threshold;
  }

  /// <summary>
  /// A nonzero byte at offset 52 makes the rule active for any date without consulting the
  /// schedule. Otherwise gia judges the schedule constraint at offset 56, and only EState.Available
  /// counts as active.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsRuleActive(CSLMRule* rule, double date)
  {
    if (*(byte*)((nint)rule + 52) != 0)
      return true;
    return gia((CScheduleConstraint*)((nint)rule + 56), date) == CScheduleBase.EState.Available;
  }

  /// <summary>
  /// Duration, group id and rule id are plain ints at offsets 56, 60 and 64, and the setters store
  /// them without range checks.
  /// </summary>
  internal static unsafe void ObjSLMSetDuration(CObjSLM* slm, int nDuration)
  {
    *(int*)((nint)slm + 56) = nDuration;
  }

  internal static unsafe int ObjSLMGetDuration(CObjSLM* slm)
  {
    return *(int*)((nint)slm + 56);
  }

  internal static unsafe void ObjSLMSetGroupId(CObjSLM* slm, int nGroupId)
  {
    *(int*)((nint)slm + 60) = nGroupId;
  }

  internal static unsafe void ObjSLMSetRuleId(CObjSLM* slm, int nRuleId)
  {
    *(int*)((nint)slm + 64) = nRuleId;
  }

  /// <summary>
  /// The state is at offset 76, after the list that starts at 68.
  /// </summary>
  internal static unsafe int ObjSLMGetState(CObjSLM* slm)
  {
    return *(int*)((nint)slm + 76);
  }

  /// <summary>
  /// Returns the list's address inside the object, not a copy.
  /// </summary>
  internal static unsafe std.wo* ObjSLMGetList(CObjSLM* slm)
  {
    return (std.wo*)((nint)slm + 68);
  }

  /// <summary>
  /// The second member starts at byte 8 and is torn down by fbg; the pair's own storage is not
  /// freed.
  /// </summary>
  internal static unsafe void PairDestroySecond(std.afq* pair)
  {
    fbg((std.afp*)((nint)pair + 8));
  }

  /// <summary>
  /// The second member sits at byte 4, after the int key, matching PairConstruct for std.afr.
  /// </summary>
  internal static unsafe void PairDestroySecond(std.afr* pair)
  {
    ezu((std.wn*)((nint)pair + 4));
  }

  /// <summary>
  /// The second member sits at byte 8, after the double key, matching PairConstruct for std.tw.
  /// </summary>
  internal static unsafe void PairDestroySecond(std.tw* pair)
  {
    fbq((std.wf*)((nint)pair + 8));
  }

  /// <summary>
  /// Like the std.adx End, each of these reads the head node at offset 4 and records the container
  /// as owner.
  /// </summary>
  internal static unsafe std.ta.const_iterator* End(std.ta* container, std.ta.const_iterator* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)container + 4);
    *(int*)result = (int)container;
    return result;
  }

  internal static unsafe std.tt.aft* End(std.tt* container, std.tt.aft* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)container + 4);
    *(int*)result = (int)container;
    return result;
  }

  internal static unsafe std.afh.const_iterator* End(std.afh* container, std.afh.const_iterator* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)container + 4);
    *(int*)result = (int)container;
    return result;
  }

  internal static unsafe std.tu.iterator* End(std.tu* container, std.tu.iterator* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)container + 4);
    *(int*)result = (int)container;
    return result;
  }

  internal static unsafe std.afi.iterator* End(std.afi* container, std.afi.iterator* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)container + 4);
    *(int*)result = (int)container;
    return result;
  }

  internal static unsafe std.tv.iterator* End(std.tv* container, std.tv.iterator* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)container + 4);
    *(int*)result = (int)container;
    return result;
  }

  /// <summary>
  /// The container is empty when the count at offset 8 is 0.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsEmpty(std.tv* container)
  {
    return *(int*)((nint)container + 8) == 0;
  }

  /// <summary>
  /// Stores p and, when p is non-null, atomically increments the count at p+4, so the new pointer
  /// holds one reference. A null p is stored without counting.
  /// </summary>
  internal static unsafe Tools.afm* RefPtrConstruct(Tools.afm* ptr, CSLMThreshold* p)
  {
    *(int*)ptr = (int)p;
    if ((IntPtr)p != IntPtr.Zero)
      InterlockedIncrement((int*)((nint)p + 4));
    return ptr;
  }

  /// <summary>
  /// The copy shares the pointee and adds one reference. Copying an empty pointer stores 0 and
  /// counts nothing.
  /// </summary>
  [SpecialName]
  internal static unsafe Tools.afm* RefPtrConstruct(Tools.afm* ptr, Tools.afm* other)
  {
    nint num = *(int*)other;
    *(int*)ptr = (int)num;
    if (num != 0)
      InterlockedIncrement((int*)(num + 4));
    return ptr;
  }

  /// <summary>
  /// Assignment is delegated entirely to fhc.
  /// </summary>
  internal static unsafe Tools.afm* RefPtrAssign(Tools.afm* ptr, Tools.afm* other)
  {
    fhc(ptr, other);
    return ptr;
  }

  /// <summary>
  /// Get, arrow and dereference all return the stored word with no null check.
  /// </summary>
  internal static unsafe CSLMThreshold* RefPtrGet(Tools.afm* ptr)
  {
    return (CSLMThreshold*)*(int*)ptr;
  }

  internal static unsafe CSLMThreshold* RefPtrArrow(Tools.afm* ptr)
  {
    return (CSLMThreshold*)*(int*)ptr;
  }

  internal static unsafe CSLMThreshold* RefPtrDereference(Tools.afm* ptr)
  {
    return (CSLMThreshold*)*(int*)ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorNotEquals(
    std.afh.const_iterator* it,
    std.afh.const_iterator* _Right)
  {
    uint num = *(uint*)it;
    if (num == 0U || num != *(uint*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)it + 4) != *(int*)((nint)_Right + 4);
  }

  /// <summary>
  /// Copies the key, then shares the threshold reference with one increment, so afterwards both the
  /// pair and _Val2 hold a reference.
  /// </summary>
  internal static unsafe std.afn* PairConstruct(std.afn* pair, int* _Val1, Tools.afm* _Val2)
  {
    *(int*)pair = *_Val1;
    nint num = *(int*)_Val2;
    *(int*)((nint)pair + 4) = (int)num;
    if (num != 0)
      InterlockedIncrement((int*)(num + 4));
    return pair;
  }

  internal static unsafe std.tx.iterator* End(std.tx* container, std.tx.iterator* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)container + 4);
    *(int*)result = (int)container;
    return result;
  }

  /// <summary>
  /// Follows the same counting rule as for CSLMThreshold, with the count at p+4.
  /// </summary>
  internal static unsafe Tools.tz* RefPtrConstruct(Tools.tz* ptr, CSLMValue* p)
  {
    *(int*)ptr = (int)p;
    if ((IntPtr)p != IntPtr.Zero)
      InterlockedIncrement((int*)((nint)p + 4));
    return ptr;
  }

  [SpecialName]
  internal static unsafe Tools.tz* RefPtrConstruct(Tools.tz* ptr, Tools.tz* other)
  {
    nint num = *(int*)other;
    *(int*)ptr = (int)num;
    if (num != 0)
      InterlockedIncrement((int*)(num + 4));
    return ptr;
  }

  internal static unsafe CSLMValue* RefPtrGet(Tools.tz* ptr)
  {
    return (CSLMValue*)*(int*)ptr;
  }

  /// <summary>
  /// Stores p+4 rather than p, and the count lies four bytes beyond that, at p+8. RefPtrGet and
  /// RefPtrArrow subtract 4 to recover p. Example: p at 1000 stores 1004, bumps the count at 1008,
  /// and Get returns 1000. A null p stores 0.
  /// </summary>
  internal static unsafe Tools.ub* RefPtrConstruct(Tools.ub* ptr, CSLMRule* p)
  {
    CSLMRule* counted = (IntPtr)p != IntPtr.Zero ? (CSLMRule*)((nint)p + 4) : null;
    *(int*)ptr = (int)counted;
    if ((IntPtr)counted != IntPtr.Zero)
      InterlockedIncrement((int*)((nint)counted + 4));
    return ptr;
  }

  [SpecialName]
  internal static unsafe Tools.ub* RefPtrConstruct(Tools.ub* ptr, Tools.ub* other)
  {
    // The stored word already carries the +4 shift, so it is copied as is and the count is at
    // word+4.
    nint num = *(int*)other;
    *(int*)ptr = (int)num;
    if (num != 0)
      InterlockedIncrement((int*)(num + 4));
    return ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool RefPtrIsSet(Tools.ub* ptr)
  {
    return *(int*)ptr != 0;
  }

  /// <summary>
  /// A stored 0 returns null rather than -4.
  /// </summary>
  internal static unsafe CSLMRule* RefPtrGet(Tools.ub* ptr)
  {
    Tools.RefCountEx* num = (Tools.RefCountEx*)*(int*)ptr;
    return (CSLMRule*)((IntPtr)num != IntPtr.Zero ? (nint)num - 4 : 0);
  }

  internal static unsafe CSLMRule* RefPtrArrow(Tools.ub* ptr)
  {
    Tools.RefCountEx* num = (Tools.RefCountEx*)*(int*)ptr;
    return (CSLMRule*)((IntPtr)num != IntPtr.Zero ? (nint)num - 4 : 0);
  }

  /// <summary>
  /// Copies the key and shares the rule reference, copying the already shifted word unchanged.
  /// </summary>
  internal static unsafe std.ua* PairConstruct(std.ua* pair, int* _Val1, Tools.ub* _Val2)
  {
    *(int*)pair = *_Val1;
    nint num = *(int*)_Val2;
    *(int*)((nint)pair + 4) = (int)num;
    if (num != 0)
      InterlockedIncrement((int*)(num + 4));
    return pair;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorNotEquals(
    std.afi.const_iterator* it,
    std.afi.const_iterator* _Right)
  {
    uint num = *(uint*)it;
    if (num == 0U || num != *(uint*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)it + 4) != *(int*)((nint)_Right + 4);
  }

  internal static unsafe std.afj.iterator* End(std.afj* container, std.afj.iterator* result)
  {
    *(int*)((nint)result + 4) = *(int*)((nint)container + 4);
    *(int*)result = (int)container;
    return result;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorNotEquals(
    std.afj.const_iterator* it,
    std.afj.const_iterator* _Right)
  {
    uint num = *(uint*)it;
    if (num == 0U || num != *(uint*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)it + 4) != *(int*)((nint)_Right + 4);
  }

  /// <summary>
  /// The int key goes at byte 0, and the container at byte 4 is copy-built by fgu, both sides
  /// viewed as std.tv.
  /// </summary>
  internal static unsafe std.afr* PairConstruct(std.afr* pair, int* _Val1, std.wn* _Val2)
  {
    *(int*)pair = *_Val1;
    std.wn* dest = (std.wn*)((nint)pair + 4);
    fgu((std.tv*)dest, (std.tv*)_Val2);
    return pair;
  }

  /// <summary>
  /// The double key fills bytes 0 to 7, so the container copied by fhl begins at byte 8.
  /// </summary>
  internal static unsafe std.tw* PairConstruct(std.tw* pair, double* _Val1, std.wf* _Val2)
  {
    *(double*)pair = *_Val1;
    std.wf* dest = (std.wf*)((nint)pair + 8);
    fhl((std.tx*)dest, (std.tx*)_Val2);
    return pair;
  }

  /// <summary>
  /// Copies the key and shares the CSLMValue reference with one increment.
  /// </summary>
  internal static unsafe std.ty* PairConstruct(std.ty* pair, int* _Val1, Tools.tz* _Val2)
  {
    *(int*)pair = *_Val1;
    nint num = *(int*)_Val2;
    *(int*)((nint)pair + 4) = (int)num;
    if (num != 0)
      InterlockedIncrement((int*)(num + 4));
    return pair;
  }

  [SpecialName]
  internal static unsafe Tools.afs* RefPtrConstruct(Tools.afs* ptr, Tools.afs* other)
  {
    // Copies the pointer and adds a reference unless it is 0.
    nint num = *(int*)other;
    *(int*)ptr = (int)num;
    if (num != 0)
      InterlockedIncrement((int*)(num + 4));
    return ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool RefPtrIsSet(Tools.afs* ptr)
  {
    return *(int*)ptr != 0;
  }

  /// <summary>
  /// Gives the opposite of RefPtrIsSet on the same word.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool RefPtrIsNull(Tools.afs* ptr)
  {
    return *(int*)ptr == 0;
  }

  /// <summary>
  /// Returns the stored word with no null check; RefPtrIsNull can be tested first.
  /// </summary>
  internal static unsafe CObjData* RefPtrGet(Tools.afs* ptr)
  {
    return (CObjData*)*(int*)ptr;
  }

  internal static unsafe CObjData* RefPtrArrow(Tools.afs* ptr)
  {
    return (CObjData*)*(int*)ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorNotEquals(
    std.ta.const_iterator* it,
    std.ta.const_iterator* _Right)
  {
    uint num = *(uint*)it;
    if (num == 0U || num != *(uint*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)it + 4) != *(int*)((nint)_Right + 4);
  }

  [SpecialName]
  internal static unsafe Tools.wd* RefPtrConstruct(Tools.wd* ptr, Tools.wd* other)
  {
    // Copies the pointer and adds a reference unless it is 0.
    nint num = *(int*)other;
    *(int*)ptr = (int)num;
    if (num != 0)
      InterlockedIncrement((int*)(num + 4));
    return ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool RefPtrIsNull(Tools.wd* ptr)
  {
    return *(int*)ptr == 0;
  }

  internal static unsafe CIntervalData* RefPtrGet(Tools.wd* ptr)
  {
    return (CIntervalData*)*(int*)ptr;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorNotEquals(std.tt.aft* it, std.tt.aft* _Right)
  {
    uint num = *(uint*)it;
    if (num == 0U || num != *(uint*)_Right)
    {
      _invalid_parameter_noinfo();
    }
    return *(int*)((nint)it + 4) != *(int*)((nint)_Right + 4);
  }

  /// <summary>
  /// Forwards to fia with both sides viewed as std.afj, which relies on the two types sharing one
  /// layout.
  /// </summary>
  [SpecialName]
  internal static unsafe std.afp* ContainerCopyConstruct(std.afp* container, std.afp* other)
  {
    fia((std.afj*)container, (std.afj*)other);
    return container;
  }

  [SpecialName]
  internal static unsafe std.wn* ContainerCopyConstruct(std.wn* container, std.wn* other)
  {
    fgu((std.tv*)container, (std.tv*)other);
    return container;
  }

  [SpecialName]
  internal static unsafe std.wf* ContainerCopyConstruct(std.wf* container, std.wf* other)
  {
    fhl((std.tx*)container, (std.tx*)other);
    return container;
  }

  /// <summary>
  /// Follows the std.adx TreeFind pattern, with fjn finding the node for an int key.
  /// </summary>
  internal static unsafe std.co.const_iterator* TreeFind(
    std.co* tree,
    std.co.const_iterator* result,
    int* _Keyval)
  {
    std.mh._Node* pnode = fjn(tree, _Keyval);
    *(int*)result = 0;
    *(int*)((nint)result + 4) = (int)pnode;
    if (tree == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)tree;
    return result;
  }

  /// <summary>
  /// Same empty-tree setup as the std.adx TreeConstruct, but the nodes come from foc and the nil
  /// flag is at byte 33.
  /// </summary>
  internal static unsafe std.ta* TreeConstruct(std.ta* tree, std.tb* _Parg, std.uh* _Al)
  {
    std.tb compare = *_Parg;
    std.uy._Node* pnode = foc(tree);
    *(int*)((nint)tree + 4) = (int)pnode;
    *(sbyte*)((nint)pnode + 33) = 1;
    *(int*)((nint)pnode + 4) = (int)pnode;
    *(int*)pnode = (int)pnode;
    *(int*)((nint)pnode + 8) = (int)pnode;
    *(int*)((nint)tree + 8) = 0;
    return tree;
  }

  internal static unsafe std.uy._Node** TreeLeftmost(std.ta* tree)
  {
    return (std.uy._Node**)*(int*)((nint)tree + 4);
  }

  internal static unsafe std.uh* AllocatorConstruct(std.uh* allocator)
  {
    return allocator;
  }

  /// <summary>
  /// A plain less-than on doubles. A NaN key is neither less nor greater than any key.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool CompareKeys(std.tb* compare, double* _Left, double* _Right)
  {
    return *_Left < *_Right;
  }

  internal static unsafe std.un._Node** NodeLeft(std.un._Node* _Pnode)
  {
    return (std.un._Node**)_Pnode;
  }

  /// <summary>
  /// Orders descending by type, then id, like SObjLess; the comparator object is not read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool CompareKeys(std.afk* compare, SObj* _Left, SObj* _Right)
  {
    int num = *(int*)_Left;
    int rightType = *(int*)_Right;
    if (rightType < num)
      return true;
    return rightType == num && *(int*)((nint)_Right + 4) < *(int*)((nint)_Left + 4);
  }

  /// <summary>
  /// std.aga nodes are smaller: the key is at 12 and the nil flag at 21.
  /// </summary>
  internal static unsafe sbyte* NodeIsNil(std.aga._Node* _Pnode)
  {
    return (sbyte*)((nint)_Pnode + 21);
  }

  internal static unsafe int* NodeKey(std.aga._Node* _Pnode)
  {
    return (int*)((nint)_Pnode + 12);
  }

  internal static unsafe std.aga._Node** NodeLeft(std.aga._Node* _Pnode)
  {
    return (std.aga._Node**)_Pnode;
  }

  internal static unsafe std.aga._Node** NodeRight(std.aga._Node* _Pnode)
  {
    return (std.aga._Node**)((nint)_Pnode + 8);
  }

  /// <summary>
  /// Same setup as the std.adx TreeConstruct, with fkj supplying the head and the nil flag at byte
  /// 21.
  /// </summary>
  internal static unsafe std.afh* TreeConstruct(std.afh* tree, std.cu* _Parg, std.agb* _Al)
  {
    std.aga._Node* head;
    std.cu compare = *_Parg;
    head = fkj(tree);
    *(int*)((nint)tree + 4) = (int)head;
    *(sbyte*)((nint)head + 21) = 1;
    *(int*)((nint)head + 4) = (int)head;
    *(int*)head = (int)head;
    *(int*)((nint)head + 8) = (int)head;
    *(int*)((nint)tree + 8) = 0;
    return tree;
  }

  /// <summary>
  /// fke supplies the node, which is then bound to the tree as in the std.adx TreeFind.
  /// </summary>
  internal static unsafe std.afh.const_iterator* TreeFind(std.afh* tree, std.afh.const_iterator* result, int* _Keyval)
  {
    std.aga._Node* pnode = fke(tree, _Keyval);
    *(int*)result = 0;
    *(int*)((nint)result + 4) = (int)pnode;
    if (tree == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)tree;
    return result;
  }

  internal static unsafe std.aga._Node** TreeRoot(std.afh* tree)
  {
    return (std.aga._Node**)(*(int*)((nint)tree + 4) + 4);
  }

  /// <summary>
  /// The int key is the first member, matching PairConstruct for std.afn.
  /// </summary>
  internal static unsafe int* ValueKey(std.afn* _Val)
  {
    return (int*)_Val;
  }

  internal static unsafe std.agb* AllocatorConstruct(std.agb* allocator)
  {
    return allocator;
  }

  internal static unsafe int* NodeKey(std.up._Node* _Pnode)
  {
    return (int*)((nint)_Pnode + 12);
  }

  /// <summary>
  /// Same setup again, with fku supplying the head and the nil flag at byte 21.
  /// </summary>
  internal static unsafe std.tu* TreeConstruct(std.tu* tree, std.cu* _Parg, std.agi* _Al)
  {
    std.up._Node* head;
    std.cu compare = *_Parg;
    head = fku(tree);
    *(int*)((nint)tree + 4) = (int)head;
    *(sbyte*)((nint)head + 21) = 1;
    *(int*)((nint)head + 4) = (int)head;
    *(int*)head = (int)head;
    *(int*)((nint)head + 8) = (int)head;
    *(int*)((nint)tree + 8) = 0;
    return tree;
  }

  /// <summary>
  /// fkr supplies the node; the const_iterator form below uses the same steps.
  /// </summary>
  internal static unsafe std.tu.iterator* TreeFind(std.tu* tree, std.tu.iterator* result, int* _Keyval)
  {
    std.up._Node* pnode = fkr(tree, _Keyval);
    *(int*)result = 0;
    *(int*)((nint)result + 4) = (int)pnode;
    if (tree == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)tree;
    return result;
  }

  internal static unsafe std.tu.const_iterator* TreeFind(
    std.tu* tree,
    std.tu.const_iterator* result,
    int* _Keyval)
  {
    std.up._Node* pnode = fkr(tree, _Keyval);
    *(int*)result = 0;
    *(int*)((nint)result + 4) = (int)pnode;
    if (tree == null)
    {
      _invalid_parameter_noinfo();
    }
    *(int*)result = (int)tree;
    return result;
  }

  /// <summary>
  /// The rightmost node is kept in the head's right slot at offset 8.
  /// </summary>
  internal static unsafe std.up._Node** TreeRightmost(std.tu* tree)
  {
    return (std.up._Node**)(*(int*)((nint)tree + 4) + 8);
  }

  internal static unsafe std.up._Node** TreeRoot(std.tu* tree)
  {
    return (std.up._Node**)(*(int*)((nint)tree + 4) + 4);
  }

  /// <summary>
  /// The int key is the first member, matching PairConstruct for std.ua.
  /// </summary>
  internal static unsafe int* ValueKey(std.ua* _Val)
  {
    return (int*)_Val;
  }
}
