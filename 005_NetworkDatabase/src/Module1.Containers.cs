/*
 * Small unsafe helpers that work on native container and attribute memory through raw pointers.
 * Each one is a standalone static method, and no static state is shared between them. Most of them
 * do one of four things: return their first pointer argument unchanged, read or clear the first 8
 * bytes of a structure as a pointer, copy a node address between slots, or forward to a native
 * routine and return the target so calls can chain. Managed comparers live in native slots as
 * 64-bit GCHandle values, so an Init or Copy method must fill a slot before Get reads it, and the
 * matching Free method must release it exactly once. The rest are type tests on managed attribute
 * wrappers, iterator-tag producers, fixed size limits, and conversions for dates and seek origins.
 */
using System;
using NetworkDatabase = NMDB;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Collections;

internal partial class Module1
{
	/// <summary>
	/// The body is empty, so a call leaves both the node and the slot that points to it untouched.
	/// The other Release, Empty and DestroyIntRange methods here with empty bodies behave the same
	/// way.
	/// </summary>
	internal static unsafe void ReleaseGxNodePtr(std.gx._Node** _Ptr)
	{
	}

	/// <summary>
	/// Returns b unchanged and never reads x. The PassThrough methods below do the same with their
	/// first argument, except PassThroughServer, which returns its second.
	/// </summary>
	internal static unsafe hs* PassThroughHs(hs* b, RangeTraits* x)
	{
		return b;
	}

	/// <summary>
	/// Copies the 8-byte node address stored at _Val into _Ptr, treating both as raw 64-bit words.
	/// A null _Ptr turns the call into a no-op, but _Val is read without any check, so it must
	/// point at readable memory whenever _Ptr is non-null. The other Copy...NodePtr methods follow
	/// this same rule.
	/// </summary>
	internal static unsafe void CopyGyNodePtr(std.gy._Node** _Ptr, std.gy._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe void ReleaseGyNodePtr(std.gy._Node** _Ptr)
	{
	}

	internal static unsafe void ReleaseHtNodePtr(std.ht._Node** _Ptr)
	{
	}

	/// <summary>
	/// Exchanges the two bytes through a temporary. Passing the same pointer for both arguments
	/// leaves the byte as it was.
	/// </summary>
	internal static unsafe void SwapSbytes(sbyte* _Left, sbyte* _Right)
	{
		sbyte b = *_Left;
		*_Left = *_Right;
		*_Right = b;
	}

	internal static unsafe void ReleaseGzNodePtr(std.gz._Node** _Ptr)
	{
	}

	internal static unsafe void ReleaseHaNodePtr(std.ha._Node** _Ptr)
	{
	}

	internal static unsafe hr* PassThroughHr(hr* b, RangeTraits* x)
	{
		return b;
	}

	internal static unsafe void ReleaseGyNode(std.gy._Node* _Ptr)
	{
	}

	internal static unsafe void ReleaseGzNode(std.gz._Node* _Ptr)
	{
	}

	/// <summary>
	/// Runs die on b first, then frees b's storage only when bit 0 of d is set. For example, d=1 or
	/// d=3 cleans up and frees, while d=0 or d=2 only cleans up. b is returned in every case, so
	/// after a freeing call the returned pointer must not be dereferenced.
	/// </summary>
	internal static unsafe void* DestroyEc(std.ec* b, uint d)
	{
		die(b);
		if ((d & 1u) != 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Follows the same cleanup-then-optional-free pattern as DestroyEc, using dsz as the cleanup
	/// step.
	/// </summary>
	internal static unsafe void* DestroyGxNode(std.gx._Node* b, uint d)
	{
		dsz(b);
		if ((d & 1u) != 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Returns a zero-initialized tag and reads neither pointer. Only the returned tag type tells
	/// it apart from ScalarTagEc below.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarTagAttributeAp(CINEMA.Attribute_ap** b, CINEMA.Attribute_ap** d)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Dereferences the iterator slot once and yields the element pointer it holds. No null or
	/// bounds check is made.
	/// </summary>
	internal static unsafe std.ec** ReadEcIterator(std.ec*** _It)
	{
		return *_It;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag ScalarTagEc(std.ec*** b, std.ec*** d)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal static unsafe std.jz* PassThroughJz(std.jz* b, std.jy* d)
	{
		return b;
	}

	internal static unsafe std.kv* PassThroughKv(std.kv* b, std.jy* d)
	{
		return b;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarTagAz(std.az* b, CINEMA.Attribute_ap** d)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Performs the same single read as ReadEcIterator and ignores the tag argument.
	/// </summary>
	internal static unsafe std.ec** ReadEcIteratorChecked(std.ec*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	internal static unsafe Tools.RefCountEx* PassThroughRefCountEx(Tools.RefCountEx* b, Tools.RefCountEx* d)
	{
		return b;
	}

	/// <summary>
	/// Reinterprets both pointers as Tools.dw views and hands them to dix. It then returns the
	/// destination b so the call can chain like an assignment.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* MergeAttributeAp(CINEMA.Attribute_ap* b, CINEMA.Attribute_ap* y)
	{
		dix((Tools.dw*)b, (Tools.dw*)y);
		return b;
	}

	internal static unsafe CINEMA.Attribute* PassThroughAttribute(CINEMA.Attribute* b, CINEMA.Attribute* d)
	{
		return b;
	}

	internal static unsafe CINEMA.AttrInt* ConvertToAttrInt(CINEMA.Attribute_ap* b)
	{
		return eci(b);
	}

	/// <summary>
	/// Fills the time fields through ffv and the date fields through fft from the same double. The
	/// int that is returned comes from fft alone.
	/// </summary>
	internal static unsafe int SplitOaDate(double dtSrc, int* Year, int* Month, int* Day, int* Hour, int* Min, int* Sec, int* Millisec)
	{
		ffv(dtSrc, Hour, Min, Sec, Millisec);
		return fft(dtSrc, Year, Month, Day);
	}

	/// <summary>
	/// Passes the seven calendar and clock fields of dt to ffu. dt.Kind is never consulted, and
	/// ticks below one millisecond are dropped, so 12:00:00.0019 and 12:00:00.001 give the same
	/// result.
	/// </summary>
	internal static double ToOaDate(DateTime dt)
	{
		return ffu(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
	}

	/// <summary>
	/// Maps Begin to 0, Current to 1 and End to 2. Any other value, such as (SeekOrigin)7, falls
	/// through both the switch and the if test and also yields 1, the same as Current.
	/// </summary>
	internal static int SeekOriginToInt(System.IO.SeekOrigin origin)
	{
		switch (origin)
		{
		case System.IO.SeekOrigin.Begin:
			return 0;
		case System.IO.SeekOrigin.Current:
			return 1;
		}
		int b;
		if (origin == System.IO.SeekOrigin.End)
		{
			b = 2;
		}
		else
		{
			b = 1;
		}
		return b;
	}

	/// <summary>
	/// Reads the first 8 bytes of the holder as an AttrVector address. The Deref and Get...From
	/// methods below that use *(long*)b do the same read for their own types, with no null check on
	/// b.
	/// </summary>
	internal static unsafe CINEMA.AttrVector* DerefAttrVector(Tools.ef* b)
	{
		return (CINEMA.AttrVector*)*(long*)b;
	}

	/// <summary>
	/// Has the same body as DerefAttrVector. The holder is not modified.
	/// </summary>
	internal static unsafe CINEMA.AttrVector* DerefAttrVectorCopy(Tools.ef* b)
	{
		return (CINEMA.AttrVector*)*(long*)b;
	}

	internal static unsafe CINEMA.AttrObject* DerefAttrObject(Tools.ey* b)
	{
		return (CINEMA.AttrObject*)*(long*)b;
	}

	internal static unsafe CINEMA.AttrObject* DerefAttrObjectCopy(Tools.ey* b)
	{
		return (CINEMA.AttrObject*)*(long*)b;
	}

	/// <summary>
	/// Calls dzf only when expected_size is nonzero, so a size of 0 skips that step. It then
	/// returns whatever eyy yields for the same object viewed as std.cz.
	/// </summary>
	internal static unsafe sbyte* AllocateRawBuffer(Tools.dy* b, ulong expected_size)
	{
		if (expected_size != 0ul)
		{
			dzf(b, expected_size);
		}
		return eyy((std.cz*)b);
	}

	internal static unsafe HashTraits* PassThroughFh(HashTraits* b)
	{
		return b;
	}

	internal static unsafe HeaderTraits* PassThroughHh(HeaderTraits* b)
	{
		return b;
	}

	internal static unsafe MoveTraits* PassThroughFm(MoveTraits* b)
	{
		return b;
	}

	internal static unsafe std.hu* PassThroughHu(std.hu* b, std.WideTraits* _Al)
	{
		return b;
	}

	internal static unsafe std.WideTraits* PassThroughFw(std.WideTraits* b)
	{
		return b;
	}

	internal static unsafe HeapTraits* PassThroughHw(HeapTraits* b)
	{
		return b;
	}

	internal static unsafe IndexTraits* PassThroughIh(IndexTraits* b)
	{
		return b;
	}

	/// <summary>
	/// Clears the first 8 bytes of b and returns b. ZeroJp, ZeroQo, ZeroKz and ZeroSk do the same
	/// for their types.
	/// </summary>
	internal static unsafe std.jn* ZeroJn(std.jn* b)
	{
		*(long*)b = 0L;
		return b;
	}

	internal static unsafe std.jp* ZeroJp(std.jp* b)
	{
		*(long*)b = 0L;
		return b;
	}

	/// <summary>
	/// Builds a flag word from the low two bits of _W and ignores b. A clear bit 0 contributes 4,
	/// and a clear bit 1 contributes 2. Traced: _W=0 gives 6, _W=1 gives 2, _W=2 gives 4 and _W=3
	/// gives 0. Higher bits of _W have no effect.
	/// </summary>
	internal static unsafe int ComputeBufferFlags(Tools.dy* b, int _W)
	{
		int d = 0;
		int h;
		if ((_W & 1) != 0)
		{
			h = d;
		}
		else
		{
			h = 4;
		}
		d = h;
		if ((_W & 2) == 0)
		{
			d = d | 2;
		}
		return d;
	}

	internal static unsafe std.jr* PassThroughJr(std.jr* b)
	{
		return b;
	}

	/// <summary>
	/// Reinterprets the pointer without touching memory, so the result addresses the first 4 bytes
	/// of _Val. CastEeToInt does the same.
	/// </summary>
	internal static unsafe int* CastFkToInt(std.fk* _Val)
	{
		return (int*)_Val;
	}

	internal static unsafe std.ju* PassThroughJu(std.ju* b)
	{
		return b;
	}

	internal static unsafe std.jw* PassThroughJw(std.jw* b)
	{
		return b;
	}

	internal static unsafe void CopyJxNodePtr(std.jx* b, std.gx._Node** _Ptr, std.gx._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe std.ka* PassThroughKa(std.ka* b, std.WideTraits* _Al)
	{
		return b;
	}

	internal static unsafe void CopyKbNodePtr(std.kb* b, std.ht._Node** _Ptr, std.ht._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe int* CastEeToInt(std.ee* _Val)
	{
		return (int*)_Val;
	}

	internal static unsafe std.ke* PassThroughKe(std.ke* b)
	{
		return b;
	}

	internal static unsafe std.kg* PassThroughKg(std.kg* b)
	{
		return b;
	}

	/// <summary>
	/// Views the mutable iterator as a const_iterator so that the one routine, ecc, serves both
	/// iterator kinds. It then returns b itself.
	/// </summary>
	internal static unsafe std.bk.iterator* AdvanceBkIterator(std.bk.iterator* b)
	{
		ecc((std.bk.const_iterator*)b);
		return b;
	}

	internal static unsafe std.ba.iterator* AdvanceBaIterator(std.ba.iterator* b)
	{
		ebt((std.ba.const_iterator*)b);
		return b;
	}

	/// <summary>
	/// Returns a fixed limit that does not depend on b. MaxSizeJu returns this same value, while
	/// MaxSizeBb, MaxSizeBh, MaxSizeBk, MaxSizeJw, MaxSizeFw and MaxSizeKe share a different one.
	/// </summary>
	internal static unsafe ulong MaxSizeBa(std.ba* b)
	{
		return 384307168202282325ul;
	}

	internal static unsafe ulong MaxSizeBb(std.bb* b)
	{
		return 2305843009213693951ul;
	}

	internal static unsafe std.gx* PassThroughGx(std.gx* b, MoveTraits* _Al)
	{
		return b;
	}

	/// <summary>
	/// Calls the same ebt routine as AdvanceBaIterator, but needs no cast because b already has the
	/// const type.
	/// </summary>
	internal static unsafe std.ba.const_iterator* AdvanceBaConstIterator(std.ba.const_iterator* b)
	{
		ebt(b);
		return b;
	}

	internal static unsafe ulong MaxSizeBh(std.bh* b)
	{
		return 2305843009213693951ul;
	}

	internal static unsafe std.ht* PassThroughHt(std.ht* b, std.WideTraits* _Al)
	{
		return b;
	}

	internal static unsafe ulong MaxSizeBk(std.bk* b)
	{
		return 2305843009213693951ul;
	}

	internal static unsafe std.bk.const_iterator* AdvanceBkConstIterator(std.bk.const_iterator* b)
	{
		ecc(b);
		return b;
	}

	internal static unsafe std.gw* PassThroughGw(std.gw* b, std.bu* _Parg, HeaderTraits* _Al)
	{
		return b;
	}

	internal static unsafe ulong MaxSizeJu(std.ju* b)
	{
		return 384307168202282325ul;
	}

	internal static unsafe void CopyJvNodePtr(std.jv* b, std.gw._Node** _Ptr, std.gw._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe ulong MaxSizeJw(std.jw* b)
	{
		return 2305843009213693951ul;
	}

	internal static unsafe ulong MaxSizeFw(std.WideTraits* b)
	{
		return 2305843009213693951ul;
	}

	internal static unsafe std.gz* PassThroughGz(std.gz* b, std.bu* _Parg, HeapTraits* _Al)
	{
		return b;
	}

	internal static unsafe ulong MaxSizeKe(std.ke* b)
	{
		return 2305843009213693951ul;
	}

	internal static unsafe void CopyKfNodePtr(std.kf* b, std.gz._Node** _Ptr, std.gz._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe std.ha* PassThroughHa(std.ha* b, std.bu* _Parg, IndexTraits* _Al)
	{
		return b;
	}

	internal static unsafe void CopyKhNodePtr(std.kh* b, std.ha._Node** _Ptr, std.ha._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe std.jt* PassThroughJt(std.jt* b, std.bu _Parg)
	{
		return b;
	}

	internal static unsafe std.kd* PassThroughKd(std.kd* b, std.bu _Parg)
	{
		return b;
	}

	internal static unsafe std.lh* PassThroughLh(std.lh* b, std.bu _Parg)
	{
		return b;
	}

	/// <summary>
	/// Performs a type test via as. It returns true only when u is a NetworkDatabase.AttrWString or
	/// a type derived from it, and a null u gives false. The Is methods that follow test their own
	/// types in the same way.
	/// </summary>
	internal static bool IsWStringAttr(object u)
	{
		return u as NetworkDatabase.AttrWString != null;
	}

	internal static bool IsBinAttr(object u)
	{
		return u as NetworkDatabase.AttrBin != null;
	}

	internal static bool IsObjectAttrPresent(object u)
	{
		return !((u as NetworkDatabase.AttrObject) == null);
	}

	internal static bool IsVectorAttrPresent(object u)
	{
		return !((u as NetworkDatabase.AttrVector) == null);
	}

	internal static bool IsGetFilterAttr(object u)
	{
		return u as NetworkDatabase.AttrGetFilter != null;
	}

	internal static bool IsCndFilterAttr(object u)
	{
		return u as NetworkDatabase.AttrCndFilter != null;
	}

	/// <summary>
	/// Supplies a default bidirectional_iterator_tag so that eeq receives the range together with
	/// that category. The tag carries no data of its own.
	/// </summary>
	internal static unsafe void SortRangeBk(std.bk.iterator _First, std.bk.iterator _Last, ulong* _Off)
	{
		std.bidirectional_iterator_tag b = default(std.bidirectional_iterator_tag);
		eeq(_First, _Last, _Off, b);
	}

	/// <summary>
	/// Reinterprets p as an AttrVector pointer and ignores b. No type check is made, so p must
	/// already address an AttrVector. CastToAttrObject and CastToAttribute rely on the same rule.
	/// </summary>
	internal static unsafe CINEMA.AttrVector* CastToAttrVector(Tools.lm* b, Tools.RefCountEx* p)
	{
		return (CINEMA.AttrVector*)p;
	}

	internal static unsafe CINEMA.AttrObject* CastToAttrObject(Tools.mb* b, Tools.RefCountEx* p)
	{
		return (CINEMA.AttrObject*)p;
	}

	/// <summary>
	/// Forwards the half-open range and the value pointer to ees unchanged.
	/// </summary>
	internal static unsafe void FillAttributeAp(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last, CINEMA.Attribute_ap* _Val)
	{
		ees(_First, _Last, _Val);
	}

	internal static unsafe hq* PassThroughHq(hq* b, MoveTraits* x)
	{
		return b;
	}

	internal static unsafe void CopyGxNodePtr(std.gx._Node** _Ptr, std.gx._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe std.kb* PassThroughKb(std.kb* b, std.WideTraits* d)
	{
		return b;
	}

	internal static unsafe void CopyHtNodePtr(std.ht._Node** _Ptr, std.ht._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe ho* PassThroughHo(ho* b, HeaderTraits* x)
	{
		return b;
	}

	internal static unsafe hp* PassThroughHp(hp* b, MoveTraits* x)
	{
		return b;
	}

	internal static unsafe std.hv* PassThroughHv(std.hv* b, std.WideTraits* d)
	{
		return b;
	}

	internal static unsafe ig* PassThroughIg(ig* b, HeapTraits* x)
	{
		return b;
	}

	internal static unsafe ip* PassThroughIp(ip* b, IndexTraits* x)
	{
		return b;
	}

	internal static unsafe hn* PassThroughHn(hn* b, HeaderTraits* x)
	{
		return b;
	}

	internal static unsafe void CopyGwNodePtr(std.gw._Node** _Ptr, std.gw._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe ie* PassThroughIe(ie* b, HeapTraits* x)
	{
		return b;
	}

	internal static unsafe void CopyGzNodePtr(std.gz._Node** _Ptr, std.gz._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe io* PassThroughIo(io* b, IndexTraits* x)
	{
		return b;
	}

	internal static unsafe void CopyHaNodePtr(std.ha._Node** _Ptr, std.ha._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe CINEMA.Attribute_ap* ReadAttributeAp(CINEMA.Attribute_ap** _It)
	{
		return *_It;
	}

	internal static unsafe std.random_access_iterator_tag* AdvanceRandomAccessAp(std.random_access_iterator_tag* b, CINEMA.Attribute_ap** d, CINEMA.Attribute_ap** h)
	{
		return b;
	}

	internal static unsafe std.bidirectional_iterator_tag* PassThroughBidirectionalTag(std.bidirectional_iterator_tag* b, std.bk.iterator* d)
	{
		return b;
	}

	/// <summary>
	/// Returns a zero-initialized tag without reading b. Only the tag type matters to a caller.
	/// </summary>
	internal static unsafe std._Undefined_move_tag UndefinedMoveTagAp(CINEMA.Attribute_ap** b)
	{
		return default(std._Undefined_move_tag);
	}

	internal static unsafe std.random_access_iterator_tag* AdvanceRandomAccessEc(std.random_access_iterator_tag* b, std.ec*** d, std.ec*** h)
	{
		return b;
	}

	internal static unsafe std.jx* PassThroughJx(std.jx* b, std.jw* d)
	{
		return b;
	}

	internal static unsafe std.jv* PassThroughJv(std.jv* b, std.ju* d)
	{
		return b;
	}

	internal static unsafe std.ku* PassThroughKu(std.ku* b, std.jw* d)
	{
		return b;
	}

	internal static unsafe std.kf* PassThroughKf(std.kf* b, std.ke* d)
	{
		return b;
	}

	internal static unsafe std.kh* PassThroughKh(std.kh* b, std.kg* d)
	{
		return b;
	}

	internal static unsafe std.la* PassThroughLa(std.la* b, std.ju* d)
	{
		return b;
	}

	internal static unsafe std.kw* PassThroughKw(std.kw* b, std.ke* d)
	{
		return b;
	}

	internal static unsafe std.lb* PassThroughLb(std.lb* b, std.kg* d)
	{
		return b;
	}

	internal static unsafe CINEMA.Attribute_ap* ReadAttributeApChecked(CINEMA.Attribute_ap** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	/// <summary>
	/// Forwards to elq, which extracts the AttrObject from the Attribute_ap.
	/// </summary>
	internal static unsafe CINEMA.AttrObject* GetAttrObjectFromAp(CINEMA.Attribute_ap* b)
	{
		return elq(b);
	}

	/// <summary>
	/// Unwraps the managed wrapper to its native pointer. A null wrapper maps to a null pointer
	/// instead of throwing.
	/// </summary>
	internal static unsafe CINEMA.AttrObject* GetAttrObjectValue(NetworkDatabase.AttrObject val)
	{
		if (val == null)
		{
			return null;
		}
		return val.Attr;
	}

	/// <summary>
	/// Compares prop with the int stored in the first 4 bytes of the predicate. GetCoreObjectProp
	/// returns that same field.
	/// </summary>
	internal static unsafe bool MatchesCoreObjectProp(CINEMA.CoreObjectPred* b, int prop)
	{
		return prop == *(int*)b;
	}

	internal static unsafe int GetCoreObjectProp(CINEMA.CoreObjectPred* b)
	{
		return *(int*)b;
	}

	/// <summary>
	/// Hands both predicates to ejj as NativeBuffer views and returns b, the left operand. CopyQe
	/// uses the same ejj routine.
	/// </summary>
	internal static unsafe CINEMA.ObjectPred* CombineObjectPred(CINEMA.ObjectPred* b, CINEMA.ObjectPred* x)
	{
		ejj((std.NativeBuffer*)b, (std.NativeBuffer*)x);
		return b;
	}

	internal static unsafe CINEMA.ObjectPred* ResetObjectPred(CINEMA.ObjectPred* b)
	{
		ehw((CINEMA.qe*)b);
		return b;
	}

	/// <summary>
	/// Performs cleanup through ejn. DestroyObjectPred, DestroyQb and DeleteObjectPred use the same
	/// routine.
	/// </summary>
	internal static unsafe void DestroyQe(CINEMA.qe* b)
	{
		ejn((std.NativeBuffer*)b);
	}

	internal static unsafe void DestroyObjectPredEx(CINEMA.ObjectPredEx* b)
	{
		eix((std.ek*)b);
	}

	/// <summary>
	/// Follows the pattern of DestroyEc: ejn runs first, and b is freed only when bit 0 of d is
	/// set.
	/// </summary>
	internal static unsafe void* DeleteObjectPred(CINEMA.ObjectPred* b, uint d)
	{
		ejn((std.NativeBuffer*)b);
		if ((d & 1u) != 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void DestroyObjectPred(CINEMA.ObjectPred* b)
	{
		ejn((std.NativeBuffer*)b);
	}

	/// <summary>
	/// The first 8 bytes of the slot hold a GCHandle as a 64-bit value. This method rebuilds the
	/// handle, frees it, and then zeroes the slot. Calling it again on the zeroed slot throws
	/// InvalidOperationException at the GCHandle conversion, so it must run exactly once per
	/// allocated handle.
	/// </summary>
	internal static unsafe void FreeComparerLess(NetworkDatabase.IComp_less* b)
	{
		IntPtr d = new IntPtr(*(long*)b);
		GCHandle h = (GCHandle)d;
		h.Free();
		*(long*)b = 0L;
	}

	/// <summary>
	/// Allocates a new handle to the same target instead of copying the handle bits, so b and d
	/// each own a separate handle that must be freed separately. Whatever b held before is
	/// overwritten without being freed.
	/// </summary>
	internal static unsafe NetworkDatabase.IComp_less* CopyComparerLess(NetworkDatabase.IComp_less* b, NetworkDatabase.IComp_less* d)
	{
		IntPtr h = new IntPtr(*(long*)d);
		GCHandle m = (GCHandle)h;
		IntPtr i = (IntPtr)GCHandle.Alloc(m.Target);
		*(long*)b = i.ToInt64();
		return b;
	}

	/// <summary>
	/// Uses the same free-and-zero sequence as FreeComparerLess, applied to the equality comparer
	/// slot.
	/// </summary>
	internal static unsafe void FreeComparerEq(NetworkDatabase.IComp_eq* b)
	{
		IntPtr d = new IntPtr(*(long*)b);
		GCHandle h = (GCHandle)d;
		h.Free();
		*(long*)b = 0L;
	}

	/// <summary>
	/// Gives b its own new handle to d's target, as CopyComparerLess does.
	/// </summary>
	internal static unsafe NetworkDatabase.IComp_eq* CopyComparerEq(NetworkDatabase.IComp_eq* b, NetworkDatabase.IComp_eq* d)
	{
		IntPtr h = new IntPtr(*(long*)d);
		GCHandle m = (GCHandle)h;
		IntPtr i = (IntPtr)GCHandle.Alloc(m.Target);
		*(long*)b = i.ToInt64();
		return b;
	}

	/// <summary>
	/// Stores the address i itself, not the value it points to, in the first 8 bytes of b.
	/// </summary>
	internal static unsafe NetworkDatabase.create_equal_vector* InitEqualVector(NetworkDatabase.create_equal_vector* b, std.am* i)
	{
		*(long*)b = (long)i;
		return b;
	}

	/// <summary>
	/// Tests whether the stored 8-byte pointer field is zero. IsDwNotNull returns the opposite
	/// answer.
	/// </summary>
	internal static unsafe bool IsDwNull(Tools.dw* b)
	{
		return *(long*)b == 0L;
	}

	internal static unsafe bool IsDwNotNull(Tools.dw* b)
	{
		return *(long*)b != 0L;
	}

	internal static unsafe CINEMA.Attribute* GetDwAttribute(Tools.dw* b)
	{
		return (CINEMA.Attribute*)*(long*)b;
	}

	internal static unsafe CINEMA.AttrVector* GetEfAttrVector(Tools.ef* b)
	{
		return (CINEMA.AttrVector*)*(long*)b;
	}

	internal static unsafe CINEMA.qe* CopyQe(CINEMA.qe* b, CINEMA.qe* x)
	{
		ejj((std.NativeBuffer*)b, (std.NativeBuffer*)x);
		return b;
	}

	/// <summary>
	/// Loads the first pointer-sized field of each Attribute_ap as an AttrObject address and lets
	/// ehr decide the result using b. first becomes the left operand h and second the right operand
	/// d, so swapping the arguments can change the answer.
	/// </summary>
	internal static unsafe bool CompareAttributeAps(CINEMA.qe* b, CINEMA.Attribute_ap* first, CINEMA.Attribute_ap* second)
	{
		CINEMA.AttrObject* d;
		CINEMA.AttrObject* h = (CINEMA.AttrObject*)*(long*)first;
		d = (CINEMA.AttrObject*)*(long*)second;
		return ehr(b, h, d);
	}

	internal static unsafe void DestroyQb(std.NativeBuffer* b)
	{
		ejn(b);
	}

	/// <summary>
	/// Creates a normal GCHandle that keeps t reachable while native memory holds only the 64-bit
	/// handle value. Unless FreeComparerHandle later releases it, the comparer stays alive.
	/// </summary>
	internal static unsafe GcHandleSlot* InitComparerHandle(GcHandleSlot* b, IComparer t)
	{
		IntPtr d = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = d.ToInt64();
		return b;
	}

	/// <summary>
	/// Allocates a fresh handle to r's target, so b and r can each be freed independently of the
	/// other.
	/// </summary>
	internal static unsafe GcHandleSlot* CopyComparerHandle(GcHandleSlot* b, GcHandleSlot* r)
	{
		IntPtr d = new IntPtr(*(long*)r);
		GCHandle i = (GCHandle)d;
		IntPtr h = (IntPtr)GCHandle.Alloc(i.Target);
		*(long*)b = h.ToInt64();
		return b;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot, with the same once-only rule as FreeComparerLess.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeComparerHandle(GcHandleSlot* b)
	{
		IntPtr d = new IntPtr(*(long*)b);
		GCHandle h = (GCHandle)d;
		h.Free();
		*(long*)b = 0L;
	}

	/// <summary>
	/// Recovers the managed comparer without freeing the handle. A zeroed slot throws at the
	/// GCHandle conversion, and a target that is not an IComparer throws InvalidCastException at
	/// the cast.
	/// </summary>
	internal static unsafe IComparer GetComparerHandle(GcHandleSlot* b)
	{
		IntPtr d = new IntPtr(*(long*)b);
		GCHandle h = (GCHandle)d;
		return (IComparer)h.Target;
	}

	internal static unsafe std.KeyTraits* PassThroughGk(std.KeyTraits* b)
	{
		return b;
	}

	/// <summary>
	/// Reinterprets the node address as the address of its first pointer-sized field. No memory is
	/// read.
	/// </summary>
	internal static unsafe std.qi._Node** CastQiNode(std.qi._Node* _Pnode)
	{
		return (std.qi._Node**)_Pnode;
	}

	internal static unsafe std.ja* PassThroughJa(std.ja* b, std.KeyTraits* _Al)
	{
		return b;
	}

	internal static unsafe std.qo* ZeroQo(std.qo* b)
	{
		*(long*)b = 0L;
		return b;
	}

	/// <summary>
	/// Frees _Ptr through delete and ignores both the count argument and b. DeleteQqNode and
	/// DeleteGmBlock behave the same way.
	/// </summary>
	internal static unsafe void DeleteIntBlock(std.KeyTraits* b, int* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe std.qp* PassThroughQp(std.qp* b, std.QueueTraits* _Al)
	{
		return b;
	}

	internal static unsafe std.QueueTraits* PassThroughQk(std.QueueTraits* b)
	{
		return b;
	}

	/// <summary>
	/// Returns b without copying anything from d, so the assignment changes no state.
	/// </summary>
	internal static unsafe std.QueueTraits* AssignQk(std.QueueTraits* b, std.QueueTraits* d)
	{
		return b;
	}

	internal static unsafe void DeleteQqNode(std.qq* b, std.qi._Node* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void EmptyQqNode(std.qq* b, std.qi._Node* _Ptr)
	{
	}

	internal static unsafe void EmptyQrNodePtr(std.qr* b, std.qi._Node** _Ptr)
	{
	}

	/// <summary>
	/// Returns a fixed limit that ignores b. MaxSizeGk returns the same value.
	/// </summary>
	internal static unsafe ulong MaxSizeEk(std.ek* b)
	{
		return 4611686018427387903ul;
	}

	internal static unsafe void EmptyEkRange(std.ek* b, int* _First, int* _Last)
	{
	}

	internal static unsafe std.kz* ZeroKz(std.kz* b)
	{
		*(long*)b = 0L;
		return b;
	}

	internal static unsafe ulong MaxSizeGk(std.KeyTraits* b)
	{
		return 4611686018427387903ul;
	}

	internal static unsafe std.qs* PassThroughQs(std.qs* b, std.QueueTraits* _Al)
	{
		return b;
	}

	internal static unsafe void CopyQrNodePtr(std.qr* b, std.qi._Node** _Ptr, std.qi._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	/// <summary>
	/// Returns a fixed limit that ignores b. MaxSizeQk returns the same value.
	/// </summary>
	internal static unsafe ulong MaxSizeQb(std.NativeBuffer* b)
	{
		return 1152921504606846975ul;
	}

	internal static unsafe std.qi* PassThroughQi(std.qi* b, std.QueueTraits* _Al)
	{
		return b;
	}

	internal static unsafe ulong MaxSizeQk(std.QueueTraits* b)
	{
		return 1152921504606846975ul;
	}

	/// <summary>
	/// Passes a default forward_iterator_tag so that eob receives the insert range with that
	/// category. InsertQbRange does the same with epa.
	/// </summary>
	internal static unsafe void InsertDzRange(std.dz* b, std.am _Where, std.am _First, std.am _Last)
	{
		std.forward_iterator_tag d = default(std.forward_iterator_tag);
		eob(b, _Where, _First, _Last, d);
	}

	internal static unsafe CINEMA.Attribute* CastToAttribute(Tools.lk* b, Tools.RefCountEx* p)
	{
		return (CINEMA.Attribute*)p;
	}

	/// <summary>
	/// Returns true for any pair without reading either argument, so every two HashTraits values
	/// compare as equal here.
	/// </summary>
	internal static unsafe bool AlwaysTrue(HashTraits* b, HashTraits* d)
	{
		return true;
	}

	/// <summary>
	/// Swaps the pointer values held in the two slots, not the objects they point to.
	/// SwapAttributeApPair, by contrast, hands the objects themselves to ere.
	/// </summary>
	internal static unsafe void SwapAttributeAp(CINEMA.Attribute_ap** _Left, CINEMA.Attribute_ap** _Right)
	{
		CINEMA.Attribute_ap* b = *_Left;
		*_Left = *_Right;
		*_Right = b;
	}

	internal static unsafe void InsertQbRange(std.NativeBuffer* b, std.NativeBuffer.qd _Where, std.NativeBuffer.qc _First, std.NativeBuffer.qc _Last)
	{
		std.forward_iterator_tag d = default(std.forward_iterator_tag);
		epa(b, _Where, _First, _Last, d);
	}

	internal static unsafe void ReleaseQiNode(std.qi._Node* _Ptr)
	{
	}

	internal static unsafe void ReleaseQiNodePtr(std.qi._Node** _Ptr)
	{
	}

	internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.KeyTraits* _Al)
	{
	}

	internal static unsafe std.qr* PassThroughQr(std.qr* b, std.QueueTraits* d)
	{
		return b;
	}

	internal static unsafe void CopyQiNodePtr(std.qi._Node** _Ptr, std.qi._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe std.qq* PassThroughQq(std.qq* b, std.QueueTraits* d)
	{
		return b;
	}

	/// <summary>
	/// Ignores the comparator b and orders the two attributes using efo alone.
	/// </summary>
	internal static unsafe bool IsLessAttributeAp(std.qa* b, CINEMA.Attribute_ap* _Left, CINEMA.Attribute_ap* _Right)
	{
		return efo(_Left, _Right);
	}

	internal static unsafe std.random_access_iterator_tag* PassThroughRandomAccessAm(std.random_access_iterator_tag* b, std.am* d)
	{
		return b;
	}

	internal static unsafe std.random_access_iterator_tag* AdvanceRandomAccessAm(std.random_access_iterator_tag* b, std.am* d, std.am* h, std.am* i)
	{
		return b;
	}

	internal static unsafe std.bidirectional_iterator_tag* PassThroughBidirectionalQc(std.bidirectional_iterator_tag* b, std.NativeBuffer.qc* d)
	{
		return b;
	}

	internal static unsafe int* ReadIntIterator(int** _It)
	{
		return *_It;
	}

	internal static unsafe std.random_access_iterator_tag* AdvanceRandomAccessInt(std.random_access_iterator_tag* b, int** d, int** h)
	{
		return b;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag ScalarTagInt(int** b, int** d)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal static unsafe std._Undefined_move_tag UndefinedMoveTagInt(int** b)
	{
		return default(std._Undefined_move_tag);
	}

	internal static unsafe void DestroyIntRangeTagged(int* _First, int* _Last, std.KeyTraits* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe void SwapAttributeApPair(CINEMA.Attribute_ap* _Left, CINEMA.Attribute_ap* _Right)
	{
		ere(_Left, _Right);
	}

	/// <summary>
	/// Returns null whatever the argument. NullAttributeApPtr and NullAttributeAp do the same.
	/// </summary>
	internal static unsafe long* NullLongPtr(std.am b)
	{
		return null;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag ScalarTagKr(std.kr* b, int** d)
	{
		return default(std._Scalar_ptr_iterator_tag);
	}

	internal static unsafe int* ReadIntIteratorChecked(int** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return *_It;
	}

	internal static unsafe std.random_access_iterator_tag* AdvanceRandomAccessAmAp(std.random_access_iterator_tag* b, std.am* d, CINEMA.Attribute_ap** h)
	{
		return b;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarTagAm(std.am* b, CINEMA.Attribute_ap** d)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe long* NullAttributeApPtr(CINEMA.Attribute_ap* b)
	{
		return null;
	}

	internal static unsafe CINEMA.Attribute_ap* NullAttributeAp(CINEMA.Attribute_ap* b)
	{
		return null;
	}

	/// <summary>
	/// Skips the call when either half is empty, that is when _First equals _Mid or _Mid equals
	/// _Last, because a rotation then changes nothing. RotateAttributeApTagged calls esp without
	/// this check.
	/// </summary>
	internal static unsafe void RotateAttributeAp(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Mid, CINEMA.Attribute_ap* _Last)
	{
		if (_First != _Mid && _Mid != _Last)
		{
			esp(_First, _Mid, _Last, null, null);
		}
	}

	/// <summary>
	/// Moves the stored pointer by _Off slots of 8 bytes each: _Off=3 adds 24 bytes and _Off=-1
	/// subtracts 8. There is no bounds check. AdvanceAttributeApChecked performs the same
	/// arithmetic and ignores its tag.
	/// </summary>
	internal static unsafe void AdvanceAttributeAp(CINEMA.Attribute_ap** _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 8L;
	}

	internal static unsafe std.random_access_iterator_tag* PassThroughRandomAccessInt(std.random_access_iterator_tag* b, int** d)
	{
		return b;
	}

	internal static unsafe std.random_access_iterator_tag* PassThroughRandomAccessAp(std.random_access_iterator_tag* b, CINEMA.Attribute_ap** d)
	{
		return b;
	}

	internal static unsafe void RotateAttributeApTagged(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Mid, CINEMA.Attribute_ap* _Last, std.random_access_iterator_tag __unnamed003)
	{
		esp(_First, _Mid, _Last, null, null);
	}

	internal static unsafe void AdvanceAttributeApChecked(CINEMA.Attribute_ap** _Where, long _Off, std.random_access_iterator_tag __unnamed002)
	{
		*(long*)_Where = *(long*)_Where + _Off * 8L;
	}

	internal static unsafe std.RingTraits* PassThroughRm(std.RingTraits* b, std.RingTraits* d)
	{
		return b;
	}

	internal static unsafe CINEMA.Attribute* GetAttributeFromDw(Tools.dw* b)
	{
		return (CINEMA.Attribute*)*(long*)b;
	}

	internal static unsafe CINEMA.AttrGetFilter* GetAttrGetFilterFromEz(Tools.ez* b)
	{
		return (CINEMA.AttrGetFilter*)*(long*)b;
	}

	internal static unsafe CINEMA.AttrGetFilter* GetAttrGetFilterFromEzAlt(Tools.ez* b)
	{
		return (CINEMA.AttrGetFilter*)*(long*)b;
	}

	/// <summary>
	/// Forwards to etp to release the block.
	/// </summary>
	internal static unsafe void ReleaseEl(std.NativeBlockB* b)
	{
		etp(b);
	}

	/// <summary>
	/// Hands the server pointer to dhf on b, viewed as a Tools.NativeBuffer, and then returns b.
	/// </summary>
	internal static unsafe Tools.NativeView* InitServerRefCv(Tools.NativeView* b, CINEMA.Server* p)
	{
		dhf((Tools.NativeBuffer*)b, p);
		return b;
	}

	internal static unsafe std.jb* PassThroughJb(std.jb* b, std.MapTraits* _Al)
	{
		return b;
	}

	/// <summary>
	/// Returns a fixed limit that ignores b. MaxSizeGm returns the same value.
	/// </summary>
	internal static unsafe ulong MaxSizeEl(std.NativeBlockB* b)
	{
		return 461168601842738790ul;
	}

	internal static unsafe void DeleteGmBlock(std.MapTraits* b, std.NativeBlockA* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void DeleteNmapx(void* p)
	{
		nmapx_delete(p);
	}

	/// <summary>
	/// Reinterprets the block address as the address of a Server pointer slot without reading from
	/// it.
	/// </summary>
	internal static unsafe CINEMA.Server** GetServerRefCount(Tools.NativeBuffer.RefCount* b)
	{
		return (CINEMA.Server**)b;
	}

	internal static unsafe std.sk* ZeroSk(std.sk* b)
	{
		*(long*)b = 0L;
		return b;
	}

	internal static unsafe ulong MaxSizeGm(std.MapTraits* b)
	{
		return 461168601842738790ul;
	}

	internal static unsafe CINEMA.AttrGetFilter* GetAttrGetFilterFromMc(Tools.mc* b, Tools.RefCountEx* p)
	{
		return (CINEMA.AttrGetFilter*)p;
	}

	/// <summary>
	/// Unlike the other PassThrough methods, this one returns its second argument p and ignores b.
	/// </summary>
	internal static unsafe CINEMA.Server* PassThroughServer(Tools.sl* b, CINEMA.Server* p)
	{
		return p;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarTagAr(std.NativeBlockA** b, std.NativeBlockA** d)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}
}
