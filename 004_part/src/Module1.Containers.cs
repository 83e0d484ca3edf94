/*
 * Low-level helpers that read and write fixed offsets inside container and stream-buffer records
 * through raw pointers. Iterator builders put the owning container in word 0 and a node or element
 * pointer in word 4. The equality tests call _invalid_parameter_noinfo unless both iterators
 * belong to the same non-null container. The vector helpers keep a first/last/end pointer triple
 * at offsets 4, 8 and 12, and cgi/cck allocate it while cgj/ccm release it. The Tools.fh helpers
 * share a flag word at offset 72 that chw sets up, cci reads when it compacts and ccj clears when
 * it releases the buffer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// Builds an iterator from the container and the word at its offset 4, so the result sits on
	/// that stored node and not on any element found by search.
	/// </summary>
	internal static unsafe std.cs.iterator* caq(std.cs* b, std.cs.iterator* d)
	{
		*(int*)((nint)d + 4) = *(int*)((nint)b + 4);
		*(int*)d = (int)b;
		return d;
	}

	/// <summary>
	/// Returns the element count kept at offset 8; cft sets it to zero for a new container.
	/// </summary>
	internal static unsafe uint car(std.cs* b)
	{
		return *(uint*)((nint)b + 8);
	}

	/// <summary>
	/// Resets both iterator words to zero, leaving it unowned; cax/cay report any comparison
	/// against it as invalid, because its owner word is 0.
	/// </summary>
	internal static unsafe std.cs.iterator* cau(std.cs.iterator* b)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		return b;
	}

	internal static unsafe std.cs.iterator* caw(std.cs.iterator* b)
	{
		clf((std.cs.const_iterator*)b);
		return b;
	}

	/// <summary>
	/// Equality holds only when the position words at offset 4 match; comparing iterators from
	/// different containers, or one with no owner, calls _invalid_parameter_noinfo first.
	/// </summary>
	internal static unsafe bool cax(std.cs.const_iterator* b, std.cs.const_iterator* _Right)
	{
		uint d = *(uint*)b;
		if (d == 0 || (int)d != *(int*)_Right) {
			_invalid_parameter_noinfo();
		}
		return *(uint*)((nint)b + 4) == *(uint*)((nint)_Right + 4);
	}

	/// <summary>
	/// Same owner check as cax, with the result of the position comparison negated.
	/// </summary>
	internal static unsafe bool cay(std.cs.const_iterator* b, std.cs.const_iterator* _Right)
	{
		uint d = *(uint*)b;
		if (d == 0 || (int)d != *(int*)_Right) {
			_invalid_parameter_noinfo();
		}
		return !(*(uint*)((nint)b + 4) == *(uint*)((nint)_Right + 4));
	}

	internal static unsafe void cba(std.eb* b)
	{
		cgj(b);
	}

	internal static unsafe bool cbd(std.ci.cj* b, std.ci.cj* _Right)
	{
		uint d = *(uint*)b;
		if (d == 0 || (int)d != *(int*)_Right) {
			_invalid_parameter_noinfo();
		}
		return *(uint*)((nint)b + 4) == *(uint*)((nint)_Right + 4);
	}

	internal static unsafe bool cbe(std.ci.cj* b, std.ci.cj* _Right)
	{
		uint d = *(uint*)b;
		if (d == 0 || (int)d != *(int*)_Right) {
			_invalid_parameter_noinfo();
		}
		return !(*(uint*)((nint)b + 4) == *(uint*)((nint)_Right + 4));
	}

	internal static unsafe void cbh(std.gn* b)
	{
	}

	internal static unsafe std.go* cbi(std.go* b)
	{
		*(int*)b = 0;
		return b;
	}

	internal static unsafe void cbl(std.gp* b)
	{
		// The predicate lives 4 bytes into the record, after the int key that che stores at offset
		// 0.
		cbk((CINEMA.AttrCndFilter.Predicate* )((nint)b + 4));
	}

	internal static unsafe void cbm(std.gq* b)
	{
	}

	internal static unsafe void cbn(std.gv* b)
	{
	}

	internal static unsafe void cbo(std.ha* b)
	{
	}

	internal static unsafe void cbp(std.hf* b)
	{
	}

	internal static unsafe void cbq(std.hg* b)
	{
	}

	internal static unsafe void cbr(Tools.fg* b)
	{
		// Both calls act on the sub-object that starts 92 bytes into the record, bxx first and
		// then gbb on the same address.
		Tools.fg* d = (Tools.fg* )((nint)b + 92);
		bxx(d);
		gbb((std.eu* )d);
	}

	internal static unsafe void cbs(std.hw* b)
	{
	}

	internal static unsafe void cbt(std.hx* b)
	{
	}

	internal static unsafe void cbu(std.hy* b)
	{
	}

	internal static unsafe void cbv(std.hz* b)
	{
	}

	internal static unsafe void cbw(std.ia* b)
	{
	}

	internal static unsafe void cbx(std.ie* b)
	{
	}

	internal static unsafe void cby(std.ig* b)
	{
	}

	internal static unsafe void cbz(std.ih* b)
	{
	}

	internal static unsafe void cca(std.ii* b)
	{
	}

	internal static unsafe void ccb(std.ij* b)
	{
	}

	internal static unsafe uint ccf(Tools.fh* b)
	{
		// Gives the distance in bytes between the pointers returned by gbs and gbu; it is zero
		// when they are equal.
		return (uint)((nint)gbu((std.em* )b) - (nint)gbs((std.em* )b));
	}

	internal static unsafe sbyte* ccg(Tools.fh* b)
	{
		// Takes the current gbu pointer before gbz moves it forward by one, so the caller gets the
		// byte that was current.
		sbyte* d = gbu((std.em* )b);
		gbz((std.em* )b, 1);
		return d;
	}

	internal static unsafe void cch(Tools.fh* b, sbyte* _B, sbyte* _L)
	{
		gca((std.em* )b, _B, _L);
	}

	internal static unsafe void cch(Tools.fh* b, sbyte* _B, sbyte* _N, sbyte* _L)
	{
		gca((std.em* )b, _B, _L);
		// After setting the range [_B, _L), moves the position forward by _N - _B so it lands on
		// _N; for example _B=100 and _N=130 gives an advance of 30.
		gbz((std.em* )b, (int)((nint)_N - (nint)_B));
	}

	internal static unsafe void cci(Tools.fh* b)
	{
		uint d = 0;
		sbyte* e;
		uint h = 0;
		sbyte* i;
		uint j2 = 0;
		// o is the whole span from gbr to gby; compaction runs only when bit 1 of the flags is
		// set, bit 2 is clear, gbs is non-null, o exceeds 128 bytes and more than a quarter of o
		// lies before gbs.
		uint o = (uint)((nint)gby((std.em* )b) - (nint)gbr((std.em* )b));
		int n = *(int*)((nint)b + 72);
		if ((n & 2) == 0 && (n & 1) != 0 && gbs((std.em* )b) != null && (nuint)o > 128 && (nuint)((nint)gbs((std.em* )b) - (nint)gbr((std.em* )b)) > (o >> 2)) {
			// Example: gbr=1000, gbs=1100, gby=1200 gives o=200 (>128) and a leading gap of 100
			// (>50), so j2=200 total bytes and h=100 bytes to keep.
			j2 = (uint)((nint)gby((std.em* )b) - (nint)gbr((std.em* )b));
			h = (uint)((nint)gby((std.em* )b) - (nint)gbs((std.em* )b));
			*(int*)((nint)b + 68) = (int)((uint)*(int*)((nint)b + 68) >> 1);
			if ((uint)(*(int*)((nint)b + 68)) < 64) {
				*(int*)((nint)b + 68) = 64;
			}
            // Only the h bytes from gbs onward are copied into the new block, and the old block of
            // j2 bytes is then handed to gbm.
            e = gbn((std.gh*)((nint)b + 76), h, 0);
            gac(e, gbs((std.em*)b), h);
			gbm((std.gh* )((nint)b + 76), gbr((std.em* )b), j2);
			// d works out to e - gbs, the shift from the old kept data to the new block; in the
			// example, with e=5000, d = 5000-200+100-1000 = 3900. The pointer at offset 64 and
			// every later pointer are moved by this same d.
			d = (uint)(int)((nint)e - (int)j2 + (int)h - (nint)gbr((std.em* )b));
			*(int*)((nint)b + 64) = (int)(d + (uint)*(int*)((nint)b + 64));
			sbyte* p = (sbyte*)((nint)gbu((std.em* )b) + (int)d);
			i = (sbyte*)((nint)gbt((std.em* )b) + (int)d);
			gca((std.em* )b, i, (sbyte*)((nint)e + (int)h));
			gbz((std.em* )b, (int)((nint)p - (nint)i));
			gbx((std.em* )b, e, (sbyte*)((nint)gbs((std.em* )b) + (int)d), (sbyte*)((nint)gbu((std.em* )b) + 1));
		}
	}

	internal static unsafe void ccj(Tools.fh* b)
	{
		// Bit 1 of the flags is set by chw when it allocated a buffer, so only then is the memory
		// handed to gbm; the length runs to gby when gbu is non-null, otherwise to gbv.
		if ((*(int*)((nint)b + 72) & 1) != 0) {
			sbyte* d;
			if (gbu((std.em* )b) != null) {
				d = gby((std.em* )b);
			} else {
				d = gbv((std.em* )b);
			}
			gbm((std.gh* )((nint)b + 76), gbr((std.em* )b), (uint)((nint)d - (nint)gbr((std.em* )b)));
		}
		*(int*)((nint)b + 64) = 0;
		*(int*)((nint)b + 72) = (*(int*)((nint)b + 72) & -2);
		*(int*)((nint)b + 68) = 64;
	}

	/// <summary>
	/// Clears first/last/end before anything else, so a zero capacity returns false with an empty
	/// vector.
	/// </summary>
	internal static unsafe bool cck(std.fj* b, uint _Capacity)
	{
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		*(int*)((nint)b + 12) = 0;
		if (_Capacity == 0) {
			return false;
		}
		// 1073741823 is the largest count whose size at 4 bytes per element, 4294967292, still
		// fits in 32 bits; chx reports the same limit.
		if (1073741823 < _Capacity) {
			chy();
		}
		CINEMA.Attribute_ap* d = chz((gl*)b, _Capacity, 0);
		*(int*)((nint)b + 4) = (int)d;
		*(int*)((nint)b + 8) = (int)d;
		*(int*)((nint)b + 12) = (int)(_Capacity * 4 + (nint)d);
		return true;
	}

	internal static unsafe void ccl(std.fj* b, CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last)
	{
		cqm(_First, _Last, (gl*)b, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe void ccm(std.fj* b)
	{
		CINEMA.Attribute_ap* d = null;
		// With no storage the cleanup is skipped and only the three pointers are zeroed.
		uint e = *(uint*)((nint)b + 4);
		if (e != 0) {
			// The elements in [first, last) are passed to cqm before the block itself is deleted.
			cqm((CINEMA.Attribute_ap*)e, *(CINEMA.Attribute_ap**)((nint)b + 8), (gl*)b, default(std._Nonscalar_ptr_iterator_tag));
			d = *(CINEMA.Attribute_ap**)((nint)b + 4);
			if (d != null) {
				nmapx_delete((void*)d);
			}
		}
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		*(int*)((nint)b + 12) = 0;
	}

	internal static unsafe std.gn* ccn(std.gn* b, gl* _Al)
	{
		return b;
	}

	internal static unsafe gl* cco(gl* b)
	{
		return b;
	}

	[SpecialName]
	internal static unsafe gl* cco(gl* b, gl* x)
	{
		return b;
	}

	internal static unsafe void ccp(gl* b)
	{
	}

	/// <summary>
	/// The element count is ignored; only a null pointer is skipped.
	/// </summary>
	internal static unsafe void ccq(gl* b, CINEMA.Attribute_ap* __p, uint __n)
	{
		if (__p != null) {
			nmapx_delete((void*)__p);
		}
	}

	internal static unsafe std.bt* ccr(std.bt* b, CINEMA.Attribute_ap* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)b = 0;
		// The pointer must lie between the container's first (offset 4) and last (offset 8), both
		// ends included, so an end position passes; a null container fails too.
		if (_Pvector == null || *(uint*)((nint)_Pvector + 4) > (nuint)(nint)_Ptr || (nuint)(nint)_Ptr > *(uint*)((nint)_Pvector + 8)) {
			_invalid_parameter_noinfo();
		}
		*(int*)b = (int)_Pvector;
		*(int*)((nint)b + 4) = (int)_Ptr;
		return b;
	}

	internal static unsafe Tools.fl* ccv(Tools.fl* b, std.fm** p)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = (int)p;
		return b;
	}

	/// <summary>
	/// Builds a key/handle pair; a non-null handle has the counter 4 bytes into it raised with
	/// InterlockedIncrement, so the pair holds its own reference.
	/// </summary>
	internal static unsafe std.fm* ccw(std.fm* b, int* _Val1, CINEMA.Attribute_ap* _Val2)
	{
		*(int*)b = *_Val1;
		int d = 0;
		d = *(int*)_Val2;
		*(int*)((nint)b + 4) = d;
		if (d != 0) {
			InterlockedIncrement((int*)(d + 4));
		}
		return b;
	}

	/// <summary>
	/// The value begins 12 bytes into the node, after three link words.
	/// </summary>
	internal static unsafe int* ccx(std.ie._Node* _Pnode)
	{
		return (int* )((nint)_Pnode + 12);
	}

	internal static unsafe std.bu.iterator* ccz(std.bu* b, std.bu.iterator* d)
	{
		*(int*)((nint)d + 4) = *(int*)((nint)b + 4);
		*(int*)d = (int)b;
		return d;
	}

	internal static unsafe std.bu.iterator* cdb(std.bu* b, std.bu.iterator* d, int* _Keyval)
	{
		// The node comes from cil before the container is checked; the iterator's owner word is
		// set to b only at the end.
		std.ie._Node* e = cil(b, _Keyval);
		*(int*)d = 0;
		*(int*)((nint)d + 4) = (int)e;
		if (b == null) {
			_invalid_parameter_noinfo();
		}
		*(int*)d = (int)b;
		return d;
	}

	internal static unsafe std.ie._Node** cdc(std.bu* b)
	{
		// Hands back the word at offset 4, the same pointer ccz places in a new iterator.
		return *(std.ie._Node***)((nint)b + 4);
	}

	internal static unsafe ir* cde(ir* b)
	{
		return b;
	}

	internal static unsafe void cdf(ir* b)
	{
	}

	/// <summary>
	/// Strict less-than on the pointed-to ints; equal keys compare false both ways.
	/// </summary>
	internal static unsafe bool cdg(std.cu* b, int* _Left, int* _Right)
	{
		return *_Left < *_Right;
	}

	internal static unsafe void cdh(iy* b)
	{
	}

	internal static unsafe void cdi(iz* b)
	{
	}

	[SpecialName]
	internal static unsafe std.hn* cdj(std.hn* b, std.hn* d)
	{
		return b;
	}

	internal static unsafe std.ig._Node** cdk(std.ig._Node* _Pnode)
	{
		return (std.ig._Node** )_Pnode;
	}

	internal static unsafe void cdm(std.bv* b)
	{
		// cit runs first, and only then is the node at offset 4 deleted and its pointer cleared,
		// so nothing keeps pointing at freed memory.
		cit(b);
		std.ig._Node* d = (std.ig._Node*)*(int*)((nint)b + 4);
		if (d != null) {
			nmapx_delete((void*)d);
		}
		*(int*)((nint)b + 4) = 0;
	}

	internal static unsafe gr* cdo(gr* b)
	{
		return b;
	}

	[SpecialName]
	internal static unsafe gr* cdo(gr* b, gr* x)
	{
		return b;
	}

	internal static unsafe void cdp(gr* b)
	{
	}

	internal static unsafe void cdq(ja* b)
	{
	}

	internal static unsafe void cdr(jb* b)
	{
	}

	/// <summary>
	/// The node is stored before the list check; a null list calls _invalid_parameter_noinfo.
	/// </summary>
	internal static unsafe std.bu.const_iterator* cds(std.bu.const_iterator* b, std.ie._Node* _Pnode, std.bu* _Plist)
	{
		*(int* )b = default(int);
		*(int*)((nint)b + 4) = (int)_Pnode;
		if (_Plist == null) {
			_invalid_parameter_noinfo();
		}
		*(int*)b = (int)_Plist;
		return b;
	}

	internal static unsafe bool cdt(std.bu.const_iterator* b, std.bu.const_iterator* _Right)
	{
		uint d = *(uint*)b;
		if (d == 0 || (int)d != *(int*)_Right) {
			_invalid_parameter_noinfo();
		}
		// Same-owner check as cax, then the stored node pointers are compared.
		return *(int*)((nint)b + 4) == *(int*)((nint)_Right + 4);
	}

	internal static unsafe std.ie._Node* cdu(std.bu.const_iterator* b)
	{
		// Returns the node stored in the iterator's second word.
		return (std.ie._Node*)*(std.ie._Node***)((nint)b + 4);
	}

	internal static unsafe std.ih._Node** cdv(std.ih._Node* _Pnode)
	{
		return (std.ih._Node** )_Pnode;
	}

	internal static unsafe std.bz.cc* bzb(std.bz* b, std.bz.cc* d)
	{
		*(int*)((nint)d + 4) = *(int*)((nint)b + 4);
		*(int*)d = (int)b;
		return d;
	}

	internal static unsafe gw* cea(gw* b)
	{
		return b;
	}

	[SpecialName]
	internal static unsafe gw* cea(gw* b, gw* x)
	{
		return b;
	}

	internal static unsafe void ceb(gw* b)
	{
	}

	internal static unsafe void cec(jc* b)
	{
	}

	internal static unsafe void ced(jd* b)
	{
	}

	internal static unsafe std.je._Node** cee(std.je._Node* _Pnode)
	{
		return (std.je._Node** )_Pnode;
	}

	internal static unsafe std.je._Node** cef(std.je._Node* _Pnode)
	{
		return (std.je._Node** )((nint)_Pnode + 4);
	}

	internal static unsafe std.jf* cei(std.jf* b, std.hb* _Al)
	{
		return b;
	}

	internal static unsafe std.hb* cej(std.hb* b)
	{
		return b;
	}

	[SpecialName]
	internal static unsafe std.hb* cej(std.hb* b, std.hb* d)
	{
		return b;
	}

	/// <summary>
	/// The count argument is ignored and the node is deleted directly.
	/// </summary>
	internal static unsafe void cek(std.jg* b, std.je._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void cel(std.jg* b, std.je._Node* _Ptr)
	{
	}

	internal static unsafe std.bz.cb* cem(std.bz.cb* b, std.ih._Node* _Pnode, std.bz* _Plist)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = (int)_Pnode;
		if (_Plist == null) {
			_invalid_parameter_noinfo();
		}
		*(int*)b = (int)_Plist;
		return b;
	}

	/// <summary>
	/// Comparison follows the cax rules for this iterator type.
	/// </summary>
	internal static unsafe bool ceo(std.bz.cb* b, std.bz.cb* _Right)
	{
		uint d = *(uint*)b;
		if (d == 0 || (int)d != *(int*)_Right) {
			_invalid_parameter_noinfo();
		}
		return *(uint*)((nint)b + 4) == *(uint*)((nint)_Right + 4);
	}

	internal static unsafe std.ii._Node** cer(std.cg* b)
	{
		return *(std.ii._Node***)((nint)b + 4);
	}

	internal static unsafe jh* cet(jh* b)
	{
		return b;
	}

	internal static unsafe void ceu(jh* b)
	{
	}

	internal static unsafe void cev(jo* b)
	{
	}

	internal static unsafe void cew(jp* b)
	{
	}

	internal static unsafe jq* cez(jq* b)
	{
		return b;
	}

	internal static unsafe void cfa(jq* b)
	{
	}

	internal static unsafe void cfb(jw* b)
	{
	}

	internal static unsafe void cfc(jx* b)
	{
	}

	internal static unsafe std.cg.const_iterator* cfd(std.cg.const_iterator* b, std.ii._Node* _Pnode, std.cg* _Plist)
	{
		*(int* )b = default(int);
		*(int*)((nint)b + 4) = (int)_Pnode;
		if (_Plist == null) {
			_invalid_parameter_noinfo();
		}
		*(int*)b = (int)_Plist;
		return b;
	}

	internal static unsafe bool cfe(std.cg.const_iterator* b, std.cg.const_iterator* _Right)
	{
		uint d = *(uint*)b;
		if (d == 0 || (int)d != *(int*)_Right) {
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)b + 4) == *(int*)((nint)_Right + 4);
	}

	internal static unsafe std.ii._Node* cff(std.cg.const_iterator* b)
	{
		return (std.ii._Node*)*(std.ii._Node***)((nint)b + 4);
	}

	internal static unsafe std.cg.iterator* cfg(std.cg.iterator* b, std.ii._Node* _Pnode, std.cg* _Plist)
	{
		*(int* )b = default(int);
		*(int*)((nint)b + 4) = (int)_Pnode;
		if (_Plist == null) {
			_invalid_parameter_noinfo();
		}
		*(int*)b = (int)_Plist;
		return b;
	}

	internal static unsafe void cfh(jy* b)
	{
	}

	[SpecialName]
	internal static unsafe hi* cfi(hi* b, hi* x)
	{
		return b;
	}

	internal static unsafe void cfj(hi* b)
	{
	}

	internal static unsafe std.ki._Node** cfn(std.ki._Node* _Pnode)
	{
		return (std.ki._Node** )_Pnode;
	}

	internal static unsafe std.ci.cj* cac(std.ci* b, std.ci.cj* d)
	{
		*(int*)((nint)d + 4) = *(int*)((nint)b + 4);
		*(int*)d = (int)b;
		return d;
	}

	/// <summary>
	/// True when the first word is zero.
	/// </summary>
	internal static unsafe bool cfp(Tools.fw* b)
	{
		return *(int*)b == 0;
	}

	internal static unsafe bool cfq(Tools.ek* b)
	{
		return *(int*)b == 0;
	}

	[SpecialName]
	internal static unsafe std.hs* cfr(std.hs* b, std.hs* d)
	{
		return b;
	}

	internal static unsafe int* cfs(std.km._Node* _Pnode)
	{
		return (int* )((nint)_Pnode + 12);
	}

	/// <summary>
	/// Creates an empty container: a head node from coa is stored at offset 4, its three link words
	/// point back to itself, the byte at offset 21 is set to 1 and the count is zero. The copy of
	/// *_Parg and the _Al argument are not used.
	/// </summary>
	internal static unsafe std.cs* cft(std.cs* b, std.cu* _Parg, std.kn* _Al)
	{
		std.km._Node* d = null;
		std.cu e = *_Parg;
		d = coa(b);
		*(int*)((nint)b + 4) = (int)d;
		*(sbyte*)((nint)d + 21) = 1;
		*(int*)((nint)d + 4) = (int)d;
		*(int*)d = (int)d;
		*(int*)((nint)d + 8) = (int)d;
		*(int*)((nint)b + 8) = 0;
		return b;
	}

	/// <summary>
	/// Looks up _Keyval with cky and wraps the returned node in an iterator owned by b.
	/// </summary>
	internal static unsafe std.cs.iterator* cfu(std.cs* b, std.cs.iterator* d, int* _Keyval)
	{
		std.km._Node* e = cky(b, _Keyval);
		*(int*)d = 0;
		*(int*)((nint)d + 4) = (int)e;
		if (b == null) {
			_invalid_parameter_noinfo();
		}
		*(int*)d = (int)b;
		return d;
	}

	internal static unsafe std.km._Node** cfw(std.cs* b)
	{
		return *(std.km._Node***)((nint)b + 4);
	}

	/// <summary>
	/// Reads the word at offset 8 of the head node, the third link word that cft set to the head
	/// itself.
	/// </summary>
	internal static unsafe std.km._Node** cfx(std.cs* b)
	{
		return (std.km._Node**)(*(int*)((nint)b + 4) + 8);
	}

	internal static unsafe std.km._Node** cfy(std.cs* b)
	{
		// Reads the word at offset 4 of the head node, which cft also points back to the head, so
		// an empty container yields the head.
		return (std.km._Node**)(*(int*)((nint)b + 4) + 4);
	}

	internal static unsafe std.kn* cga(std.kn* b)
	{
		return b;
	}

	internal static unsafe std.cs.iterator* cau(std.cs.iterator* b, std.km._Node* _Pnode, std.cs* _Plist)
	{
		*(int* )b = default(int);
		*(int*)((nint)b + 4) = (int)_Pnode;
		if (_Plist == null) {
			_invalid_parameter_noinfo();
		}
		*(int*)b = (int)_Plist;
		return b;
	}

	internal static unsafe std.cs.const_iterator* cgc(std.cs.const_iterator* b)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		return b;
	}

	/// <summary>
	/// clf is applied in place and the same iterator is returned, as caw does for the non-const
	/// form.
	/// </summary>
	internal static unsafe std.cs.const_iterator* cgd(std.cs.const_iterator* b)
	{
		clf(b);
		return b;
	}

	internal static unsafe std.km._Node* cge(std.cs.const_iterator* b)
	{
		return (std.km._Node*)*(std.km._Node***)((nint)b + 4);
	}

	internal static unsafe std.cl* cgf(std.eb* b, std.cl* d)
	{
		// Begin iterator for the 28-byte-element vector: it holds first, checked against last.
		std.da* e = (std.da*)*(int*)((nint)b + 4);
		*(int*)d = 0;
		if ((nuint)(nint)e > *(uint*)((nint)b + 8)) {
			_invalid_parameter_noinfo();
		}
		*(int*)d = (int)b;
		*(int*)((nint)d + 4) = (int)e;
		return d;
	}

	internal static unsafe std.cl* cgg(std.eb* b, std.cl* d)
	{
		// End iterator: it holds last, and calls _invalid_parameter_noinfo if first is past last.
		std.da* e = (std.da*)*(int*)((nint)b + 8);
		*(int*)d = 0;
		if (*(uint*)((nint)b + 4) > (nuint)(nint)e) {
			_invalid_parameter_noinfo();
		}
		*(int*)d = (int)b;
		*(int*)((nint)d + 4) = (int)e;
		return d;
	}

	internal static unsafe uint cgh(std.eb* b)
	{
		uint d = *(uint*)((nint)b + 4);
		uint e = d;
		if (d == 0) {
			e = 0;
		} else {
			// Element count = (last - first) / 28; for example 84 bytes between the pointers gives
			// 3. Empty storage returns 0.
			e = (uint)((*(int*)((nint)b + 8) - (int)d) / 28);
		}
		return e;
	}

	internal static unsafe bool cgi(std.eb* b, uint _Capacity)
	{
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		*(int*)((nint)b + 12) = 0;
		if (_Capacity == 0) {
			return false;
		}
		// 153391689 * 28 = 4294967292, the largest count whose byte size fits in 32 bits.
		if (153391689 < _Capacity) {
			cli();
		}
		std.da* d = clk((std.hu* )b, _Capacity);
		*(int*)((nint)b + 4) = (int)d;
		*(int*)((nint)b + 8) = (int)d;
		*(int*)((nint)b + 12) = (int)(_Capacity * 28 + (nint)d);
		return true;
	}

	internal static unsafe void cgj(std.eb* b)
	{
		std.da* d = null;
		uint h = *(uint*)((nint)b + 4);
		std.da* e = null;
		if (h != 0) {
			e = (std.da*)*(int*)((nint)b + 8);
			d = (std.da*)h;
			if (d != e) {
				// gam runs on each 28-byte element from first up to last before the block is
				// deleted; an empty range skips the loop.
				do {
					gam(d);
					d = (std.da* )((nint)d + 28);
				}
				while (d != e);
			}
			delete((void*)*(uint*)((nint)b + 4));
		}
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		*(int*)((nint)b + 12) = 0;
	}

	internal static unsafe std.kt* cgk(std.kt* b, std.hu* _Al)
	{
		return b;
	}

	[SpecialName]
	internal static unsafe std.hu* cgl(std.hu* b, std.hu* d)
	{
		return b;
	}

	internal static unsafe std.ci.ck* cgm(std.ci.ck* b, std.ki._Node* _Pnode, std.ci* _Plist)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = (int)_Pnode;
		if (_Plist == null) {
			_invalid_parameter_noinfo();
		}
		*(int*)b = (int)_Plist;
		return b;
	}

	/// <summary>
	/// Sets the int offset at 0 and clears the 64-bit value at 8 and the int at 16.
	/// </summary>
	internal static unsafe std.fi* cgp(std.fi* b, int _Off)
	{
		*(int*)b = _Off;
		*(long*)((nint)b + 8) = 0L;
		*(int*)((nint)b + 16) = 0;
		return b;
	}

	internal static unsafe int cgq(std.fi* b)
	{
		// Adds the low 32 bits of the 64-bit value at offset 8 to the offset at 0; after cgp alone
		// this is just _Off.
		return (int)(*(long*)((nint)b + 8)) + *(int*)b;
	}

	internal static unsafe bool cgt(std.dj.sentry* b)
	{
		// True when the byte at offset 4 is nonzero.
		return *(byte*)((nint)b + 4) != 0;
	}

	internal static unsafe la* cgu(la* b)
	{
		return b;
	}

	internal static unsafe void cgv(la* b)
	{
	}

	internal static unsafe void cgx(la* b, std.fm* __p, uint __n)
	{
		if (__p != null) {
			nmapx_delete((void*)__p);
		}
	}

	internal static unsafe void cgy(std.lb* b, std.fm* _Ptr, std.fm* _Val)
	{
		cqq(_Ptr, _Val);
	}

	internal static unsafe void cgz(std.lb* b, std.fm* _Ptr)
	{
		cbj(_Ptr);
	}

	internal static unsafe lc* cha(lc* b)
	{
		return b;
	}

	internal static unsafe void chb(lc* b)
	{
	}

	internal static unsafe void chc(lc* b, std.fm** __p, uint __n)
	{
		if (__p != null) {
			nmapx_delete((void*)__p);
		}
	}

	internal static unsafe std.gp* che(std.gp* b, int* _Val1, CINEMA.AttrCndFilter.Predicate* _Val2)
	{
		*(int*)b = *_Val1;
		buo((CINEMA.AttrCndFilter.Predicate* )((nint)b + 4), _Val2);
		return b;
	}

	internal static unsafe Tools.fs.RefCount* chf(Tools.fs.RefCount* b)
	{
		// Raises the shared counter 4 bytes into the record atomically; chh and chj do the same
		// for their types.
		InterlockedIncrement((int*)((nint)b + 4));
		return b;
	}

	internal static unsafe Tools.ft.RefCount* chh(Tools.ft.RefCount* b)
	{
		InterlockedIncrement((int*)((nint)b + 4));
		return b;
	}

	internal static unsafe Tools.fu.RefCount* chj(Tools.fu.RefCount* b)
	{
		InterlockedIncrement((int*)((nint)b + 4));
		return b;
	}

	internal static unsafe std.ld* chm(std.ld* b)
	{
		*(int*)b = 0;
		return b;
	}

	internal static unsafe std.le* chn(std.le* b)
	{
		*(int*)b = 0;
		return b;
	}

	internal static unsafe std.lg* cho(std.lg* b)
	{
		*(int*)b = 0;
		return b;
	}

	internal static unsafe std.li* chp(std.li* b)
	{
		*(int*)b = 0;
		return b;
	}

	internal static unsafe std.lj* chq(std.lj* b)
	{
		*(int*)b = 0;
		return b;
	}

	internal static unsafe uint chv(Tools.fh* b)
	{
		return (uint)((nint)gby((std.em* )b) - (nint)gbr((std.em* )b));
	}

	/// <summary>
	/// Sets up the buffer: offsets 60 and 64 are zeroed, 68 gets 64 and 72 gets mode _M. Data is
	/// copied only when _N is nonzero and bits 2 and 4 are not both set.
	/// </summary>
	internal static unsafe void chw(Tools.fh* b, sbyte* _S, uint _N, int _M)
	{
		*(int*)((nint)b + 60) = 0;
		*(int*)((nint)b + 64) = 0;
		*(int*)((nint)b + 68) = 64;
		*(int*)((nint)b + 72) = _M;
		if (_N != 0 && (_M & 6) != 6) {
            sbyte* d = gbn((std.gh*)((nint)b + 76), _N, 0);
            gac(d, _S, _N);
            // e is one past the copied data; its address is also stored at offset 64.
            sbyte* e = (sbyte*)((int)_N + (nint)d);
			*(int*)((nint)b + 64) = (int)e;
			int h = *(int*)((nint)b + 72);
			// With bit 4 clear, gbx gets (d, d, e) and gca an empty range at e; with bit 4 set and
			// bit 2 clear, gca covers [d, e) and gbx is set to d only if gbs is still null.
			if ((h & 4) == 0) {
				gbx((std.em* )b, d, d, e);
				gca((std.em* )b, e, e);
			} else if ((h & 2) == 0) {
				gca((std.em* )b, d, e);
				if (gbs((std.em* )b) == null) {
					gbx((std.em* )b, d, d, d);
				}
			}
			*(int*)((nint)b + 72) = (*(int*)((nint)b + 72) | 1);
		} else {
			// With nothing copied, both pointer sets are cleared and bit 1 stays clear, so ccj
			// will not release anything.
			gbx((std.em* )b, null, null, null);
			gca((std.em* )b, null, null);
		}
	}

	/// <summary>
	/// Returns the same 4-byte-element limit that cck enforces.
	/// </summary>
	internal static unsafe uint chx(std.fj* b)
	{
		return 1073741823;
	}

	internal static unsafe std.lm* cia(std.lm* b)
	{
		return b;
	}

	[SpecialName]
	internal static unsafe std.lm* cia(std.lm* b, std.lm* d)
	{
		return b;
	}

	internal static unsafe sbyte* cib(std.ie._Node* _Pnode)
	{
		// Returns the address of the single byte at offset 37 in the node.
		return (sbyte* )((nint)_Pnode + 37);
	}

	internal static unsafe std.ie._Node** cic(std.ie._Node* _Pnode)
	{
		return (std.ie._Node** )_Pnode;
	}

	internal static unsafe std.ie._Node** cid(std.ie._Node* _Pnode)
	{
		return (std.ie._Node** )((nint)_Pnode + 4);
	}

	internal static unsafe std.ie._Node** cie(std.ie._Node* _Pnode)
	{
		return (std.ie._Node** )((nint)_Pnode + 8);
	}

	internal static unsafe std.gp* cif(std.ie._Node* _Pnode)
	{
		// The key/predicate pair starts after the node's three link words.
		return (std.gp* )((nint)_Pnode + 12);
	}

	internal static unsafe uint cih(std.bu* b)
	{
		return *(uint*)((nint)b + 8);
	}

	internal static unsafe std.ie._Node** cim(std.bu* b)
	{
		// Reads link word 8 of the head node stored at offset 4 of the container.
		return (std.ie._Node**)(*(int*)((nint)b + 4) + 8);
	}

	internal static unsafe int* cio(std.gp* _Val)
	{
		// The key is the first field of the pair, so the pair address serves as the key address.
		return (int* )_Val;
	}

	[SpecialName]
	internal static unsafe ir* cde(ir* b, ir* x)
	{
		return b;
	}

	internal static unsafe std.lp* cip(std.lp* b)
	{
		return b;
	}

	internal static unsafe void ciq(iy* b, std.ie._Node* __p, uint __n)
	{
		if (__p != null) {
			nmapx_delete((void*)__p);
		}
	}

	internal static unsafe void cir(std.lq* b, std.ie._Node** _Ptr)
	{
	}

	internal static unsafe std.ig._Node** cis(std.ig._Node* _Pnode)
	{
		return (std.ig._Node** )((nint)_Pnode + 4);
	}

	internal static unsafe std.lr* civ(std.lr* b)
	{
		return b;
	}

	[SpecialName]
	internal static unsafe std.lr* civ(std.lr* b, std.lr* d)
	{
		return b;
	}

	internal static unsafe void cix(ja* b, std.ig._Node* __p, uint __n)
	{
		if (__p != null) {
			nmapx_delete((void*)__p);
		}
	}

	/// <summary>
	/// The value is copied only when the target slot is non-null.
	/// </summary>
	internal static unsafe void ciy(std.ls* b, std.ig._Node** _Ptr, std.ig._Node** _Val)
	{
		if (_Ptr != null) {
			*(int*)_Ptr = *(int*)_Val;
		}
	}

	internal static unsafe void ciz(std.ls* b, std.ig._Node** _Ptr)
	{
	}

	internal static unsafe std.ih._Node** cjb(std.ih._Node* _Pnode)
	{
		return (std.ih._Node** )((nint)_Pnode + 4);
	}

	internal static unsafe CINEMA.SortPairEx* cjc(std.ih._Node* _Pnode)
	{
		// The payload starts after two link words.
		return (CINEMA.SortPairEx* )((nint)_Pnode + 8);
	}

	internal static unsafe std.lt* cjg(std.lt* b)
	{
		return b;
	}
}
