/*
 * Helpers over raw native memory for tree and list nodes, their iterators and the objects stored
 * in them, all reading and writing fields at fixed byte offsets. Node destructors release the
 * value embedded in a node and, when asked, free the node through the runtime's delete. Iterators
 * are two words: the owning container at offset 0 and the current node at offset 4. Comparisons
 * check that both iterators share an owner before comparing nodes. Shared objects are handed out
 * by storing a pointer and atomically incrementing the counter 4 bytes into the pointee. Date
 * helpers turn fractional-day doubles into seconds.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Bound by its decorated export name in the native runtime; the node destructors below call it
	/// only when bit 0 of their second argument is set.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "??3@YAXPAX@Z"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void delete(void* p0);
	
	/// <summary>
	/// Raises the runtime's invalid-parameter report; the iterator and range helpers call it when
	/// an owner pointer is null, when two iterators have different owners, or when stored bounds
	/// are out of order.
	/// </summary>
	[DllImport("msvcr90.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "_invalid_parameter_noinfo"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern void _invalid_parameter_noinfo();
	
	/// <summary>
	/// Read by fuv as the current time, on the same fractional-day scale as the date doubles stored
	/// at offset 16 of an interval object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern double gfi();
	
	/// <summary>
	/// Atomic increment used whenever a new holder takes a pointer to a counted object; the counter
	/// lives at offset 4 of that object.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "InterlockedIncrement"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
	public static extern unsafe int InterlockedIncrement(int* p0);
	
	/// <summary>
	/// Link assignment: copies *_Val into *_Ptr only when _Ptr is non-null, so a null destination
	/// is silently ignored; the same pattern recurs for each node type below.
	/// </summary>
	internal static unsafe void fqu(std.aic* b, std.agp._Node** _Ptr, std.agp._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.uq* fqw(std.uq* b, std.tb* _Parg, std.agx* _Al)
	{
		std.tb d = *_Parg;

		return b;
	}

	/// <summary>
	/// Releases the payload of a node: the value starts 16 bytes into the node and the part passed
	/// to fbq lies 8 bytes further, at node+24. ftn, fug and ftz do the same.
	/// </summary>
	internal static unsafe void fqx(std.aie* b, std.uq._Node* _Ptr)
	{
		std.tw* d = (std.tw*)((uint)_Ptr + 16);
		fbq((std.wf*)((uint)d + 8));
	}

	internal static unsafe void fqy(std.aif* b, std.uq._Node** _Ptr, std.uq._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	/// <summary>
	/// Advances in place through the const_iterator step frs, which works because both iterator
	/// types share one layout; returning b lets calls chain.
	/// </summary>
	internal static unsafe std.afh.iterator* fou(std.afh.iterator* b)
	{
		frs((std.afh.const_iterator*)b);
		return b;
	}

	internal static unsafe std.ur* fra(std.ur* b, std.cu* _Parg, std.ahe* _Al)
	{
		std.cu d = *_Parg;

		return b;
	}

	/// <summary>
	/// Node cleanup is delegated entirely to fuh; the node itself is not freed here.
	/// </summary>
	internal static unsafe void frb(std.aih* b, std.ur._Node* _Ptr)
	{
		fuh(_Ptr);
	}

	internal static unsafe void frc(std.aii* b, std.ur._Node** _Ptr, std.ur._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.afi.iterator* fpd(std.afi.iterator* b)
	{
		frt((std.afi.const_iterator*)b);
		return b;
	}

	internal static unsafe std.ahk* fre(std.ahk* b, std.cu* _Parg, std.ahl* _Al)
	{
		std.cu d = *_Parg;

		return b;
	}

	/// <summary>
	/// The payload starts at node+12 and ezu receives the part 4 bytes into it, so node+16 in
	/// total; ftt, fui and fub use the same address.
	/// </summary>
	internal static unsafe void frf(std.aik* b, std.ahk._Node* _Ptr)
	{
		std.afr* d = (std.afr*)((uint)_Ptr + 12);
		ezu((std.wn*)((uint)d + 4));
	}

	internal static unsafe void frg(std.ail* b, std.ahk._Node** _Ptr, std.ahk._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.afj.iterator* fpm(std.afj.iterator* b)
	{
		fru((std.afj.const_iterator*)b);
		return b;
	}

	internal static unsafe std.tv.iterator* fpq(std.tv.iterator* b)
	{
		czv((std.tv.const_iterator*)b);
		return b;
	}

	/// <summary>
	/// Returns the current node held in the iterator's second word.
	/// </summary>
	internal static unsafe std.uy._Node* frh(std.ta.const_iterator* b)
	{
		return *(std.uy._Node**)((uint)b + 4);
	}

	internal static unsafe std.ta.iterator* fps(std.ta.iterator* b)
	{
		fnu((std.ta.const_iterator*)b);
		return b;
	}

	internal static unsafe std.vl* fri(std.vl* b, std.tb _Parg)
	{
		return b;
	}

	internal static unsafe std.agh* frj(std.agh* b, std.cu _Parg)
	{
		return b;
	}

	internal static unsafe std.ago* frk(std.ago* b, std.cu _Parg)
	{
		return b;
	}

	internal static unsafe std.agw* frl(std.agw* b, std.afk _Parg)
	{
		return b;
	}

	internal static unsafe std.ahd* frm(std.ahd* b, std.tb _Parg)
	{
		return b;
	}

	/// <summary>
	/// Const form of fou: steps with frs and returns the same iterator.
	/// </summary>
	internal static unsafe std.afh.const_iterator* frn(std.afh.const_iterator* b)
	{
		frs(b);
		return b;
	}

	internal static unsafe std.vf* fro(std.vf* b, std.cu _Parg)
	{
		return b;
	}

	internal static unsafe std.afi.const_iterator* frp(std.afi.const_iterator* b)
	{
		frt(b);
		return b;
	}

	internal static unsafe std.ahr* frq(std.ahr* b, std.cu _Parg)
	{
		return b;
	}

	internal static unsafe std.afj.const_iterator* frr(std.afj.const_iterator* b)
	{
		fru(b);
		return b;
	}

	/// <summary>
	/// Plain reinterpretation: the counted base and the derived object share one address, so no
	/// adjustment is made.
	/// </summary>
	internal static unsafe CSLMThreshold* fry(Tools.aiu* b, Tools.RefCountEx* p)
	{
		return (CSLMThreshold*)p;
	}

	internal static unsafe CSLMThreshold* frz(Tools.aiu* b, Tools.RefCountEx* p)
	{
		return (CSLMThreshold*)p;
	}

	internal static unsafe CSLMValue* fsa(Tools.wa* b, Tools.RefCountEx* p)
	{
		return (CSLMValue*)p;
	}

	/// <summary>
	/// Unlike the other casts here, steps back 4 bytes, because the counted base sits 4 bytes
	/// inside the rule object. The null test keeps null as null instead of letting it wrap to
	/// 4294967292.
	/// </summary>
	internal static unsafe CSLMRule* fsb(Tools.wb* b, Tools.RefCountEx* p)
	{
		var rule = 0u;
		if (p != null)
		{
			rule = (uint)p - 4u;
		}
		return (CSLMRule*)rule;
	}

	internal static unsafe CObjData* fsc(Tools.aiv* b, Tools.RefCountEx* p)
	{
		return (CObjData*)p;
	}

	internal static unsafe CObjData* fsd(Tools.aiv* b, Tools.RefCountEx* p)
	{
		return (CObjData*)p;
	}

	internal static unsafe CIntervalData* fse(Tools.aiw* b, Tools.RefCountEx* p)
	{
		return (CIntervalData*)p;
	}

	internal static unsafe void fsf(std.uy._Node** _Ptr)
	{
	}

	internal static unsafe void fsg(std.aga._Node** _Ptr)
	{
	}

	/// <summary>
	/// Runs fuc on the node without freeing it; ftv adds the optional free.
	/// </summary>
	internal static unsafe void fsh(std.up._Node* _Ptr)
	{
		fuc(_Ptr);
	}

	internal static unsafe void fsi(std.up._Node** _Ptr)
	{
	}

	/// <summary>
	/// Payload starts at node+12 and fbg receives the part 8 bytes into it, node+20 overall; ftw
	/// and fud match this.
	/// </summary>
	internal static unsafe void fsj(std.agp._Node* _Ptr)
	{
		std.afq* b = (std.afq*)((uint)_Ptr + 12);
		fbg((std.afp*)((uint)b + 8));
	}

	internal static unsafe void fsk(std.agp._Node** _Ptr)
	{
	}

	internal static unsafe void fsl(std.uq._Node** _Ptr)
	{
	}

	internal static unsafe void fsm(std.ur._Node** _Ptr)
	{
	}

	internal static unsafe void fsn(std.ahk._Node** _Ptr)
	{
	}

	internal static unsafe std.vb* fso(std.vb* b, std.uh* d)
	{
		return b;
	}

	internal static unsafe std.ahw* fsp(std.ahw* b, std.agb* d)
	{
		return b;
	}

	internal static unsafe std.ahz* fsr(std.ahz* b, std.agi* d)
	{
		return b;
	}

	internal static unsafe std.aic* fst(std.aic* b, std.agq* d)
	{
		return b;
	}

	internal static unsafe std.aif* fsv(std.aif* b, std.agx* d)
	{
		return b;
	}

	internal static unsafe std.aii* fsx(std.aii* b, std.ahe* d)
	{
		return b;
	}

	internal static unsafe std.ail* fsz(std.ail* b, std.ahl* d)
	{
		return b;
	}

	internal static unsafe std.va* ftb(std.va* b, std.uh* d)
	{
		return b;
	}

	/// <summary>
	/// Destroys the node's contents through fue without freeing the node.
	/// </summary>
	internal static unsafe void ftd(std.uy._Node* _Ptr)
	{
		fue(_Ptr);
	}

	internal static unsafe void fte(std.uy._Node** _Ptr, std.uy._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.ahv* ftf(std.ahv* b, std.agb* d)
	{
		return b;
	}

	internal static unsafe void ftg(std.aga._Node* _Ptr)
	{
		fuf(_Ptr);
	}

	internal static unsafe void fth(std.aga._Node** _Ptr, std.aga._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.ahy* fti(std.ahy* b, std.agi* d)
	{
		return b;
	}

	internal static unsafe void ftj(std.up._Node** _Ptr, std.up._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.aib* ftk(std.aib* b, std.agq* d)
	{
		return b;
	}

	internal static unsafe void ftl(std.agp._Node** _Ptr, std.agp._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.aie* ftm(std.aie* b, std.agx* d)
	{
		return b;
	}

	/// <summary>
	/// Same cleanup as fqx: fbq on node+24.
	/// </summary>
	internal static unsafe void ftn(std.uq._Node* _Ptr)
	{
		std.tw* b = (std.tw*)((uint)_Ptr + 16);
		fbq((std.wf*)((uint)b + 8));
	}

	internal static unsafe void fto(std.uq._Node** _Ptr, std.uq._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.aih* ftp(std.aih* b, std.ahe* d)
	{
		return b;
	}

	internal static unsafe void ftq(std.ur._Node* _Ptr)
	{
		fuh(_Ptr);
	}

	internal static unsafe void ftr(std.ur._Node** _Ptr, std.ur._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.aik* fts(std.aik* b, std.ahl* d)
	{
		return b;
	}

	internal static unsafe void ftt(std.ahk._Node* _Ptr)
	{
		std.afr* b = (std.afr*)((uint)_Ptr + 12);
		ezu((std.wn*)((uint)b + 4));
	}

	internal static unsafe void ftu(std.ahk._Node** _Ptr, std.ahk._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	/// <summary>
	/// Destructor with a delete option: always runs fuc, then frees the node only when bit 0 of d
	/// is set; d = 1 frees, d = 0 destroys in place. The returned pointer is dangling after a free
	/// and must not be dereferenced.
	/// </summary>
	internal static unsafe void* ftv(std.up._Node* b, uint d)
	{
		fuc(b);
		if ((d & 1) != 0)
		{
			delete(b);
		}

		return b;
	}

	/// <summary>
	/// Same shape as ftv, but the cleanup is fbg on node+20 (12 to the payload plus 8).
	/// </summary>
	internal static unsafe void* ftw(std.agp._Node* b, uint d)
	{
		std.afq* e = (std.afq*)((uint)b + 12);
		fbg((std.afp*)((uint)e + 8));
		if ((d & 1) != 0)
		{
			delete(b);
		}

		return b;
	}

	/// <summary>
	/// Runs fue, then frees the node when bit 0 of d is set.
	/// </summary>
	internal static unsafe void* ftx(std.uy._Node* b, uint d)
	{
		fue(b);
		if ((d & 1) != 0)
		{
			delete(b);
		}

		return b;
	}

	/// <summary>
	/// Runs fuf, then frees the node when bit 0 of d is set.
	/// </summary>
	internal static unsafe void* fty(std.aga._Node* b, uint d)
	{
		fuf(b);
		if ((d & 1) != 0)
		{
			delete(b);
		}

		return b;
	}

	/// <summary>
	/// Cleanup is fbq on node+24 (16 to the payload plus 8) before the optional free.
	/// </summary>
	internal static unsafe void* ftz(std.uq._Node* b, uint d)
	{
		std.tw* e = (std.tw*)((uint)b + 16);
		fbq((std.wf*)((uint)e + 8));
		if ((d & 1) != 0)
		{
			delete(b);
		}

		return b;
	}

	/// <summary>
	/// Runs fuh, then frees the node when bit 0 of d is set.
	/// </summary>
	internal static unsafe void* fua(std.ur._Node* b, uint d)
	{
		fuh(b);
		if ((d & 1) != 0)
		{
			delete(b);
		}

		return b;
	}

	/// <summary>
	/// Cleanup is ezu on node+16 (12 plus 4) before the optional free.
	/// </summary>
	internal static unsafe void* fub(std.ahk._Node* b, uint d)
	{
		std.afr* e = (std.afr*)((uint)b + 12);
		ezu((std.wn*)((uint)e + 4));
		if ((d & 1) != 0)
		{
			delete(b);
		}

		return b;
	}

	internal static unsafe void fud(std.agp._Node* b)
	{
		std.afq* d = (std.afq*)((uint)b + 12);
		fbg((std.afp*)((uint)d + 8));
	}

	internal static unsafe void fug(std.uq._Node* b)
	{
		std.tw* d = (std.tw*)((uint)b + 16);
		fbq((std.wf*)((uint)d + 8));
	}

	internal static unsafe void fui(std.ahk._Node* b)
	{
		std.afr* d = (std.afr*)((uint)b + 12);
		ezu((std.wn*)((uint)d + 4));
	}

	/// <summary>
	/// Converts the fractional-day double at offset 64 to whole seconds by adding 0.5 and
	/// truncating, which rounds to nearest for non-negative values: 0.25 day gives 21600.5, which
	/// truncates to 21600. Negative values truncate toward zero, and values above about 24855 days
	/// do not fit in an int.
	/// </summary>
	internal static unsafe int ful(CAvailPeriods* b)
	{
		return (int)(*((double*)((uint)b + 64)) * 86400 + 0.5);
	}

	/// <summary>
	/// Same conversion as ful for the double at offset 72.
	/// </summary>
	internal static unsafe int fum(CAvailPeriods* b)
	{
		return (int)(*((double*)((uint)b + 72)) * 86400 + 0.5);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fun(CAvailPeriods* b)
	{
		return ( *(byte*)((uint)b + 81) ) != 0;
	}

	/// <summary>
	/// Returns the raw fractional-day double at offset 40, unconverted.
	/// </summary>
	internal static unsafe double fuo(CAvailPeriods* b)
	{
		return *((double*)((uint)b + 40));
	}

	/// <summary>
	/// Classifies the interval's stored time (double at offset 16) against now. It returns 0 if
	/// that time is still in the future. Otherwise it splits the time into calendar parts, moves
	/// them forward with calcNextInterval's daily step, rebuilds the value with ggk and returns 1
	/// if the result is already before now, else 2. Milliseconds are passed to ggk unchanged
	/// because calcNextInterval does not take them.
	/// </summary>
	internal static unsafe int fuv(CIntervalData* b)
	{
		double curtime = gfi();
		if (curtime < *((double*)((uint)b + 16)))
		{
			return 0;
		}
		int y, m, d, h, n, s, ms;
		SplitDate(*((double*)((uint)b + 16)), &y, &m, &d, &h, &n, &s, &ms);
		calcNextInterval(ref y, ref m, ref d, ref h, ref n, ref s, (int)enInterval.INT_DAILY);
		if (ggk(y, m, d, h, n, s, ms) < curtime)
		{
			return 1;
		}
		return 2;
	}

	/// <summary>
	/// The buffer is viewed as the std.aji layout and handed to fuy.
	/// </summary>
	internal static unsafe void fuz(CSLMBuffer* b)
	{
		fuy((std.aji*)b);
	}

	/// <summary>
	/// Stores the pointer returned by fwd at offset 4 and zeroes the word at offset 8; fvg tears
	/// the object down again through fwe.
	/// </summary>
	internal static unsafe std.tt* fvf(std.tt* b)
	{
		*(uint*)((uint)b + 4) = (uint)fwd(b);
		*(uint*)((uint)b + 8) = 0;

		return b;
	}

	internal static unsafe void fvg(std.tt* b)
	{
		fwe(b);
	}

	/// <summary>
	/// Builds an iterator at the head pointer (offset 4), which serves as the end position; the
	/// owner is written last.
	/// </summary>
	internal static unsafe std.ajh.const_iterator* fvk(std.ajh* b, std.ajh.const_iterator* d)
	{
		*(uint*)((uint)d + 4) = *(uint*)((uint)b + 4);
		*(uint*)d = (uint)b;

		return d;
	}

	/// <summary>
	/// Returns the word at offset 8, which fwk zeroes when the container is set up.
	/// </summary>
	internal static unsafe uint fvl(std.ajh* b)
	{
		return *(uint*)((uint)b + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fvp(Tools.abo* b)
	{
		return(byte)(*(uint*)b == 0 ? 1 : 0) != 0;
	}

	internal static unsafe CAvailPeriods* glq(Tools.abo* b)
	{
		return *(CAvailPeriods**)b;
	}

	/// <summary>
	/// Checked iterator at the element pointer at offset 4. The owner word is cleared first, and an
	/// invalid parameter is reported if that pointer lies beyond the one at offset 8. Only then are
	/// the owner and position filled in.
	/// </summary>
	internal static unsafe std.ada* erx(std.acz* b, std.ada* d)
	{
		double* e = *(double**)((uint)b + 4);

		*(uint*)d = 0;
		if (!((uint)e <= *(uint*)((uint)b + 8)))
		{
			_invalid_parameter_noinfo();
		}

		*(uint*)d = (uint)b;
		*(uint*)((uint)d + 4) = (uint)e;

		return d;
	}

	/// <summary>
	/// Mirror of erx for the pointer at offset 8, reporting when the offset 4 pointer exceeds it.
	/// </summary>
	internal static unsafe std.ada* ery(std.acz* b, std.ada* d)
	{
		double* e = *(double**)((uint)b + 8);

		*(uint*)d = 0;
		if (!(*(uint*)((uint)b + 4) <= (uint)e))
		{
			_invalid_parameter_noinfo();
		}

		*(uint*)d = (uint)b;
		*(uint*)((uint)d + 4) = (uint)e;

		return d;
	}

	/// <summary>
	/// Builds a pair: a double at offset 0 and a counted pointer at offset 8. The pointer comes
	/// from _Val2 and gets its counter incremented when non-null, so the pair holds its own
	/// reference.
	/// </summary>
	internal static unsafe std.wc* fvq(std.wc* b, double* _Val1, Tools.wd* _Val2)
	{
		*((double*)b) = ( *_Val1 );
		uint slot = (uint)b + 8;
		int counted = *(int*)_Val2;
		*(uint*)slot = (uint)(counted);
		if (counted != 0)
		{
			InterlockedIncrement((int*)(counted + 4));
		}

		return b;
	}

	/// <summary>
	/// Takes a reference: stores p and bumps the counter at p+4; a null p is stored without
	/// counting.
	/// </summary>
	internal static unsafe Tools.wd* feu(Tools.wd* b, CIntervalData* p)
	{
		*(uint*)b = (uint)p;
		if (p != null)
		{
			InterlockedIncrement((int*)((uint)p + 4));
		}

		return b;
	}

	/// <summary>
	/// Same reference-taking pattern as feu for object data.
	/// </summary>
	internal static unsafe Tools.afs* fek(Tools.afs* b, CObjData* p)
	{
		*(uint*)b = (uint)p;
		if (p != null)
		{
			InterlockedIncrement((int*)((uint)p + 4));
		}

		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fvr(std.abk* b)
	{
		int isEmpty;
		uint first = *(uint*)((uint)b + 4);

		if (first == 0 || (*(int*)((uint)b + 8) - (int)first >> 2) == 0)
		{
			isEmpty = 1;
		}
		else
		{
			isEmpty = 0;
		}
		return (byte)(isEmpty != 0 ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fvu(std.acl* b, std.acl* _Right)
	{
		uint container = *(uint*)b;
		if (container == 0 || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}

		return (byte)((*(uint*)((uint)b + 4) == *(uint*)((uint)_Right + 4) ? 1 : 0) == 0 ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fvx(std.ajh.const_iterator* b, std.ajh.const_iterator* _Right)
	{
		uint container = *(uint*)b;
		if (container == 0 || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}

		return (byte)((*(uint*)((uint)b + 4) == *(uint*)((uint)_Right + 4) ? 1 : 0) == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// The key double sits 16 bytes into the node.
	/// </summary>
	internal static unsafe double* fvy(std.uy._Node* _Pnode)
	{
		return (double*)((uint)_Pnode + 16);
	}

	/// <summary>
	/// Looks up the node for _Keyval through fxh and wraps it in an iterator owned by b. The null
	/// check on b runs after the lookup has already used it.
	/// </summary>
	internal static unsafe std.ta.const_iterator* fvz(std.ta* b, std.ta.const_iterator* d, double* _Keyval)
	{
		std.uy._Node* e = fxh(b, _Keyval);

		*(uint*)d = 0;
		*(uint*)((uint)d + 4) = (uint)e;
		if (b == null)
		{
			_invalid_parameter_noinfo();
		}

		*(uint*)d = (uint)b;
		return d;
	}

	/// <summary>
	/// The double key is the first field of the pair, so the pair's address is the key's address.
	/// </summary>
	internal static unsafe double* fwb(std.wc* _Val)
	{
		return (double*)_Val;
	}

	/// <summary>
	/// Iterator at the head pointer of a list, with b as owner.
	/// </summary>
	internal static unsafe std.tt.ajg* fcf(std.tt* b, std.tt.ajg* d)
	{
		*(uint*)((uint)d + 4) = *(uint*)((uint)b + 4);
		*(uint*)d = (uint)b;

		return d;
	}

	internal static unsafe std.uo* fwf(std.uo* b, std.uc* _Al)
	{
		return b;
	}

	internal static unsafe std.uc* cyb(std.uc* b)
	{
		return b;
	}

	/// <summary>
	/// Byte flag at node+25, which fwk sets to 1 on the head node; fxq reads the neighbouring byte
	/// at +24.
	/// </summary>
	internal static unsafe sbyte* fwg(std.ajm._Node* _Pnode)
	{
		return (sbyte*)((uint)_Pnode + 25);
	}

	/// <summary>
	/// The stored value begins 12 bytes into the node, past three link words at offsets 0, 4 and 8.
	/// </summary>
	internal static unsafe SObj* fwh(std.ajm._Node* _Pnode)
	{
		return (SObj*)((uint)_Pnode + 12);
	}

	/// <summary>
	/// Link word at offset 0.
	/// </summary>
	internal static unsafe std.ajm._Node** fwi(std.ajm._Node* _Pnode)
	{
		return (std.ajm._Node**)_Pnode;
	}

	/// <summary>
	/// Link word at offset 8.
	/// </summary>
	internal static unsafe std.ajm._Node** fwj(std.ajm._Node* _Pnode)
	{
		return (std.ajm._Node**)((uint)_Pnode + 8);
	}

	/// <summary>
	/// Sets up an empty container. The head node comes from fxz and is stored at offset 4, with its
	/// byte at +25 set to 1. All three of its links (0, 4 and 8) point back at itself, and the word
	/// at offset 8 of the container is set to 0. fwp, fwr and fwq later read these links through
	/// the head.
	/// </summary>
	internal static unsafe std.ajh* fwk(std.ajh* b, std.afk* _Parg, std.ajn* _Al)
	{
		std.ajm._Node* d;

		std.afk e = *_Parg;
		d = fxz(b);
		*(uint*)((uint)b + 4) = (uint)d;
		*(byte*)((uint)d + 25) = 1;
		*(uint*)((uint)d + 4) = (uint)d;
		*(uint*)d = (uint)d;
		*(uint*)((uint)d + 8) = (uint)d;
		*(uint*)((uint)b + 8) = 0;

		return b;
	}

	/// <summary>
	/// Looks up _Keyval with fxw and returns an iterator owned by b at the found node.
	/// </summary>
	internal static unsafe std.ajh.const_iterator* fwm(std.ajh* b, std.ajh.const_iterator* d, SObj* _Keyval)
	{
		std.ajm._Node* e = fxw(b, _Keyval);

		*(uint*)d = 0;
		*(uint*)((uint)d + 4) = (uint)e;
		if (b == null)
		{
			_invalid_parameter_noinfo();
		}

		*(uint*)d = (uint)b;
		return d;
	}

	/// <summary>
	/// The head's link at offset 0.
	/// </summary>
	internal static unsafe std.ajm._Node** fwp(std.ajh* b)
	{
		return (std.ajm._Node**)( *(uint*)((uint)b + 4) );
	}

	/// <summary>
	/// The head's link at offset 8.
	/// </summary>
	internal static unsafe std.ajm._Node** fwq(std.ajh* b)
	{
		return (std.ajm._Node**)( (uint)( *(uint*)((uint)b + 4) ) + 8 );
	}

	/// <summary>
	/// The head's link at offset 4.
	/// </summary>
	internal static unsafe std.ajm._Node** fwr(std.ajh* b)
	{
		return (std.ajm._Node**)( (uint)( *(uint*)((uint)b + 4) ) + 4 );
	}

	/// <summary>
	/// The key is the first field of the stored value.
	/// </summary>
	internal static unsafe SObj* fwt(std.ajj* _Val)
	{
		return (SObj*)_Val;
	}

	internal static unsafe std.ajn* fwu(std.ajn* b)
	{
		return b;
	}

	/// <summary>
	/// Advances in place through fyq, shared with the const form fye.
	/// </summary>
	internal static unsafe std.ta.iterator* fww(std.ta.iterator* b)
	{
		fyq((std.ta.const_iterator*)b);
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fwx(std.acl* b, std.acl* _Right)
	{
		uint container = *(uint*)b;

		if (container == 0 || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}

		return (byte)(*(uint*)((uint)b + 4) == *(uint*)((uint)_Right + 4) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Builds an iterator at _Pnode: the owner word is zeroed, the node stored, the list
	/// null-checked, and only then the owner recorded.
	/// </summary>
	internal static unsafe std.ajh.iterator* fwz(std.ajh.iterator* b, std.ajm._Node* _Pnode, std.ajh* _Plist)
	{
		*(uint*)b = 0;
		*(uint*)((uint)b + 4) = (uint)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}

		*(uint*)b = (uint)_Plist;
		return b;
	}

	/// <summary>
	/// Advances through fys, shared with fyf.
	/// </summary>
	internal static unsafe std.ajh.iterator* fxa(std.ajh.iterator* b)
	{
		fys((std.ajh.const_iterator*)b);
		return b;
	}

	/// <summary>
	/// Const counterpart of fwz with the same ordering.
	/// </summary>
	internal static unsafe std.ajh.const_iterator* fxb(std.ajh.const_iterator* b, std.ajm._Node* _Pnode, std.ajh* _Plist)
	{
		*(uint*)b = 0;
		*(uint*)((uint)b + 4) = (uint)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}

		*(uint*)b = (uint)_Plist;
		return b;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fxd(std.ajh.const_iterator* b, std.ajh.const_iterator* _Right)
	{
		uint container = *(uint*)b;

		if (container == 0 || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}

		return (byte)(*(uint*)((uint)b + 4) == *(uint*)((uint)_Right + 4) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Current node from the iterator's second word.
	/// </summary>
	internal static unsafe std.ajm._Node* fxe(std.ajh.const_iterator* b)
	{
		return *(std.ajm._Node**)((uint)b + 4);
	}

	/// <summary>
	/// Clears the single pointer word.
	/// </summary>
	internal static unsafe std.aju* fxf(std.aju* b)
	{
		*(uint*)b = 0;

		return b;
	}

	/// <summary>
	/// Returns a fixed constant and ignores b; fxt, fyi, fyj, fyo and fyv do the same with their
	/// own values.
	/// </summary>
	internal static unsafe uint fxg(std.ta* b)
	{
		return 268435455u;
	}

	/// <summary>
	/// Link word 4 bytes into the list node.
	/// </summary>
	internal static unsafe std.un._Node** fxi(std.un._Node* _Pnode)
	{
		return (std.un._Node**)((uint)_Pnode + 4);
	}

	internal static unsafe std.vc* fxl(std.vc* b, std.uc* _Al)
	{
		return b;
	}

	/// <summary>
	/// Frees the node without running any value cleanup; compare fzt.
	/// </summary>
	internal static unsafe void fxm(std.vd* b, std.un._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void fxo(std.ve* b, std.un._Node** _Ptr, std.un._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe void fxp(std.ve* b, std.un._Node** _Ptr)
	{
	}

	/// <summary>
	/// Byte at node+24, next to the one fwg reads at +25.
	/// </summary>
	internal static unsafe sbyte* fxq(std.ajm._Node* _Pnode)
	{
		return (sbyte*)((uint)_Pnode + 24);
	}

	/// <summary>
	/// Link word at offset 4.
	/// </summary>
	internal static unsafe std.ajm._Node** fxr(std.ajm._Node* _Pnode)
	{
		return (std.ajm._Node**)((uint)_Pnode + 4);
	}

	/// <summary>
	/// Same address as fwh (node+12), typed as the stored pair.
	/// </summary>
	internal static unsafe std.ajj* fxs(std.ajm._Node* _Pnode)
	{
		return (std.ajj*)((uint)_Pnode + 12);
	}

	/// <summary>
	/// Overload of fvk producing a mutable iterator at the head.
	/// </summary>
	internal static unsafe std.ajh.iterator* fvk(std.ajh* b, std.ajh.iterator* d)
	{
		*(uint*)((uint)d + 4) = *(uint*)((uint)b + 4);
		*(uint*)d = (uint)b;

		return d;
	}

	internal static unsafe uint fxt(std.ajh* b)
	{
		return 357913941u;
	}

	internal static unsafe std.ajv* fya(std.ajv* b, std.afk* _Parg, std.ajn* _Al)
	{
		std.afk d = *_Parg;

		return b;
	}

	[SpecialName]
	internal static unsafe std.ajn* fwu(std.ajn* b, std.ajn* d)
	{
		return b;
	}

	/// <summary>
	/// Frees only; fyc performs the cleanup separately.
	/// </summary>
	internal static unsafe void fyb(std.ajw* b, std.ajm._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Runs fzu on the node without freeing it.
	/// </summary>
	internal static unsafe void fyc(std.ajw* b, std.ajm._Node* _Ptr)
	{
		fzu(_Ptr);
	}

	internal static unsafe void fyd(std.ajx* b, std.ajm._Node** _Ptr)
	{
	}

	internal static unsafe std.ta.const_iterator* fye(std.ta.const_iterator* b)
	{
		fyq(b);
		return b;
	}

	internal static unsafe std.ajh.const_iterator* fyf(std.ajh.const_iterator* b)
	{
		fys(b);
		return b;
	}

	/// <summary>
	/// List iterator built in the same order as fwz: node first, owner after the null check.
	/// </summary>
	internal static unsafe std.tt.ajg* fyg(std.tt.ajg* b, std.un._Node* _Pnode, std.tt* _Plist)
	{
		*(uint*)b = 0;
		*(uint*)((uint)b + 4) = (uint)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}

		*(uint*)b = (uint)_Plist;
		return b;
	}

	/// <summary>
	/// Current node from the iterator's second word.
	/// </summary>
	internal static unsafe std.un._Node* fyh(std.tt.aft* b)
	{
		return *(std.un._Node**)((uint)b + 4);
	}

	internal static unsafe uint fyi(std.uh* b)
	{
		return 268435455u;
	}

	internal static unsafe uint fyj(std.tt* b)
	{
		return 536870911u;
	}

	internal static unsafe std.un* fyk(std.un* b, std.uc* _Al)
	{
		return b;
	}

	internal static unsafe void fym(std.vd* b, std.un._Node* _Ptr)
	{
	}

	internal static unsafe std.ajy* fyn(std.ajy* b, std.afk* _Parg, std.ajn* _Al)
	{
		std.afk d = *_Parg;

		return b;
	}

	internal static unsafe uint fyo(std.ajn* b)
	{
		return 357913941u;
	}

	[SpecialName]
	internal static unsafe std.wc* fvq(std.wc* b, std.wc* d)
	{
		*((double*)b) = ( *((double*)d) );
		uint slot = (uint)b + 8;
		int counted = *(int*)((uint)d + 8);
		*(uint*)slot = (uint)(counted);
		if (counted != 0)
		{
			InterlockedIncrement((int*)(counted + 4));
		}

		return b;
	}

	internal static unsafe uint fyv(std.uc* b)
	{
		return 536870911u;
	}

	internal static unsafe std.ajm* fyy(std.ajm* b, std.afk* _Parg, std.ajn* _Al)
	{
		std.afk d = *_Parg;

		return b;
	}

	internal static unsafe void fyz(std.ajx* b, std.ajm._Node** _Ptr, std.ajm._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe std.ajh.iterator* fyr(std.ajh.iterator* b)
	{
		fzc((std.ajh.const_iterator*)b);
		return b;
	}

	internal static unsafe std.ajt* fza(std.ajt* b, std.afk _Parg)
	{
		return b;
	}

	internal static unsafe std.ajh.const_iterator* fzb(std.ajh.const_iterator* b)
	{
		fzc(b);
		return b;
	}

	/// <summary>
	/// Writes the text x to the stream embedded 8 bytes into the log object through cpy. A null log
	/// is passed on as a null stream rather than as address 8.
	/// </summary>
	internal static unsafe std.dj* fzd(Tools.basiclog* b, a.aje* x)
	{
		var stream = 0u;
		if (b != null)
		{
			stream = (uint)b + 8u;
		}
		return cpy((std.dj*)stream, (sbyte*)x);
	}

	/// <summary>
	/// Same as fzd for a second text constant.
	/// </summary>
	internal static unsafe std.dj* fze(Tools.basiclog* b, a.ajf* x)
	{
		var stream = 0u;
		if (b != null)
		{
			stream = (uint)b + 8u;
		}
		return cpy((std.dj*)stream, (sbyte*)x);
	}

	/// <summary>
	/// Direct reinterpretation with no offset, as in fry.
	/// </summary>
	internal static unsafe CAvailPeriods* fzf(Tools.acq* b, Tools.RefCountEx* p)
	{
		return (CAvailPeriods*)p;
	}

	internal static unsafe std.ve* fzg(std.ve* b, std.uc* d)
	{
		return b;
	}

	internal static unsafe void fzi(std.un._Node** _Ptr, std.un._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	internal static unsafe void fzj(std.un._Node** _Ptr)
	{
	}

	/// <summary>
	/// Runs fzu only; fzt adds the optional free.
	/// </summary>
	internal static unsafe void fzk(std.ajm._Node* _Ptr)
	{
		fzu(_Ptr);
	}

	internal static unsafe void fzl(std.ajm._Node** _Ptr)
	{
	}

	internal static unsafe std.vd* fzm(std.vd* b, std.uc* d)
	{
		return b;
	}

	internal static unsafe void fzo(std.un._Node* _Ptr)
	{
	}

	internal static unsafe std.ajx* fzp(std.ajx* b, std.ajn* d)
	{
		return b;
	}

	internal static unsafe std.ajw* fzr(std.ajw* b, std.ajn* d)
	{
		return b;
	}

	internal static unsafe void fzs(std.ajm._Node** _Ptr, std.ajm._Node** _Val)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_Val;
		}
	}

	/// <summary>
	/// Runs fzu, then frees the node when bit 0 of d is set, returning the now-dangling pointer.
	/// </summary>
	internal static unsafe void* fzt(std.ajm._Node* b, uint d)
	{
		fzu(b);
		if ((d & 1) != 0)
		{
			delete(b);
		}

		return b;
	}
}
