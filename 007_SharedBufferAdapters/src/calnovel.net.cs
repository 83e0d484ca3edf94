/*
 * Bridges managed code and native structures by treating the first 64-bit word of each struct as a
 * pointer or handle, then reading, swapping, clearing or releasing that word. Release and free
 * helpers check the word for zero first and zero it afterwards, so a second call on the same
 * struct does nothing. The GCHandle helpers share one lifecycle: Alloc stores a new handle in the
 * struct's first word, Get returns the handle's Target or null for a zero word, and Free releases
 * the handle and clears the word, so each Alloc must be matched by exactly one Free. The
 * DeleteTools helpers run a type-specific cleanup routine and then free the memory only when bit 0
 * of the flag argument is set. The rest are pass-through initialisers that return their first
 * argument unchanged, null-tolerant accessors on managed wrappers, a lower-bound binary search and
 * a sort-direction mapping.
 */
using SharedBufferAdapters = NMDB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// Reads the struct's first 8 bytes as a handle; a zero word is skipped, otherwise the handle
	/// goes to gpu and the word is cleared so a repeat call is a no-op.
	/// </summary>
	internal static unsafe void ReleaseBstrHandle(_bstr_t* b)
	{
		ulong h = (ulong)(*(long*)b);
		if (h != 0uL)
		{
			// The word is cleared only after gpu returns, so if gpu throws, the struct still holds
			// the old handle value.
			gpu(h);
			*(long*)b = 0L;
		}
	}

	/// <summary>
	/// Runs the same steps as ReleaseBstrHandle on the same word; the two are interchangeable on a
	/// given struct.
	/// </summary>
	internal static unsafe void ReleaseBstrHandleCopy(_bstr_t* b)
	{
		ulong h = (ulong)(*(long*)b);
		if (h != 0uL)
		{
			gpu(h);
			*(long*)b = 0L;
		}
	}

	/// <summary>
	/// Only reinterprets the pointer; nothing behind it is read or checked.
	/// </summary>
	internal static unsafe char** AsCharPointerArray(_bstr_t.Data_t* b)
	{
		return (char**)b;
	}

	internal static unsafe void* AllocateRaw(ulong sz)
	{
		return @new(sz);
	}

	[SpecialName]
	internal static unsafe _variant_t* CopyVariant(_variant_t* b, _variant_t* varSrc)
	{
		// VariantCopy clears its destination before copying, so b is set to an empty VARIANT
		// first; without this, stale bytes in b would be cleared as if they held real data.
		VariantInit((tagVARIANT*)b);
		int h = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
		// A negative HRESULT means failure and is handed to _com_issue_error; zero and positive
		// success codes fall through to return b.
		if (h < 0)
		{
			_com_issue_error(h);
		}
		return b;
	}

	/// <summary>
	/// Anything other than Descending, including Ascending and out-of-range enum values, maps to
	/// ASC.
	/// </summary>
	internal static SharedBufferAdapters.SORT ToSortKind(ListSortDirection dir)
	{
		return (dir != ListSortDirection.Descending) ? SharedBufferAdapters.SORT.ASC : SharedBufferAdapters.SORT.DESC;
	}

	/// <summary>
	/// Lower-bound binary search over list[first..last), which must be sorted ascending: returns
	/// the first index whose value is not less than id, or last when every value is smaller.
	/// Example: list {2,4,4,7}, first 0, last 4, id 4 probes index 2 (4, keep left, num 2), index 1
	/// (4, num 1), index 0 (2 &lt; 4, first 1, num 0) and returns 1.
	/// </summary>
	internal static int FindLowerBoundIndex(IList<int> list, int first, int last, int id)
	{
		// num is the size of the range still being searched; when last is not greater than first,
		// the loop is skipped and first comes back unchanged.
		int num = last - first;
		if (num > 0)
		{
			do
			{
				// num2 is half the remaining count, so index lands at or just left of the middle
				// of the range.
				int num2 = num >> 1;
				int index = unchecked(num2 + first);
				if (list[index] < id)
				{
					// Checked arithmetic makes an overflow of index + 1 throw OverflowException
					// instead of wrapping.
					first = checked(index + 1);
					// num + (-1 - num2) equals num - num2 - 1, which drops the left half and the
					// probed element; with num 4 and num2 2, one element is left.
					num = unchecked(num + (-1 - num2));
				}
				else
				{
					// The probe is not less than id, so it may be the answer; the range shrinks to
					// the left half, keeping first where it is.
					num = num2;
				}
			}
			while (num > 0);
			return first;
		}
		return first;
	}

	/// <summary>
	/// Compares the pointed-to ints, not the addresses, and returns _Left on a tie; *_Left 3 and
	/// *_Right 3 yields _Left.
	/// </summary>
	internal static unsafe int* MinimumPointer(int* _Left, int* _Right)
	{
		return (*_Right >= *_Left) ? _Left : _Right;
	}

	/// <summary>
	/// Hands both pointers to gea as Tools.dg* and returns b so the call can be chained.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* AssignAttributeAp(CINEMA.Attribute_ap* b, CINEMA.Attribute_ap* y)
	{
		gea((Tools.dg*)b, (Tools.dg*)y);
		return b;
	}

	/// <summary>
	/// Returns the wrapper's native pointer, or the caller's tmp when src is null; src.Attr is
	/// passed back as it is.
	/// </summary>
	internal static unsafe CINEMA.AttrObject* GetAttrObjectOrDefault(SharedBufferAdapters.AttrObject src, CINEMA.AttrObject* tmp)
	{
		CINEMA.AttrObject* result;
		if (src == null)
		{
			result = tmp;
		}
		else
		{
			result = src.Attr;
		}
		return result;
	}

	/// <summary>
	/// Same null-or-wrapper choice as GetAttrObjectOrDefault, for vectors.
	/// </summary>
	internal static unsafe CINEMA.AttrVector* GetAttrVectorOrDefault(SharedBufferAdapters.AttrVector src, CINEMA.AttrVector* tmp)
	{
		CINEMA.AttrVector* result;
		if (src == null)
		{
			result = tmp;
		}
		else
		{
			result = src.Attr;
		}
		return result;
	}

	/// <summary>
	/// Same null-or-wrapper choice, for get filters.
	/// </summary>
	internal static unsafe CINEMA.AttrGetFilter* GetAttrGetFilterOrDefault(SharedBufferAdapters.AttrGetFilter src, CINEMA.AttrGetFilter* tmp)
	{
		CINEMA.AttrGetFilter* result;
		if (src == null)
		{
			result = tmp;
		}
		else
		{
			result = src.Attr;
		}
		return result;
	}

	/// <summary>
	/// Same null-or-wrapper choice, for condition filters.
	/// </summary>
	internal static unsafe CINEMA.AttrCndFilter* GetAttrCndFilterOrDefault(SharedBufferAdapters.AttrCndFilter src, CINEMA.AttrCndFilter* tmp)
	{
		CINEMA.AttrCndFilter* result;
		if (src == null)
		{
			result = tmp;
		}
		else
		{
			result = src.Attr;
		}
		return result;
	}

	/// <summary>
	/// Passes b to gtt and does nothing more.
	/// </summary>
	internal static unsafe void DestroyPw(NativeInterop.NativeBlock32* b)
	{
		gtt(b);
	}

	/// <summary>
	/// MarshalAs U1 makes the bool a single byte for native callers; the result is true only when
	/// the first word is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmptyEh(Tools.eh* b)
	{
		return *(long*)b == 0L;
	}

	/// <summary>
	/// Reads the first word as an AttrObject pointer; an empty eh yields a null pointer rather than
	/// an error.
	/// </summary>
	internal static unsafe CINEMA.AttrObject* GetAttrObjectFromEh(Tools.eh* b)
	{
		return (CINEMA.AttrObject*)(*(long*)b);
	}

	/// <summary>
	/// GCHandle.Alloc with the default type keeps t reachable until the handle is freed; the handle
	/// overwrites b's first word, so any handle already stored there must be freed first.
	/// </summary>
	internal static unsafe py* AllocNotifyHandle(py* b, SharedBufferAdapters.ISBNotify t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)intPtr;
		return b;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeNotifyHandle(py* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		if (intPtr.ToInt64() != 0L)
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			gcHandle.Free();
			*(long*)b = 0L;
		}
	}

	/// <summary>
	/// Returns null for a zero word; a nonzero handle is cast to ISBNotify, which throws
	/// InvalidCastException if it holds another type.
	/// </summary>
	internal static unsafe SharedBufferAdapters.ISBNotify GetNotifyFromHandle(py* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		SharedBufferAdapters.ISBNotify result;
		if (intPtr.ToInt64() == 0L)
		{
			result = null;
		}
		else
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			result = (SharedBufferAdapters.ISBNotify)gcHandle.Target;
		}
		return result;
	}

	/// <summary>
	/// Stores a new GCHandle to t in b's first word; pair it with FreeAppDomainHandle.
	/// </summary>
	internal static unsafe pz* AllocAppDomainHandle(pz* b, AppDomain t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)intPtr;
		return b;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeAppDomainHandle(pz* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		if (intPtr.ToInt64() != 0L)
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			gcHandle.Free();
			*(long*)b = 0L;
		}
	}

	/// <summary>
	/// Returns null for a zero word, otherwise the handle's Target cast to AppDomain.
	/// </summary>
	internal static unsafe AppDomain GetAppDomainFromHandle(pz* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		AppDomain result;
		if (intPtr.ToInt64() == 0L)
		{
			result = null;
		}
		else
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			result = (AppDomain)gcHandle.Target;
		}
		return result;
	}

	/// <summary>
	/// Stores a new GCHandle to the delegate in b's first word; pair it with FreeDelegateHandle.
	/// </summary>
	internal static unsafe GCHandleHolder* AllocDelegateHandle(GCHandleHolder* b, CrossAppDomainDelegate t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)intPtr;
		return b;
	}

	[SpecialName]
	internal static unsafe GCHandleHolder* CopyDelegateHandle(GCHandleHolder* b, GCHandleHolder* r)
	{
		IntPtr intPtr = (IntPtr)(*(long*)r);
		IntPtr value;
		if (intPtr.ToInt64() == 0L)
		{
			value = IntPtr.Zero;
		}
		else
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			value = (IntPtr)GCHandle.Alloc(gcHandle.Target);
		}
		*(long*)b = (long)value;
		return b;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeDelegateHandle(GCHandleHolder* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		if (intPtr.ToInt64() != 0L)
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			gcHandle.Free();
			*(long*)b = 0L;
		}
	}

	/// <summary>
	/// Returns null for a zero word, otherwise the Target cast to CrossAppDomainDelegate.
	/// </summary>
	internal static unsafe CrossAppDomainDelegate GetDelegateFromHandle(GCHandleHolder* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		CrossAppDomainDelegate result;
		if (intPtr.ToInt64() == 0L)
		{
			result = null;
		}
		else
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			result = (CrossAppDomainDelegate)gcHandle.Target;
		}
		return result;
	}

	/// <summary>
	/// Untyped variant of the handle pattern; the Get counterpart returns Target with no cast.
	/// </summary>
	internal static unsafe qa* AllocObjectHandle(qa* b, object t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)intPtr;
		return b;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeObjectHandle(qa* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		if (intPtr.ToInt64() != 0L)
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			gcHandle.Free();
			*(long*)b = 0L;
		}
	}

	/// <summary>
	/// Returns the handle's Target, or null when the word is zero.
	/// </summary>
	internal static unsafe object GetObjectFromHandle(qa* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		object result;
		if (intPtr.ToInt64() == 0L)
		{
			result = null;
		}
		else
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			result = gcHandle.Target;
		}
		return result;
	}

	/// <summary>
	/// Same Alloc, Get and Free lifecycle, for the COM-visible _AppDomain interface.
	/// </summary>
	internal static unsafe qb* AllocComAppDomainHandle(qb* b, _AppDomain t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*(long*)b = (long)intPtr;
		return b;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeComAppDomainHandle(qb* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		if (intPtr.ToInt64() != 0L)
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			gcHandle.Free();
			*(long*)b = 0L;
		}
	}

	/// <summary>
	/// Returns null for a zero word, otherwise the Target cast to _AppDomain.
	/// </summary>
	internal static unsafe _AppDomain GetComAppDomainFromHandle(qb* b)
	{
		IntPtr intPtr = (IntPtr)(*(long*)b);
		_AppDomain result;
		if (intPtr.ToInt64() == 0L)
		{
			result = null;
		}
		else
		{
			GCHandle gcHandle = (GCHandle)intPtr;
			result = (_AppDomain)gcHandle.Target;
		}
		return result;
	}

	/// <summary>
	/// Runs grp on b, then deletes b only if bit 0 of h is set; h 1 or 3 does both, h 0 or 2 only
	/// runs grp. b is returned either way, so it must not be used after a deleting call.
	/// </summary>
	internal static unsafe void* DeleteTools_pl(Tools.ParentBufferHandle* b, uint h)
	{
		grp(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Both pointers are cast to NativeAccessPoint* and passed to gux, the same routine AssignQc
	/// calls directly.
	/// </summary>
	internal static unsafe Tools.ParentBufferHandle* AssignToolsPl(Tools.ParentBufferHandle* b, Tools.ParentBufferHandle* h)
	{
		gux((Tools.NativeAccessPoint*)b, (Tools.NativeAccessPoint*)h);
		return b;
	}

	/// <summary>
	/// Same cleanup-then-optional-delete shape as DeleteTools_pl, with grr as the cleanup step.
	/// </summary>
	internal static unsafe void* DeleteToolsPm(Tools.PageMarker* b, uint h)
	{
		grr(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Same shape, with grt as the cleanup step.
	/// </summary>
	internal static unsafe void* DeleteToolsPn(Tools.NativeSharedBuffer* b, uint h)
	{
		grt(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Returns b without reading or writing through it.
	/// </summary>
	internal static unsafe er* IdentityEr(er* b)
	{
		return b;
	}

	internal static unsafe gl* IdentityGl(gl* b)
	{
		return b;
	}

	internal static unsafe ew* IdentityEw(ew* b)
	{
		return b;
	}

	/// <summary>
	/// Leaves b and _Al untouched and returns b.
	/// </summary>
	internal static unsafe NativeInterop.gy* InitGy(NativeInterop.gy* b, NativeInterop.fg* _Al)
	{
		return b;
	}

	internal static unsafe NativeInterop.fg* IdentityFg(NativeInterop.fg* b)
	{
		return b;
	}

	internal static unsafe ha* IdentityHa(ha* b)
	{
		return b;
	}

	internal static unsafe hj* IdentityHj(hj* b)
	{
		return b;
	}

	internal static unsafe NativeInterop.qf* InitQf(NativeInterop.qf* b, NativeInterop.NativeEmptyStruct* _Al)
	{
		return b;
	}

	/// <summary>
	/// Neither pointer is read or written; b is returned as is.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeInterop.NativeEmptyStruct* MoveQd(NativeInterop.NativeEmptyStruct* b, NativeInterop.NativeEmptyStruct* h)
	{
		return b;
	}

	/// <summary>
	/// Passes p to gsy with b cast to NativeAccessPoint*, then returns b.
	/// </summary>
	internal static unsafe Tools.ParentBufferHandle* AttachSharedBuffer(Tools.ParentBufferHandle* b, CINEMA.SharedBuffer* p)
	{
		gsy((Tools.NativeAccessPoint*)b, p);
		return b;
	}

	internal static unsafe Tools.NativeAccessPoint* AssignQc(Tools.NativeAccessPoint* b, Tools.NativeAccessPoint* y)
	{
		gux(b, y);
		return b;
	}

	internal static unsafe NativeInterop.im* IdentityIm(NativeInterop.im* b)
	{
		return b;
	}

	internal static unsafe NativeInterop.iq* IdentityIq(NativeInterop.iq* b)
	{
		return b;
	}

	internal static unsafe NativeInterop.it* IdentityIt(NativeInterop.it* b)
	{
		return b;
	}

	/// <summary>
	/// Copies one 64-bit word from _Val into _Ptr; when _Ptr is null nothing is read, so _Val may
	/// also be null. b is not used.
	/// </summary>
	internal static unsafe void CopyGaNodePointer(NativeInterop.iu* b, NativeInterop.ga._Node** _Ptr, NativeInterop.ga._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe NativeInterop.ix* InitIx(NativeInterop.ix* b, NativeInterop.fg* _Al)
	{
		return b;
	}

	internal static unsafe void CopyGxNodePointer(NativeInterop.iy* b, NativeInterop.gx._Node** _Ptr, NativeInterop.gx._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe NativeInterop.jb* IdentityJb(NativeInterop.jb* b)
	{
		return b;
	}

	internal static unsafe NativeInterop.jd* IdentityJd(NativeInterop.jd* b)
	{
		return b;
	}

	/// <summary>
	/// Returns a fixed constant whatever b points to.
	/// </summary>
	internal static unsafe ulong MaxSizePw(NativeInterop.NativeBlock32* b)
	{
		return 461168601842738790uL;
	}

	/// <summary>
	/// Calls delete on _Ptr and ignores b and the count.
	/// </summary>
	internal static unsafe void DeallocateBo(NativeInterop.NativeEmptyStruct* b, NativeInterop.bo* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void DeleteNmapx(void* p)
	{
		nmapx_delete(p);
	}

	/// <summary>
	/// Reinterprets the RefCount pointer as the address of a SharedBuffer pointer, without any
	/// check.
	/// </summary>
	internal static unsafe CINEMA.SharedBuffer** GetSharedBufferRef(Tools.NativeAccessPoint.RefCount* b)
	{
		return (CINEMA.SharedBuffer**)b;
	}

	/// <summary>
	/// Zeroes the first 8 bytes of b and returns b.
	/// </summary>
	internal static unsafe NativeInterop.qh* ClearQh(NativeInterop.qh* b)
	{
		*(long*)b = 0L;
		return b;
	}

	internal static unsafe NativeInterop.ga* InitGa(NativeInterop.ga* b, ew* _Al)
	{
		return b;
	}

	internal static unsafe NativeInterop.gx* InitGx(NativeInterop.gx* b, NativeInterop.fg* _Al)
	{
		return b;
	}

	/// <summary>
	/// Same fixed constant as MaxSizePw, independent of b.
	/// </summary>
	internal static unsafe ulong MaxSizeQd(NativeInterop.NativeEmptyStruct* b)
	{
		return 461168601842738790uL;
	}

	internal static unsafe NativeInterop.fz* InitFz(NativeInterop.fz* b, NativeInterop.bi* _Parg, gl* _Al)
	{
		return b;
	}

	/// <summary>
	/// Same guarded single-word copy as CopyGaNodePointer, for fz nodes.
	/// </summary>
	internal static unsafe void CopyFzNodePointer(NativeInterop.ir* b, NativeInterop.fz._Node** _Ptr, NativeInterop.fz._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe NativeInterop.gc* InitGc(NativeInterop.gc* b, NativeInterop.bi* _Parg, ha* _Al)
	{
		return b;
	}

	internal static unsafe void CopyGcNodePointer(NativeInterop.jc* b, NativeInterop.gc._Node** _Ptr, NativeInterop.gc._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe NativeInterop.gd* InitGd(NativeInterop.gd* b, NativeInterop.bi* _Parg, hj* _Al)
	{
		return b;
	}

	internal static unsafe void CopyGdNodePointer(NativeInterop.je* b, NativeInterop.gd._Node** _Ptr, NativeInterop.gd._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe NativeInterop.ip* InitIp(NativeInterop.ip* b, NativeInterop.bi _Parg)
	{
		return b;
	}

	internal static unsafe NativeInterop.ja* InitJa(NativeInterop.ja* b, NativeInterop.bi _Parg)
	{
		return b;
	}

	internal static unsafe NativeInterop.jv* InitJv(NativeInterop.jv* b, NativeInterop.bi _Parg)
	{
		return b;
	}

	/// <summary>
	/// Returns true for every pair of arguments, so any two er values compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualEr(er* b, er* h)
	{
		return true;
	}

	/// <summary>
	/// Three-step swap through a temporary; when both arguments point to the same slot the value is
	/// unchanged.
	/// </summary>
	internal static unsafe void SwapAttributeAp(CINEMA.Attribute_ap** _Left, CINEMA.Attribute_ap** _Right)
	{
		CINEMA.Attribute_ap* ptr = (CINEMA.Attribute_ap*)(*(long*)_Left);
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)ptr;
	}

	/// <summary>
	/// Returns p reinterpreted as AttrObject*; b is not read.
	/// </summary>
	internal static unsafe CINEMA.AttrObject* CastToAttrObject(Tools.kl* b, Tools.RefCountEx* p)
	{
		return (CINEMA.AttrObject*)p;
	}

	internal static unsafe CINEMA.SharedBuffer* IdentitySharedBuffer(Tools.qk* b, CINEMA.SharedBuffer* p)
	{
		return p;
	}

	internal static unsafe gu* InitGu(gu* b, ew* x)
	{
		return b;
	}

	/// <summary>
	/// Guarded single-word copy: nothing happens when _Ptr is null.
	/// </summary>
	internal static unsafe void CopyGaNode(NativeInterop.ga._Node** _Ptr, NativeInterop.ga._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe NativeInterop.iy* InitIy(NativeInterop.iy* b, NativeInterop.fg* h)
	{
		return b;
	}

	internal static unsafe void CopyGxNode(NativeInterop.gx._Node** _Ptr, NativeInterop.gx._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe gs* InitGs(gs* b, gl* x)
	{
		return b;
	}

	internal static unsafe gt* InitGt(gt* b, ew* x)
	{
		return b;
	}

	internal static unsafe NativeInterop.gz* InitGz(NativeInterop.gz* b, NativeInterop.fg* h)
	{
		return b;
	}

	internal static unsafe hi* InitHi(hi* b, ha* x)
	{
		return b;
	}

	internal static unsafe hq* InitHq(hq* b, hj* x)
	{
		return b;
	}

	internal static unsafe gr* InitGr(gr* b, gl* x)
	{
		return b;
	}

	internal static unsafe void CopyFzNode(NativeInterop.fz._Node** _Ptr, NativeInterop.fz._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe hh* InitHh(hh* b, ha* x)
	{
		return b;
	}

	internal static unsafe void CopyGcNode(NativeInterop.gc._Node** _Ptr, NativeInterop.gc._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	internal static unsafe hp* InitHp(hp* b, hj* x)
	{
		return b;
	}

	internal static unsafe void CopyGdNode(NativeInterop.gd._Node** _Ptr, NativeInterop.gd._Node** _Val)
	{
		if (_Ptr != null)
		{
			*(long*)_Ptr = *(long*)_Val;
		}
	}

	/// <summary>
	/// Dereferences the iterator slot and returns the Attribute_ap pointer stored there.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* GetAttributeApAt(CINEMA.Attribute_ap** _It)
	{
		return (CINEMA.Attribute_ap*)(*(long*)_It);
	}

	internal static unsafe NativeInterop.random_access_iterator_tag* InitRandomAccessIterator(NativeInterop.random_access_iterator_tag* b, CINEMA.Attribute_ap** h, CINEMA.Attribute_ap** i)
	{
		return b;
	}

	internal static unsafe NativeInterop.iu* InitIu(NativeInterop.iu* b, NativeInterop.it* h)
	{
		return b;
	}

	/// <summary>
	/// Returns a default tag value without reading either pointer.
	/// </summary>
	internal static unsafe NativeInterop._Nonscalar_ptr_iterator_tag MakeBoIteratorTag(NativeInterop.bo** b, NativeInterop.bo** h)
	{
		return default(NativeInterop._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe NativeInterop.ir* InitIr(NativeInterop.ir* b, NativeInterop.iq* h)
	{
		return b;
	}

	internal static unsafe NativeInterop.jm* InitJm(NativeInterop.jm* b, NativeInterop.it* h)
	{
		return b;
	}

	internal static unsafe NativeInterop.jc* InitJc(NativeInterop.jc* b, NativeInterop.jb* h)
	{
		return b;
	}

	internal static unsafe NativeInterop.je* InitJe(NativeInterop.je* b, NativeInterop.jd* h)
	{
		return b;
	}

	internal static unsafe NativeInterop.jq* InitJq(NativeInterop.jq* b, NativeInterop.iq* h)
	{
		return b;
	}

	internal static unsafe NativeInterop.jo* InitJo(NativeInterop.jo* b, NativeInterop.jb* h)
	{
		return b;
	}

	internal static unsafe NativeInterop.jr* InitJr(NativeInterop.jr* b, NativeInterop.jd* h)
	{
		return b;
	}

	/// <summary>
	/// Passes _Ptr to img; unlike DeallocateBo it does not call delete.
	/// </summary>
	internal static unsafe void DeallocateBoPointer(NativeInterop.NativeEmptyStruct* b, NativeInterop.bo* _Ptr)
	{
		img(_Ptr);
	}

	/// <summary>
	/// Same dereference as GetAttributeApAt; the tag argument only selects this overload.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* GetAttributeApAtUnchecked(CINEMA.Attribute_ap** _It, NativeInterop._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		return (CINEMA.Attribute_ap*)(*(long*)_It);
	}

	internal static unsafe NativeInterop._Nonscalar_ptr_iterator_tag MakeBoIteratorTagPo(NativeInterop.po* b, NativeInterop.bo** h)
	{
		return default(NativeInterop._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe void DeallocateBoOnly(NativeInterop.bo* _Ptr)
	{
		img(_Ptr);
	}

	/// <summary>
	/// img runs on b first, then bit 0 of h decides whether b's memory is deleted as well.
	/// </summary>
	internal static unsafe void* DeleteBo(NativeInterop.bo* b, uint h)
	{
		img(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// flag turns true once imf returns or when _Ptr is null; if imf throws, the finally block sees
	/// false and calls delete with _Ptr before the exception propagates. b is not used.
	/// </summary>
	internal static unsafe void ConstructBoChecked(NativeInterop.NativeEmptyStruct* b, NativeInterop.bo* _Ptr, NativeInterop.bo* _Val)
	{
		NativeInterop.bo* ptr = _Ptr;
		void* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				imf(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, ptr2);
			}
		}
	}

	/// <summary>
	/// Same construct-or-delete-on-throw sequence as ConstructBoChecked, without the unused first
	/// argument.
	/// </summary>
	internal static unsafe void ConstructBoWithValue(NativeInterop.bo* _Ptr, NativeInterop.bo* _Val)
	{
		NativeInterop.bo* ptr = _Ptr;
		void* ptr2 = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				imf(_Ptr, _Val);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, ptr2);
			}
		}
	}

	/// <summary>
	/// Cleanup by gyq, then delete only when bit 0 of h is set.
	/// </summary>
	internal static unsafe void* DeleteToolsQz(Tools.QuickZone* b, uint h)
	{
		gyq(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsRa(Tools.NativeSharedBufferIndex* b, uint h)
	{
		gys(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe CINEMA.AttrObject* GetAttrObjectFromEhAlt(Tools.eh* b)
	{
		return (CINEMA.AttrObject*)(*(long*)b);
	}

	internal static unsafe void* DeleteToolsSa(Tools.NativeSharedObjectBuffer* b, uint h)
	{
		gzn(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsSc(Tools.NativeSharedObjectIndex* b, uint h)
	{
		gzp(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsSd(Tools.SharedBufferNative* b, uint h)
	{
		gzr(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsSe(Tools.SharedBufferIndexNative* b, uint h)
	{
		gzt(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Hands b to iri viewed as NativeInterop.exception*.
	/// </summary>
	internal static unsafe void ThrowBadWeakPtr(boost.bad_weak_ptr* b)
	{
		iri((NativeInterop.exception*)b);
	}

	/// <summary>
	/// True when the first word is zero; IsNotEmptyEb returns the exact opposite for the same
	/// struct.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmptyEb(Tools.eb* b)
	{
		return *(long*)b == 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEmptyEb(Tools.eb* b)
	{
		return !(*(long*)b == 0L);
	}

	/// <summary>
	/// Reads the first word as an AttrDate pointer; an empty eb gives null.
	/// </summary>
	internal static unsafe CINEMA.AttrDate* GetAttrDateFromEb(Tools.eb* b)
	{
		return (CINEMA.AttrDate*)(*(long*)b);
	}

	internal static unsafe CINEMA.AttrObject* GetAttrObjectFromEhSecond(Tools.eh* b)
	{
		return (CINEMA.AttrObject*)(*(long*)b);
	}

	internal static unsafe CINEMA.AttrDate* CastToAttrDate(Tools.kf* b, Tools.RefCountEx* p)
	{
		return (CINEMA.AttrDate*)p;
	}

	/// <summary>
	/// Copies characters from the pointer imh returns into a new managed string, so the result no
	/// longer depends on str; a null pointer gives an empty string.
	/// </summary>
	internal static unsafe string ToManagedString(NativeInterop.bo* str)
	{
		return new string(imh(str));
	}

	/// <summary>
	/// Cleanup by hfn, then delete only when bit 0 of h is set.
	/// </summary>
	internal static unsafe void* DeleteToolsXs(Tools.ExtentSpan* b, uint h)
	{
		hfn(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsXt(Tools.ExtentTag* b, uint h)
	{
		hfp(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsXu(Tools.ExtentUnit* b, uint h)
	{
		hfr(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsXv(Tools.ExtentView* b, uint h)
	{
		hft(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsXw(Tools.ExtentWindow* b, uint h)
	{
		hfv(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsXx(Tools.ExtentX* b, uint h)
	{
		hfx(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsXy(Tools.ExtentYield* b, uint h)
	{
		hfz(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsXz(Tools.ExtentZone* b, uint h)
	{
		hgb(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Same cleanup-then-optional-delete shape, with hgd as the cleanup step.
	/// </summary>
	internal static unsafe void* DeleteToolsYa(Tools.YieldAnchor* b, uint h)
	{
		hgd(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYb(Tools.YieldBlock* b, uint h)
	{
		hgf(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYc(Tools.YieldCount* b, uint h)
	{
		hgh(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYd(Tools.YieldDelta* b, uint h)
	{
		hgj(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYe(Tools.YieldEntry* b, uint h)
	{
		hgl(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYf(Tools.YieldFrame* b, uint h)
	{
		hgn(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYg(Tools.YieldGauge* b, uint h)
	{
		hgp(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYh(Tools.YieldHandle* b, uint h)
	{
		hgr(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYi(Tools.YieldIndex* b, uint h)
	{
		hgt(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYj(Tools.YieldJournal* b, uint h)
	{
		hgv(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsYk(Tools.YieldKey* b, uint h)
	{
		hgx(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Same shape, with hls as the cleanup step.
	/// </summary>
	internal static unsafe void* DeleteToolsAau(Tools.LicenseBuffer* b, uint h)
	{
		hls(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAav(Tools.BlockVessel* b, uint h)
	{
		hlu(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAaw(Tools.BlockWindow* b, uint h)
	{
		hlw(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAax(Tools.BlockAxis* b, uint h)
	{
		hly(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAay(Tools.BlockTag* b, uint h)
	{
		hma(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAaz(Tools.BlockZone* b, uint h)
	{
		hmc(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAba(Tools.BlockAlias* b, uint h)
	{
		hme(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAbb(Tools.BlockBucket* b, uint h)
	{
		hmg(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAbc(Tools.BlockCursor* b, uint h)
	{
		hmi(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAbd(Tools.BlockDescriptor* b, uint h)
	{
		hmk(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Same shape, with hmm as the cleanup step.
	/// </summary>
	internal static unsafe void* DeleteToolsAbe(Tools.NativeUserDataBuffer* b, uint h)
	{
		hmm(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAbf(Tools.BlockFrame* b, uint h)
	{
		hmo(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAbg(Tools.NativeUserBuffer* b, uint h)
	{
		hmq(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAcn(Tools.CursorNode* b, uint h)
	{
		hpw(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAco(Tools.CursorCell* b, uint h)
	{
		hpy(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAcp(Tools.CursorPoint* b, uint h)
	{
		hqa(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAcq(Tools.CursorBuffer* b, uint h)
	{
		hqc(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Same shape, with hrc as the cleanup step.
	/// </summary>
	internal static unsafe void* DeleteToolsAdj(Tools.SmartphoneBufferHandle* b, uint h)
	{
		hrc(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAdk(Tools.FilterBufferHandle* b, uint h)
	{
		hre(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAdl(Tools.CursorLink* b, uint h)
	{
		hrg(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAem(Tools.UuidBufferHandle* b, uint h)
	{
		hsa(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAen(Tools.DateBufferHandle* b, uint h)
	{
		hsc(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAeo(Tools.BoolBufferHandle* b, uint h)
	{
		hse(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAep(Tools.NativeDblBuffer* b, uint h)
	{
		hsg(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAeq(Tools.NativeBinBuffer* b, uint h)
	{
		hsi(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAer(Tools.NativeStrBuffer* b, uint h)
	{
		hsk(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAes(Tools.NativeIntBuffer* b, uint h)
	{
		hsm(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAet(Tools.NativeGroupBuffer* b, uint h)
	{
		hso(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Same shape, with hum as the cleanup step.
	/// </summary>
	internal static unsafe void* DeleteToolsAfp(Tools.NativeMapBuffer* b, uint h)
	{
		hum(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAfq(Tools.NativeHierarchyBuffer* b, uint h)
	{
		huo(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAfr(Tools.NativeImageBuffer* b, uint h)
	{
		huq(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Returns whatever icc produces for b.
	/// </summary>
	internal static unsafe CINEMA.AttrDate* CastToAttrDateFromAp(CINEMA.Attribute_ap* b)
	{
		return icc(b);
	}

	/// <summary>
	/// A zero first word returns null without calling gzl; otherwise the word is passed to gzl as
	/// an unsigned value.
	/// </summary>
	internal static unsafe SharedBufferAdapters.AttrVector ToManagedVector(Tools.dq* val)
	{
		ulong num = (ulong)(*(long*)val);
		SharedBufferAdapters.AttrVector result;
		if (num == 0uL)
		{
			result = null;
		}
		else
		{
			result = gzl(num);
		}
		return result;
	}

	/// <summary>
	/// True only when the first word is zero, which is the same test ToManagedVector uses to return
	/// null.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmptyDq(Tools.dq* b)
	{
		return *(long*)b == 0L;
	}

	/// <summary>
	/// Reads the first word as an AttrVector pointer, giving null when the dq is empty.
	/// </summary>
	internal static unsafe CINEMA.AttrVector* GetAttrVectorFromDq(Tools.dq* b)
	{
		return (CINEMA.AttrVector*)(*(long*)b);
	}

	internal static unsafe void* DeleteToolsAjj(Tools.NativeMopBuffer* b, uint h)
	{
		hvn(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	internal static unsafe void* DeleteToolsAjk(Tools.GroupAddressState* b, uint h)
	{
		hvp(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}

	/// <summary>
	/// Last of the cleanup-then-optional-delete helpers: hvr runs on b first, and bit 0 of h
	/// decides the delete.
	/// </summary>
	internal static unsafe void* DeleteToolsAjl(Tools.StateHistoryState* b, uint h)
	{
		hvr(b);
		if ((h & 1u) > 0u)
		{
			delete(b);
		}
		return b;
	}
}
