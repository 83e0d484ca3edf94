/*
 * Supplies the low-level helpers behind availability bookkeeping. Handle copies store an object
 * address and bump its reference count at offset 4 with InterlockedIncrement. Checked iterator and
 * tree helpers call _invalid_parameter_noinfo when a container pointer is null or the two
 * containers differ, and buffer helpers set up and tear down a pointer array. The arithmetic core
 * is ejf, which adds each interval into CAvailPeriods totals according to an SStateInfo, and eir,
 * which turns those totals into a ratio or a negative code. eiw chooses between eir and the cached
 * value that eiy computes, and elb runs a fixed sequence of schedule calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns p reinterpreted as a CMaintenanceObject pointer without any check; self is never
    /// read, so p must already point at such an object.
    /// </summary>
    internal static unsafe CMaintenanceObject* eeo(Tools.ou* self, Tools.RefCountEx* p) { return (CMaintenanceObject*)p; }

    /// <summary>
    /// Same unchecked cast as eeo, here to CAvailWork; self is ignored.
    /// </summary>
    internal static unsafe CAvailWork* eep(Tools.aat* self, Tools.RefCountEx* p) { return (CAvailWork*)p; }

    /// <summary>
    /// Forwards to egp, and the default forward_iterator_tag value picks which egp overload runs.
    /// </summary>
    internal static unsafe void eer(std.xw* self, std.xw.xy _Where, std.xw.xx _First, std.xw.xx _Last) { egp(self, _Where, _First, _Last, default(std.forward_iterator_tag)); }

    /// <summary>
    /// Forwards to the four-argument eet overload, and the _Nonscalar_ptr_iterator_tag value
    /// selects it.
    /// </summary>
    internal static unsafe void eet(Tools.ga* _First, Tools.ga* _Last, std.hs* _Al) { eet(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// Empty body, so neither _Ptr nor the node it points at is touched.
    /// </summary>
    internal static unsafe void eev(std.ml._Node** _Ptr) { }

    /// <summary>
    /// Empty body; the node is left as it is.
    /// </summary>
    internal static unsafe void eex(std.za._Node* _Ptr) { }

    internal static unsafe void eey(std.za._Node** _Ptr) { }

    /// <summary>
    /// Forwards to the four-argument eez overload, chosen by the tag argument.
    /// </summary>
    internal static unsafe void eez(Tools.fz* _First, Tools.fz* _Last, std.yn* _Al) { eez(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// Passes all three pointers unchanged to egv.
    /// </summary>
    internal static unsafe void efb(Tools.fz* _First, Tools.fz* _Last, Tools.fz* _Val) { egv(_First, _Last, _Val); }

    internal static unsafe void efd(std.zd._Node** _Ptr) { }

    /// <summary>
    /// Returns self as given; other is never read, so nothing moves from it into self.
    /// </summary>
    internal static unsafe std.mn* eff(std.mn* self, std.ys* other) { return self; }

    internal static unsafe std.mq* efh(std.mq* self, std.yn* other) { return self; }

    internal static unsafe std.zu* efj(std.zu* self, std.zl* other) { return self; }

    /// <summary>
    /// Copies the node pointer from _Val into _Ptr only when _Ptr is non-null. _Val is dereferenced
    /// only in that case, so a null _Ptr makes this a no-op.
    /// </summary>
    internal static unsafe void efl(std.za._Node** _Ptr, std.za._Node** _Val) { if (_Ptr != null) { *_Ptr = *_Val; } }

    internal static unsafe std.zz* efm(std.zz* self, std.ze* other) { return self; }

    internal static unsafe void efn(std.zk._Node** _Ptr) { }

    internal static unsafe std.mm* efo(std.mm* self, std.ys* other) { return self; }

    /// <summary>
    /// Hands the node straight to egh.
    /// </summary>
    internal static unsafe void efp(std.ml._Node* _Ptr) { egh(_Ptr); }

    /// <summary>
    /// Same null-guarded pointer store as efl, for this node type.
    /// </summary>
    internal static unsafe void efq(std.ml._Node** _Ptr, std.ml._Node** _Val) { if (_Ptr != null) { *_Ptr = *_Val; } }

    internal static unsafe std.mp* efr(std.mp* self, std.yn* other) { return self; }

    internal static unsafe void efs(std.mo._Node** _Ptr, std.mo._Node** _Val) { if (_Ptr != null) { *_Ptr = *_Val; } }

    internal static unsafe std.zt* eft(std.zt* self, std.zl* other) { return self; }

    internal static unsafe std.zy* efv(std.zy* self, std.ze* other) { return self; }

    /// <summary>
    /// Hands dsu the address 16 bytes into the node (value at +12, then +4). For example, a node at
    /// 0x1000 gives dsu the address 0x1010.
    /// </summary>
    internal static unsafe void efx(std.zd._Node* _Ptr) { std.yl* value; value = (std.yl*)((nint)_Ptr + 12); dsu((std.yk*)((nint)value + 4)); }

    /// <summary>
    /// Null-guarded store of *_Val into *_Ptr.
    /// </summary>
    internal static unsafe void efy(std.zd._Node** _Ptr, std.zd._Node** _Val) { if (_Ptr != null) { *_Ptr = *_Val; } }

    internal static unsafe std.aar* efz(std.aar* self, std.aaa* other) { return self; }

    internal static unsafe std.aaq* egb(std.aaq* self, std.aaa* other) { return self; }

    /// <summary>
    /// Hands the node straight to egj.
    /// </summary>
    internal static unsafe void egc(std.zk._Node* _Ptr) { egj(_Ptr); }

    internal static unsafe void egd(std.zk._Node** _Ptr, std.zk._Node** _Val) { if (_Ptr != null) { *_Ptr = *_Val; } }

    /// <summary>
    /// Runs egh on the node, then frees it only when bit 0 of flags is set. self is returned either
    /// way, so after a delete the result must not be dereferenced.
    /// </summary>
    internal static unsafe void* ege(std.ml._Node* self, uint flags) { egh(self); if ((flags & 1u) != 0) { delete(self); } return self; }

    /// <summary>
    /// Does the same work on node+16 as efx, then deletes the node when bit 0 of flags is set. self
    /// is still returned afterwards.
    /// </summary>
    internal static unsafe void* egf(std.zd._Node* self, uint flags) { std.yl* value; value = (std.yl*)((nint)self + 12); dsu((std.yk*)((nint)value + 4)); if ((flags & 1u) != 0) { delete(self); } return self; }

    /// <summary>
    /// Runs egj, then frees the node if bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* egg(std.zk._Node* self, uint flags) { egj(self); if ((flags & 1u) != 0) { delete(self); } return self; }

    /// <summary>
    /// Same body as efx: dsu receives the node address plus 16.
    /// </summary>
    internal static unsafe void egi(std.zd._Node* self) { std.yl* value; value = (std.yl*)((nint)self + 12); dsu((std.yk*)((nint)value + 4)); }

    /// <summary>
    /// Copies the 32-bit object address from other into self and, if it is non-zero, atomically
    /// increments the count 4 bytes into the object. Both handles then hold a reference. Because
    /// the address is kept as an int, this layout assumes 32-bit addresses.
    /// </summary>
    internal static unsafe Tools.ff* egk(Tools.ff* self, Tools.fx* other) { int target; target = *(int*)other; *(int*)self = target; if (target != 0) { InterlockedIncrement((int*)(target + 4)); } return self; }

    /// <summary>
    /// Returns self; the iterator is not read.
    /// </summary>
    internal static unsafe std.bidirectional_iterator_tag* ego(std.bidirectional_iterator_tag* self, std.xw.xx* it) { return self; }

    /// <summary>
    /// Yields a default tag that callers pass along to select an overload; first and last are not
    /// read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag egq(Tools.fz** first, Tools.fz** last) { return default(std._Nonscalar_ptr_iterator_tag); }

    internal static unsafe std._Nonscalar_ptr_iterator_tag egs(Tools.ga** first, Tools.ga** last) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Dereferences the iterator to the element pointer it holds.
    /// </summary>
    internal static unsafe Tools.fz* egu(Tools.fz** _It) { return *_It; }

    internal static unsafe std.random_access_iterator_tag* egw(std.random_access_iterator_tag* self, Tools.fz** first, Tools.fz** last) { return self; }

    /// <summary>
    /// Returns a default _Undefined_move_tag; the iterator is not read.
    /// </summary>
    internal static unsafe std._Undefined_move_tag egx(Tools.fz** it) { return default(std._Undefined_move_tag); }

    /// <summary>
    /// Reads the stored address and returns it as an AttrObject pointer without touching the
    /// reference count.
    /// </summary>
    internal static unsafe CINEMA.AttrObject* egz(Tools.fx* self) { return (CINEMA.AttrObject*)*(int*)self; }

    /// <summary>
    /// Copy-constructs a handle in place at _Ptr, taking an extra reference on a non-null target. A
    /// null _Ptr skips both the copy and the increment, and self is unused.
    /// </summary>
    internal static unsafe void ehb(std.yn* self, Tools.fz* _Ptr, Tools.fz* _Val) { if (_Ptr != null) { int target; target = *(int*)_Val; *(int*)_Ptr = target; if (target != 0) { InterlockedIncrement((int*)(target + 4)); } } }

    /// <summary>
    /// Returns the pointer held in the iterator's second word, at offset 4.
    /// </summary>
    internal static unsafe int* ehh(std.ne* _It) { return (int*)*(int*)((nint)_It + 4); }

    internal static unsafe std._Scalar_ptr_iterator_tag ehi(std.ne* it, int** node) { return default(std._Scalar_ptr_iterator_tag); }

    /// <summary>
    /// Copies ints from [_First, _Last) to _Dest and returns the end of the copied range. count is
    /// the byte distance shifted right by 2; for example, _First 0x100 and _Last 0x10C give count
    /// 3, 12 bytes, and a result of _Dest+12. memmove_s runs only when count is positive, so an
    /// empty range returns _Dest with no call. The destination size passed equals the byte count.
    /// </summary>
    internal static unsafe int* ehj(int* _First, int* _Last, int* _Dest, std.hn* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) { int byteCount; uint count; count = (uint)(int)((nint)_Last - (nint)_First >> 2); byteCount = (int)count * 4; int* end; end = (int*)(byteCount + (nint)_Dest); if (count > 0) { memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount); } return end; }

    /// <summary>
    /// Tag-taking overload of egu that also just dereferences _It.
    /// </summary>
    internal static unsafe Tools.fz* egu(Tools.fz** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) { return *_It; }

    /// <summary>
    /// Same guarded reference-taking copy as ehb, without the allocator argument.
    /// </summary>
    internal static unsafe void eho(Tools.fz* _Ptr, Tools.fz* _Val) { if (_Ptr != null) { int target; target = *(int*)_Val; *(int*)_Ptr = target; if (target != 0) { InterlockedIncrement((int*)(target + 4)); } } }

    /// <summary>
    /// Unwraps both handles to their raw AttrObject addresses and delegates to the AttrObject
    /// overload of ehs, so the comparer never sees the handle wrappers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ehs(CINEMA.yc* comparer, CINEMA.Attribute_ap* first, CINEMA.Attribute_ap* second) { CINEMA.AttrObject* secondObject; CINEMA.AttrObject* firstObject; firstObject = (CINEMA.AttrObject*)*(int*)first; secondObject = (CINEMA.AttrObject*)*(int*)second; return ehs(comparer, firstObject, secondObject); }

    /// <summary>
    /// Builds a pair by storing the address from _Val1 at offset 0 and the one from _Val2 at offset
    /// 4. No reference counts change.
    /// </summary>
    internal static unsafe std.aav* ehu(std.aav* self, CINEMA.Attribute_ap** _Val1, CINEMA.Attribute_ap** _Val2) { *(int*)self = *(int*)_Val1; *(int*)((nint)self + 4) = *(int*)_Val2; return self; }

    /// <summary>
    /// Delegates the whole operation to eih.
    /// </summary>
    internal static unsafe void ehw(CINEMA.Attribute_ap* _Left, CINEMA.Attribute_ap* _Right) { eih(_Left, _Right); }

    /// <summary>
    /// Returns null for any argument.
    /// </summary>
    internal static unsafe int* ehx(CINEMA.Attribute_ap* it) { return null; }

    internal static unsafe CINEMA.Attribute_ap* ehy(CINEMA.Attribute_ap* it) { return null; }

    /// <summary>
    /// Calls eip only when both [_First, _Mid) and [_Mid, _Last) are non-empty. If either is empty
    /// the call is skipped and the range is unchanged.
    /// </summary>
    internal static unsafe void eib(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Mid, CINEMA.Attribute_ap* _Last) { if ((nint)_First != (nint)_Mid && (nint)_Mid != (nint)_Last) { eip(_First, _Mid, _Last, (int*)null, (CINEMA.Attribute_ap*)null); } }

    /// <summary>
    /// Reads the pointer at offset 4 of the iterator, like ehh.
    /// </summary>
    internal static unsafe int* eic(std.ne* _It, std._Different_checked_iterator_base_type_tag __unnamed001) { return (int*)*(int*)((nint)_It + 4); }

    internal static unsafe int* eif(std.ne* self) { return (int*)*(int*)((nint)self + 4); }

    internal static unsafe std.random_access_iterator_tag* eik(std.random_access_iterator_tag* self, CINEMA.Attribute_ap** it) { return self; }

    /// <summary>
    /// Calls eip directly, without the empty-range test that eib makes first.
    /// </summary>
    internal static unsafe void eil(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Mid, CINEMA.Attribute_ap* _Last, std.random_access_iterator_tag __unnamed003) { eip(_First, _Mid, _Last, (int*)null, (CINEMA.Attribute_ap*)null); }

    /// <summary>
    /// With ejf filling these totals, offset 8 is all time, 16 is first-flag time, 24 is
    /// second-flag time and 32 is its third-flag part. The result is -0.25 when the total is zero
    /// or less, or when first-flag time reaches the total. It is -0.75 when second-flag time is not
    /// positive, and 0 when offset 32 is not positive. Otherwise it is 32/24 scaled by nBase,
    /// capped at nBase: 7.5/10 with nBase 100 gives 75.
    /// </summary>
    internal static unsafe double eir(CAvailPeriods* self, int nBase) { if (*(double*)((nint)self + 8) <= 0.0) { return -0.25; } if (*(double*)((nint)self + 16) >= *(double*)((nint)self + 8)) { return -0.25; } if (*(double*)(nint)((nint)self + 24) > 0.0) { if (*(double*)((nint)self + 32) > 0.0) { if (*(double*)((nint)self + 32) < *(double*)((nint)self + 24)) { return *(double*)((nint)self + 32) / *(double*)((nint)self + 24) * (double)nBase; } return (double)nBase; } return 0.0; } return -0.75; }

    /// <summary>
    /// True when the int at offset 24 is 2 or 3. For any other value, true only when the int at
    /// offset 8 equals 3.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eiv(CAvail* self)
    {
        switch (*(int*)((nint)self + 24))
        {
            case 2:
            case 3:
                return true;
            default:
                return *(int*)((nint)self + 8) == 3;
        }
    }

    /// <summary>
    /// If a periods object is attached at offset 16, returns eir on it (address+8) with nBase 1, so
    /// the value is a 0-to-1 fraction or a negative code. Otherwise returns the cached value at
    /// offset 104 that eiy stores.
    /// </summary>
    internal static unsafe double eiw(CAvail* self) { uint periods; periods = (uint)(*(int*)((nint)self + 16)); if (periods != 0) { return eir((CAvailPeriods*)(periods + 8), 1); } return *(double*)((nint)self + 104); }

    /// <summary>
    /// Refreshes the cached value at 104. With a positive count at 128 and positive failures, it is
    /// the total at 120 divided by the failures, e.g. 300.0/4 = 75.0. With no failures, the byte at
    /// 132 picks -0.25 or -0.75, and a count of zero or less gives -0.5.
    /// </summary>
    internal static unsafe void eiy(CAvail* self) { if (*(int*)((nint)self + 128) > 0) { int failures; failures = *(int*)((nint)self + 112); if (failures > 0) { *(double*)((nint)self + 104) = *(double*)((nint)self + 120) / failures; } else if (*(byte*)((nint)self + 132) != 0) { *(double*)((nint)self + 104) = -0.25; } else { *(double*)((nint)self + 104) = -0.75; } } else { *(double*)((nint)self + 104) = -0.5; } }

    /// <summary>
    /// True when the handle holds a non-null address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool glj(Tools.fw* self) { return *(int*)self != 0; }

    internal static unsafe SAvailResult* glk(Tools.fw* self) { return (SAvailResult*)*(int*)self; }

    /// <summary>
    /// Constructs an empty handle by zeroing the address; no reference is taken.
    /// </summary>
    internal static unsafe Tools.ek* caj(Tools.ek* self) { *(int*)self = 0; return self; }

    internal static unsafe CAvail* gll(Tools.ek* self) { return (CAvail*)*(int*)self; }

    internal static unsafe SAvailResult* eiz(Tools.op* self, Tools.RefCountEx* p) { return (SAvailResult*)p; }

    internal static unsafe CAvail* eja(Tools.oq* self, Tools.RefCountEx* p) { return (CAvail*)p; }

    /// <summary>
    /// Fills the state record with the time at offset 0 and the state code at offset 8.
    /// </summary>
    internal static unsafe SAvailState* ejd(SAvailState* self, double dt_, int nState_) { *(double*)self = dt_; *(int*)((nint)self + 8) = nState_; return self; }

    /// <summary>
    /// Adds one interval to the running totals. The total at offset 8 always grows. Which other
    /// accumulators grow depends on the three flags in si, tested in the same order StateInfoCode uses.
    /// </summary>
    internal static unsafe void ejf(CAvailPeriods* self, double dblTimeInterval, SStateInfo* si)
    {
        *(double*)((nint)self + 8) = dblTimeInterval + *(double*)((nint)self + 8);
        // A set first flag adds the interval only to offset 16 and then falls through to the run
        // reset at the bottom.
        if (*(byte*)si != 0)
        {
            *(double*)((nint)self + 16) = *(double*)((nint)self + 16) + dblTimeInterval;
        }
        else
        {
            // With the first two flags clear the method returns at once. The run flag at 80 and
            // the fields at 72, 81 and 82 stay untouched, so such an interval does not break a run
            // in progress.
            if (*(byte*)((nint)si + 1) == 0) { return; }
            *(double*)((nint)self + 24) = *(double*)((nint)self + 24) + dblTimeInterval;
            // Second flag set and third flag clear: the interval belongs to a run, tracked in
            // offsets 48 to 88.
            if (*(byte*)((nint)si + 2) == 0)
            {
                double* run;
                run = (double*)((nint)self + 88);
                // The byte at 80 records that the previous call also ended here, so this interval
                // extends the run. Otherwise a new run is counted at 48 and starts with this
                // interval. For example, 2.0 then 3.0 in a row gives one run of 5.0.
                if (*(byte*)((nint)self + 80) != 0) { *run = *run + dblTimeInterval; }
                else { *(int*)((nint)self + 48) = *(int*)((nint)self + 48) + 1; *run = dblTimeInterval; }
                *(double*)((nint)self + 72) = *run;
                // The longest run so far at 56 rises when the current run exceeds it. Offset 64
                // follows it only while the byte at 82 is set, and that byte is only cleared in
                // this method.
                if (*run > *(double*)((nint)self + 56))
                {
                    double longest;
                    longest = *run;
                    *(double*)((nint)self + 56) = longest;
                    if (*(byte*)((nint)self + 82) != 0) { *(double*)((nint)self + 64) = longest; }
                }
                *(sbyte*)((nint)self + 80) = 1;
                // Returns with byte 80 set so the next interval of this kind continues the same
                // run.
                return;
            }
            *(double*)((nint)self + 32) = *(double*)((nint)self + 32) + dblTimeInterval;
        }
        // A non-zero interval here ends the run and clears 82, 81 and the current-run length at
        // 72. A zero-length interval clears only the run flag at 80, leaving 72 showing the last
        // run.
        if (dblTimeInterval != 0.0) { *(sbyte*)((nint)self + 82) = 0; *(double*)((nint)self + 72) = 0.0; *(sbyte*)((nint)self + 81) = 0; }
        *(sbyte*)((nint)self + 80) = 0;
    }

    /// <summary>
    /// Destroys the elements in [offset 4, offset 8) through eka, frees the buffer, and zeroes all
    /// three pointers. self is freed only if bit 0 of flags is set, and is returned either way.
    /// </summary>
    internal static unsafe void* ejj(std.abk* self, uint flags) { Tools.abo* first; first = (Tools.abo*)*(int*)((nint)self + 4); if (first != null) { eka(first, (Tools.abo*)*(int*)((nint)self + 8), (std.abl*)self, default(std._Nonscalar_ptr_iterator_tag)); delete((void*)*(int*)((nint)self + 4)); } *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 8) = 0; *(int*)((nint)self + 12) = 0; if ((flags & 1u) != 0) { delete(self); } return self; }

    /// <summary>
    /// Reports empty when the word at offset 8 is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ejl(std.ci* self) { return *(int*)((nint)self + 8) == 0; }

    /// <summary>
    /// Starts with no buffer: first, last and end pointers all zero.
    /// </summary>
    internal static unsafe std.abk* ejo(std.abk* self) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 8) = 0; *(int*)((nint)self + 12) = 0; return self; }

    /// <summary>
    /// Same teardown as ejj without freeing self, so the object can be reused afterwards.
    /// </summary>
    internal static unsafe void ejp(std.abk* self) { Tools.abo* first; first = (Tools.abo*)*(int*)((nint)self + 4); if (first != null) { eka(first, (Tools.abo*)*(int*)((nint)self + 8), (std.abl*)self, default(std._Nonscalar_ptr_iterator_tag)); delete((void*)*(int*)((nint)self + 4)); } *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 8) = 0; *(int*)((nint)self + 12) = 0; }

    /// <summary>
    /// Resets the three pointers, then returns false for a zero capacity without allocating. Above
    /// 1073741823 it calls ejw first; that limit times 4 is 4294967292, which still fits in 32
    /// bits. On success first and last both point at the new block, and end is capacity*4 bytes
    /// later, e.g. 5 at 0x3000 gives 0x3014.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ejq(std.abk* self, uint _Capacity) { *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 8) = 0; *(int*)((nint)self + 12) = 0; if (_Capacity == 0) { return false; } if (1073741823u < _Capacity) { ejw(); } Tools.abo* first; first = ejy((std.abl*)self, _Capacity); *(int*)((nint)self + 4) = (int)first; *(int*)((nint)self + 8) = (int)first; *(int*)((nint)self + 12) = (int)((int)_Capacity * 4 + (nint)first); return true; }

    /// <summary>
    /// Identical teardown to ejp.
    /// </summary>
    internal static unsafe void ejr(std.abk* self) { Tools.abo* first; first = (Tools.abo*)*(int*)((nint)self + 4); if (first != null) { eka(first, (Tools.abo*)*(int*)((nint)self + 8), (std.abl*)self, default(std._Nonscalar_ptr_iterator_tag)); delete((void*)*(int*)((nint)self + 4)); } *(int*)((nint)self + 4) = 0; *(int*)((nint)self + 8) = 0; *(int*)((nint)self + 12) = 0; }

    internal static unsafe std.abn* ejs(std.abn* self, std.abl* _Al) { return self; }

    internal static unsafe std.abl* ejt(std.abl* self) { return self; }

    [SpecialName]
    internal static unsafe std.abl* ejt(std.abl* self, std.abl* other) { return self; }

    /// <summary>
    /// Reports the same element limit that ejq checks before allocating.
    /// </summary>
    internal static unsafe uint eju(std.abk* self) { return 1073741823u; }

    /// <summary>
    /// Destroys [_First, _Last) with eka; the storage itself is not freed here.
    /// </summary>
    internal static unsafe void ejv(std.abk* self, Tools.abo* _First, Tools.abo* _Last) { eka(_First, _Last, (std.abl*)self, default(std._Nonscalar_ptr_iterator_tag)); }

    /// <summary>
    /// Frees _Ptr and ignores the element count.
    /// </summary>
    internal static unsafe void ejx(std.abl* self, Tools.abo* _Ptr, uint __unnamed001) { delete(_Ptr); }

    internal static unsafe uint ejz(std.abl* self) { return 1073741823u; }

    /// <summary>
    /// Forwards to the four-argument eka overload, selected by the tag.
    /// </summary>
    internal static unsafe void eka(Tools.abo* _First, Tools.abo* _Last, std.abl* _Al) { eka(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag)); }

    internal static unsafe std._Nonscalar_ptr_iterator_tag ekc(Tools.abo** first, Tools.abo** last) { return default(std._Nonscalar_ptr_iterator_tag); }

    /// <summary>
    /// Clearing all three flags gives the state that StateInfoCode maps to 1.
    /// </summary>
    internal static unsafe SStateInfo* SStateInfoConstruct(SStateInfo* self) { *(sbyte*)self = 0; *(sbyte*)((nint)self + 1) = 0; *(sbyte*)((nint)self + 2) = 0; return self; }

    /// <summary>
    /// Maps the three flags to a state code. The first flag wins with 2. Then a clear second flag
    /// gives 1. Otherwise the third flag picks 3 or 0. An SStateInfo fresh from SStateInfoConstruct therefore maps
    /// to 1.
    /// </summary>
    internal static unsafe int StateInfoCode(SStateInfo* self) { if (*(byte*)self != 0) { return 2; } if (*(byte*)((nint)self + 1) == 0) { return 1; } int state; if (*(byte*)((nint)self + 2) == 0) { state = 0; } else { state = 3; } return state; }

    /// <summary>
    /// Stores dblTime at offset 40, a field that neither ejf nor eir uses.
    /// </summary>
    internal static unsafe void ekj(CAvailPeriods* self, double dblTime) { *(double*)((nint)self + 40) = dblTime; }

    /// <summary>
    /// Strict ordering that compares the int at offset 8 first and the int at 12 on ties. It
    /// returns true when cOther's value is smaller, so larger keys sort first. For example, self 5
    /// against other 3 gives true, and equal keys on both fields give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StateObjectLess(CStateObject* self, CStateObject* cOther) { int ownValue; int otherValue; otherValue = *(int*)((nint)cOther + 8); ownValue = *(int*)((nint)self + 8); if (otherValue == ownValue) { return *(int*)((nint)cOther + 12) < *(int*)((nint)self + 12); } return otherValue < ownValue; }

    /// <summary>
    /// Wrapper for handles that puts null handles last. A null left gives false, and a null right
    /// with a non-null left gives true, so two nulls compare as equal. Only two non-null objects
    /// reach StateObjectLess.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ekn(LessStateObjectAp* self, Tools.gb* _Left, Tools.gb* _Right) { CStateObject* right; CStateObject* left; left = (CStateObject*)*(int*)_Left; if (left == null) { return false; } right = (CStateObject*)*(int*)_Right; if (right == null) { return true; } return StateObjectLess(left, right); }

    internal static unsafe SState* eko(SState* self, [MarshalAs(UnmanagedType.U1)] bool bMonitor_, [MarshalAs(UnmanagedType.U1)] bool bDevice_, double ts_) { *(bool*)self = bMonitor_; *(bool*)((nint)self + 1) = bDevice_; *(double*)((nint)self + 8) = ts_; return self; }

    /// <summary>
    /// Passes the object at offset 40 (address+12) to getVectorIntervalSchedule with the window at
    /// 8 and 16 and the int at 24, but only when that object is present. When the byte at 4 is
    /// clear, it copies the window into the CMaintenance embedded at 48 before running dpt, dpv and
    /// dpq with 2, 5 and 3 in that order. elj with 0 and 4 and then elm always follow, and the
    /// result is true on every path.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool elb(CStateObjects* self) { uint maintenance; maintenance = (uint)(*(int*)((nint)self + 40)); if (maintenance != 0) { getVectorIntervalSchedule(maintenance + 12u, *(double*)((nint)self + 8), *(double*)((nint)self + 16), *(int*)((nint)self + 24)); } if (*(byte*)((nint)self + 4) == 0) { CMaintenance* schedule; schedule = (CMaintenance*)((nint)self + 48); double endTime; endTime = *(double*)((nint)self + 16); *(double*)((nint)schedule + 8) = *(double*)((nint)self + 8); *(double*)((nint)schedule + 16) = endTime; dpt(schedule); dpv(schedule); dpq(schedule, 2); dpq(schedule, 5); dpq(schedule, 3); } elj(self, 0); elj(self, 4); elm(self); return true; }

    internal static unsafe void elf(SLastState* self) { elg((std.aby*)self); }

    /// <summary>
    /// Copy assignment with the same reference-taking copy as egk. self's previous address is
    /// overwritten without a release.
    /// </summary>
    [SpecialName]
    internal static unsafe Tools.fw* cad(Tools.fw* self, Tools.fw* other) { int target; target = *(int*)other; *(int*)self = target; if (target != 0) { InterlockedIncrement((int*)(target + 4)); } return self; }

    internal static unsafe void caf(Tools.fw* self, SAvailResult* p) { cfo(self, p); }

    /// <summary>
    /// Builds a begin iterator of (container, first element). If first lies above last, it calls
    /// _invalid_parameter_noinfo before filling in the result.
    /// </summary>
    internal static unsafe std.abz* elo(std.fy* self, std.abz* result) { Tools.ga* first; first = (Tools.ga*)*(int*)((nint)self + 4); *(int*)result = 0; if (!((uint)first <= (uint)(*(int*)((nint)self + 8)))) { _invalid_parameter_noinfo(); } *(int*)result = (int)self; *(int*)((nint)result + 4) = (int)first; return result; }

    /// <summary>
    /// End iterator counterpart of elo, holding the last pointer at offset 4 and applying the same
    /// ordering check.
    /// </summary>
    internal static unsafe std.abz* elp(std.fy* self, std.abz* result) { Tools.ga* last; last = (Tools.ga*)*(int*)((nint)self + 8); *(int*)result = 0; if (!((uint)(*(int*)((nint)self + 4)) <= (nuint)last)) { _invalid_parameter_noinfo(); } *(int*)result = (int)self; *(int*)((nint)result + 4) = (int)last; return result; }

    /// <summary>
    /// Wraps a raw CStateObject and takes a reference on it when it is non-null.
    /// </summary>
    internal static unsafe Tools.gb* elq(Tools.gb* self, CStateObject* p) { *(int*)self = (int)p; if (p != null) { InterlockedIncrement((int*)((nint)p + 4)); } return self; }

    [SpecialName]
    internal static unsafe Tools.gb* elq(Tools.gb* self, Tools.gb* other) { int target; target = *(int*)other; *(int*)self = target; if (target != 0) { InterlockedIncrement((int*)(target + 4)); } return self; }

    /// <summary>
    /// Assignment is delegated entirely to emu.
    /// </summary>
    internal static unsafe Tools.gb* elr(Tools.gb* self, Tools.gb* other) { emu(self, other); return self; }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool els(Tools.gb* self) { return *(int*)self != 0; }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool elt(Tools.gb* self) { return *(int*)self == 0; }

    internal static unsafe CStateObject* elu(Tools.gb* self) { return (CStateObject*)*(int*)self; }

    internal static unsafe CStateObject* elv(Tools.gb* self) { return (CStateObject*)*(int*)self; }

    internal static unsafe CStateObject* elw(Tools.gb* self) { return (CStateObject*)*(int*)self; }

    /// <summary>
    /// Iterator on the container's head node at offset 4, paired with the container address.
    /// </summary>
    internal static unsafe std.cr.const_iterator* dgw(std.cr* self, std.cr.const_iterator* result) { *(int*)((nint)result + 4) = *(int*)((nint)self + 4); *(int*)result = (int)self; return result; }

    internal static unsafe std.gc.iterator* emd(std.gc* self, std.gc.iterator* result) { *(int*)((nint)result + 4) = *(int*)((nint)self + 4); *(int*)result = (int)self; return result; }

    /// <summary>
    /// Inequality test that first requires both iterators to belong to the same non-null container,
    /// reporting via _invalid_parameter_noinfo otherwise, and then compares node pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool emj(std.gc.const_iterator* self, std.gc.const_iterator* _Right) { uint container; container = (uint)(*(int*)self); if (container == 0 || (int)container != *(int*)_Right) { _invalid_parameter_noinfo(); } return *(int*)((nint)self + 4) != *(int*)((nint)_Right + 4); }

    /// <summary>
    /// Same container check and node comparison as emj.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool emo(std.acb* self, std.acb* _Right) { uint container; container = (uint)(*(int*)self); if (container == 0 || (int)container != *(int*)_Right) { _invalid_parameter_noinfo(); } return *(int*)((nint)self + 4) != *(int*)((nint)_Right + 4); }

    /// <summary>
    /// Empty handle: the address is zeroed and no reference is taken.
    /// </summary>
    internal static unsafe Tools.abo* emp(Tools.abo* self) { *(int*)self = 0; return self; }

    internal static unsafe void emq(Tools.abo* self, CAvailPeriods* p) { eoa(self, p); }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool emr(Tools.abo* self) { return *(int*)self != 0; }

    internal static unsafe CAvailPeriods* ems(Tools.abo* self) { return (CAvailPeriods*)*(int*)self; }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool emv(Tools.gb* self) { return *(int*)self == 0; }

    /// <summary>
    /// The stored handle lives 12 bytes into each tree node.
    /// </summary>
    internal static unsafe Tools.gb* emw(std.mr._Node* _Pnode) { return (Tools.gb*)((nint)_Pnode + 12); }

    internal static unsafe Tools.gb* emx(std.mr._Node* _Pnode) { return (Tools.gb*)((nint)_Pnode + 12); }

    /// <summary>
    /// Creates an empty tree. The head from eok has its flag byte at 17 set, and all three links at
    /// offsets 0, 4 and 8 point back to itself. The size at offset 8 of the container starts at 0.
    /// </summary>
    internal static unsafe std.cr* emy(std.cr* self, LessStateObjectAp* _Parg, std.acc* _Al) { std.mr._Node* head; LessStateObjectAp comparer; comparer = *_Parg; head = eok(self); *(int*)((nint)self + 4) = (int)head; *(sbyte*)((nint)head + 17) = 1; *(int*)((nint)head + 4) = (int)head; *(int*)head = (int)head; *(int*)((nint)head + 8) = (int)head; *(int*)((nint)self + 8) = 0; return self; }

    /// <summary>
    /// Looks up _Keyval with eoj and returns an iterator on the node found. A null container
    /// triggers _invalid_parameter_noinfo before the container is stored.
    /// </summary>
    internal static unsafe std.cr.const_iterator* emz(std.cr* self, std.cr.const_iterator* result, Tools.gb* _Keyval) { std.mr._Node* node; node = eoj(self, _Keyval); *(int*)result = 0; *(int*)((nint)result + 4) = (int)node; if (self == null) { _invalid_parameter_noinfo(); } *(int*)result = (int)self; return result; }

    internal static unsafe Tools.gb* enb(Tools.gb* _Val) { return _Val; }

    internal static unsafe std.acc* enc(std.acc* self) { return self; }

    /// <summary>
    /// Address of the node's flag byte at offset 41; ene, enf and eng give the value at 16 and the
    /// links at 0 and 8.
    /// </summary>
    internal static unsafe sbyte* end(std.kk._Node* _Pnode) { return (sbyte*)((nint)_Pnode + 41); }

    internal static unsafe int* ene(std.kk._Node* _Pnode) { return (int*)((nint)_Pnode + 16); }

    internal static unsafe std.kk._Node** enf(std.kk._Node* _Pnode) { return (std.kk._Node**)_Pnode; }

    internal static unsafe std.kk._Node** eng(std.kk._Node* _Pnode) { return (std.kk._Node**)((nint)_Pnode + 8); }

    /// <summary>
    /// Same empty-tree setup as emy for this node type, whose flag byte sits at 41.
    /// </summary>
    internal static unsafe std.gc* enh(std.gc* self, std.cu* _Parg, std.nn* _Al) { std.kk._Node* head; std.cu comparer; comparer = *_Parg; head = eow(self); *(int*)((nint)self + 4) = (int)head; *(sbyte*)((nint)head + 41) = 1; *(int*)((nint)head + 4) = (int)head; *(int*)head = (int)head; *(int*)((nint)head + 8) = (int)head; *(int*)((nint)self + 8) = 0; return self; }

    /// <summary>
    /// Lookup through eos, wrapped into a checked iterator the same way as emz.
    /// </summary>
    internal static unsafe std.gc.iterator* eni(std.gc* self, std.gc.iterator* result, int* _Keyval) { std.kk._Node* node; node = eos(self, _Keyval); *(int*)result = 0; *(int*)((nint)result + 4) = (int)node; if (self == null) { _invalid_parameter_noinfo(); } *(int*)result = (int)self; return result; }

    internal static unsafe std.kk._Node** enk(std.gc* self) { return (std.kk._Node**)*(int*)((nint)self + 4); }

    /// <summary>
    /// Address of the link field at offset 4 inside the head node.
    /// </summary>
    internal static unsafe std.kk._Node** enl(std.gc* self) { return (std.kk._Node**)(*(int*)((nint)self + 4) + 4); }

    internal static unsafe int* enn(std.ge* _Val) { return (int*)_Val; }

    internal static unsafe std.nn* eno(std.nn* self) { return self; }

    /// <summary>
    /// Constructs an iterator on _Pnode. A null _Plist calls _invalid_parameter_noinfo and still
    /// stores the null container.
    /// </summary>
    internal static unsafe std.gc.iterator* enq(std.gc.iterator* self, std.kk._Node* _Pnode, std.gc* _Plist) { *(int*)self = 0; *(int*)((nint)self + 4) = (int)_Pnode; if (_Plist == null) { _invalid_parameter_noinfo(); } *(int*)self = (int)_Plist; return self; }

    /// <summary>
    /// Steps the iterator through epw on its const view, then returns the same iterator.
    /// </summary>
    internal static unsafe std.gc.iterator* emi(std.gc.iterator* self) { epw((std.gc.const_iterator*)self); return self; }

    internal static unsafe std.gc.iterator* ens(std.gc.iterator* self) { epv((std.gc.const_iterator*)self); return self; }

    /// <summary>
    /// Equality counterpart of emj, with the same same-container check before the nodes are
    /// compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ent(std.gc.const_iterator* self, std.gc.const_iterator* _Right) { uint container; container = (uint)(*(int*)self); if (container == 0 || (int)container != *(int*)_Right) { _invalid_parameter_noinfo(); } return *(int*)((nint)self + 4) == *(int*)((nint)_Right + 4); }

    /// <summary>
    /// Returns the node pointer held at offset 4 of the iterator.
    /// </summary>
    internal static unsafe std.kk._Node* enu(std.gc.const_iterator* self) { return (std.kk._Node*)*(int*)((nint)self + 4); }

    /// <summary>
    /// Steps through epx on the const view and returns the same iterator.
    /// </summary>
    internal static unsafe std.cr.iterator* enw(std.cr.iterator* self) { epx((std.cr.const_iterator*)self); return self; }
}
