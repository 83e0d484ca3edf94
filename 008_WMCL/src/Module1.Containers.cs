/*
 * Copies ranges of 4-byte slots with memmove_s, constructs elements in place (copying a plain int
 * plus a counted pointer), tears elements down, and walks arrays of 28-byte elements.
 * Reference-counted handles share one layout: a pointer to a block whose int at offset 4 is a
 * count, raised with InterlockedIncrement on each copy and set to 1 by bjk and bjn. Checked
 * iterators pair a container pointer at offset 0 with a position at offset 4; the container's
 * first, last and capacity-end pointers sit at offsets 4, 8 and 12. Comparing iterators or
 * building one out of range calls _invalid_parameter_noinfo. Attribute accessors read and write
 * values at fixed offsets, and many helpers return their first argument unchanged.
 */
using System;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1 {
    /// <summary>
    /// Copies the slots in [_First, _Last) forward to _Dest and returns the end of the written
    /// range. The element count is the byte distance divided by 4. For example, 12 bytes between
    /// _First and _Last gives count 3 and byteCount 12, so 12 bytes are moved and _Dest + 12 is
    /// returned.
    /// </summary>
    internal static std.du** bcc(std.du** _First, std.du** _Last, std.du** _Dest) {
        uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
        int byteCount = (int)count * 4;
        std.du** end = (std.du**)((byte*)_Dest + byteCount);
        // An empty range skips the copy, and the returned end is then _Dest itself; memmove_s
        // permits the source and destination to overlap.
        if (count > 0u) {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return end;
    }

    internal static void bcd(std.gq._Node* _Ptr) {
    }

    /// <summary>
    /// Builds an element in place at _Ptr from _Val: the int at offset 0 is copied, and the pointer
    /// at offset 4 is copied as a counted reference. A null _Ptr constructs nothing.
    /// </summary>
    internal static void bce(std.du* _Ptr, std.du* _Val) {
        int counter;
        CINEMA.Attribute_ap* ptr;
        void* place = (void*)_Ptr;
        // The flag stays false only if an exception leaves the try block, so the finally block
        // frees the storage only for a construction that did not finish.
        bool flag = false;

        try {
            if (_Ptr == null) {
                flag = true;
                return;
            }

            *(int*)_Ptr = *(int*)_Val;
            ptr = (CINEMA.Attribute_ap*)((byte*)_Ptr + 4);
            counter = *(int*)((byte*)_Val + 4);
            *(int*)ptr = counter;
            if (counter != 0) {
                // The copied pointer now shares its target, so the count at offset 4 of that
                // target goes up by one; a zero pointer has no count to raise.
                InterlockedIncrement((int*)(counter + 4));
            }

            flag = true;
        }
        finally {
            // @delete with the placement argument releases _Ptr only on the failure path, which
            // keeps a half-built element from being left behind.
            if (!flag) {
                @delete((void*)_Ptr, place);
            }
        }
    }

    internal static void bcf(std.du* _Ptr) {
        arl(_Ptr);
    }

    internal static void bcg(std.ft._Node** _Ptr) {
    }

    internal static void bch(std.fu._Node** _Ptr) {
    }

    internal static gp* bci(gp* b, et* x) {
        return b;
    }

    internal static void bcj(std.fv._Node** _Ptr, std.fv._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static void bck(std.fv._Node** _Ptr) {
    }

    internal static void bcl(std.gq._Node** _Ptr) {
    }

    internal static void bcm(sbyte* _Left, sbyte* _Right) {
        sbyte value;
        value = *_Left;
        *_Left = *_Right;
        *_Right = value;
    }

    internal static void bcn(std.fw._Node** _Ptr) {
    }

    internal static void bco(std.fx._Node** _Ptr) {
    }

    /// <summary>
    /// Calls bob on each 28-byte element from _First up to _Last, excluding _Last. _Last must be
    /// reachable from _First in 28-byte steps, and equal pointers do nothing.
    /// </summary>
    internal static void bcp(std.bs* _First, std.bs* _Last, std.fk* _Al) {
        std.bs* current;
        current = _First;

        if (_First != _Last) {
            do {
                bob(current);
                // Elements are 28 bytes apart, so three elements end at _First + 84, and the loop
                // then calls bob at offsets 0, 28 and 56.
                current = (std.bs*)((byte*)current + 28);
            } while (current != _Last);
        }
    }

    internal static go* bcs(go* b, et* x) {
        return b;
    }

    internal static void bcu(std.fv._Node* _Ptr) {
    }

    internal static void bcv(std.fw._Node* _Ptr) {
    }

    internal static void bcw(std.ft._Node* _Ptr) {
        std.em* value = (std.em*)((byte*)_Ptr + 12);
        arm((CINEMA.AttrCndFilter.Predicate*)((byte*)value + 4));
    }

    internal static void bcx(std.fx._Node* _Ptr) {
        bdg((std.jy*)((byte*)_Ptr + 12));
    }

    /// <summary>
    /// Copy-constructs b from i: the plain int at offset 0 is copied, and the pointer at offset 4
    /// is copied with its count raised, matching the in-place form in bce.
    /// </summary>
    internal static std.du* bcy(std.du* b, std.du* i) {
        *(int*)b = *(int*)i;
        int counter;
        CINEMA.Attribute_ap* ptr = (CINEMA.Attribute_ap*)((byte*)b + 4);
        counter = *(int*)((byte*)i + 4);
        *(int*)ptr = counter;
        if (counter != 0) {
            InterlockedIncrement((int*)(counter + 4));
        }

        return b;
    }

    /// <summary>
    /// Bit 0 of i chooses whether the storage is freed after arl runs: with i = 0 the element is
    /// only torn down, and with i = 1 it is also deleted. The same pattern is used in bdb, bdc and
    /// bej.
    /// </summary>
    internal static void* bcz(std.du* b, uint i) {
        arl(b);
        if ((i & 1u) != 0u) {
            @delete((void*)b);
        }

        return (void*)b;
    }

    internal static void* bdb(std.ft._Node* b, uint i) {
        std.em* value = (std.em*)((byte*)b + 12);
        arm((CINEMA.AttrCndFilter.Predicate*)((byte*)value + 4));
        if ((i & 1u) != 0u) {
            @delete((void*)b);
        }

        return (void*)b;
    }

    internal static void* bdc(std.fx._Node* b, uint i) {
        bdg((std.jy*)((byte*)b + 12));
        if ((i & 1u) != 0u) {
            @delete((void*)b);
        }

        return (void*)b;
    }

    internal static void bde(std.ft._Node* b) {
        std.em* value = (std.em*)((byte*)b + 12);
        arm((CINEMA.AttrCndFilter.Predicate*)((byte*)value + 4));
    }

    internal static void bdf(std.fx._Node* b) {
        bdg((std.jy*)((byte*)b + 12));
    }

    /// <summary>
    /// Copies a counted handle: the pointer moves from y to b, and when it is non-zero the count at
    /// offset 4 of its target is raised.
    /// </summary>
    internal static Tools.dv* bdi(Tools.dv* b, Tools.dv* y) {
        int counter = *(int*)y;
        *(int*)b = counter;
        if (counter != 0) {
            InterlockedIncrement((int*)(counter + 4));
        }

        return b;
    }

    /// <summary>
    /// Unlike bdi, there is no null test here, so y must hold a non-null RefCount pointer; its
    /// count at offset 4 is raised before b shares it.
    /// </summary>
    internal static Tools.ee* bdj(Tools.ee* b, Tools.ee* y) {
        Tools.ee.RefCount* refCount;
        refCount = (Tools.ee.RefCount*)(*(int*)y);
        InterlockedIncrement((int*)((byte*)refCount + 4));
        *(int*)b = (int)refCount;
        return b;
    }

    /// <summary>
    /// Raises the count stored at offset 4 of b and returns b.
    /// </summary>
    internal static Tools.ee.RefCount* bdl(Tools.ee.RefCount* b) {
        InterlockedIncrement((int*)((byte*)b + 4));
        return b;
    }

    /// <summary>
    /// Returns an empty tag value; the tag's type, not its contents, selects which overload a
    /// caller reaches.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag bdn(CINEMA.Attribute_ap** b, CINEMA.Attribute_ap** i) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static std.du** bdp(std.du*** _It) {
        return (std.du**)(*(int*)_It);
    }

    internal static std._Scalar_ptr_iterator_tag bdq(std.du*** b, std.du*** i) {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tag-taking form of bcc with the same arithmetic: count = bytes / 4, forward memmove_s, and
    /// the return value is _Dest + byteCount.
    /// </summary>
    internal static std.du** bdr(std.du** _First, std.du** _Last, std.du** _Dest, std._Scalar_ptr_iterator_tag __unnamed003, std._Range_checked_iterator_tag __unnamed004) {
        uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
        int byteCount = (int)count * 4;
        std.du** end = (std.du**)((byte*)_Dest + byteCount);
        if (count > 0u) {
            memmove_s((void*)_Dest, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return end;
    }

    internal static std.ip* bds(std.ip* b, std.io* i) {
        return b;
    }

    internal static std._Nonscalar_ptr_iterator_tag bdt(std.bs** b, std.bs** i) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same walk as the three-argument bcp, stepping _First itself instead of a copy of it.
    /// </summary>
    internal static void bcp(std.bs* _First, std.bs* _Last, std.fk* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {
        if (_First != _Last) {
            do {
                bob(_First);
                _First = (std.bs*)((byte*)_First + 28);
            } while (_First != _Last);
        }
    }

    internal static std.ji* bdu(std.ji* b, std.io* i) {
        return b;
    }

    /// <summary>
    /// Reinterprets p as a ServerRemote pointer without any address adjustment; b is not read.
    /// </summary>
    internal static CINEMA.ServerRemote* bdv(Tools.jz* b, CINEMA.Server* p) {
        return (CINEMA.ServerRemote*)p;
    }

    /// <summary>
    /// Constructs a counted pointer in place at _Ptr from _Val, raising the target's count, with
    /// the same null check and failure cleanup as bce.
    /// </summary>
    internal static void bdw(std.ig* b, CINEMA.Attribute_ap* _Ptr, CINEMA.Attribute_ap* _Val) {
        int counter;
        void* place = (void*)_Ptr;
        bool flag = false;

        try {
            if (_Ptr == null) {
                flag = true;
                return;
            }

            counter = *(int*)_Val;
            *(int*)_Ptr = counter;
            if (counter != 0) {
                InterlockedIncrement((int*)(counter + 4));
            }

            flag = true;
        }
        finally {
            if (!flag) {
                @delete((void*)_Ptr, place);
            }
        }
    }

    internal static void bdy(std.fk* b, std.bs* _Ptr) {
        bob(_Ptr);
    }

    /// <summary>
    /// Reads the position held at offset 4 of the iterator, skipping the container pointer at
    /// offset 0.
    /// </summary>
    internal static CINEMA.Attribute_ap* bdz(std.ar* _It) {
        return (CINEMA.Attribute_ap*)(*(int*)((byte*)_It + 4));
    }

    internal static std._Nonscalar_ptr_iterator_tag bea(std.ar* b, CINEMA.Attribute_ap** i) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static std.bs* bec(std.be* _It) {
        return (std.bs*)(*(int*)((byte*)_It + 4));
    }

    internal static std._Nonscalar_ptr_iterator_tag bed(std.be* b, std.bs** i) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static std.du** bdp(std.du*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        return (std.du**)(*(int*)_It);
    }

    internal static void bef(CINEMA.Attribute_ap* _Ptr, CINEMA.Attribute_ap* _Val) {
        int counter;
        void* place = (void*)_Ptr;
        bool flag = false;

        try {
            if (_Ptr == null) {
                flag = true;
                return;
            }

            counter = *(int*)_Val;
            *(int*)_Ptr = counter;
            if (counter != 0) {
                InterlockedIncrement((int*)(counter + 4));
            }

            flag = true;
        }
        finally {
            if (!flag) {
                @delete((void*)_Ptr, place);
            }
        }
    }

    internal static void beh(std.bs* _Ptr) {
        bob(_Ptr);
    }

    internal static void* bej(std.bs* b, uint i) {
        bob(b);
        if ((i & 1u) != 0u) {
            @delete((void*)b);
        }

        return (void*)b;
    }

    /// <summary>
    /// Constructs a 28-byte element in place at _Ptr by passing it and _Val to boa. If boa throws,
    /// the finally block releases _Ptr.
    /// </summary>
    internal static void bek(std.fk* b, std.bs* _Ptr, std.bs* _Val) {
        void* place = (void*)_Ptr;
        bool flag = false;

        try {
            if (_Ptr == null) {
                flag = true;
                return;
            }

            boa(_Ptr, _Val);
            flag = true;
        }
        finally {
            if (!flag) {
                @delete((void*)_Ptr, place);
            }
        }
    }

    internal static CINEMA.Attribute_ap* bel(std.ar* _It, std._Different_checked_iterator_base_type_tag __unnamed001) {
        return (CINEMA.Attribute_ap*)(*(int*)((byte*)_It + 4));
    }

    internal static std.bs* bem(std.be* _It, std._Different_checked_iterator_base_type_tag __unnamed001) {
        return (std.bs*)(*(int*)((byte*)_It + 4));
    }

    internal static void ben(std.bs* _Ptr, std.bs* _Val) {
        void* place = (void*)_Ptr;
        bool flag = false;

        try {
            if (_Ptr == null) {
                flag = true;
                return;
            }

            boa(_Ptr, _Val);
            flag = true;
        }
        finally {
            if (!flag) {
                @delete((void*)_Ptr, place);
            }
        }
    }

    internal static CINEMA.Attribute_ap* beo(std.ar* b) {
        return (CINEMA.Attribute_ap*)(*(int*)((byte*)b + 4));
    }

    internal static std.bs* bep(std.be* b) {
        return (std.bs*)(*(int*)((byte*)b + 4));
    }

    internal static Tools.RefCountEx* bes(Tools.RefCountEx* b, Tools.RefCountEx* i) {
        return b;
    }

    internal static CINEMA.Attribute_ap* akn(CINEMA.Attribute_ap* b, CINEMA.Attribute_ap* y) {
        ase((Tools.dn*)b, (Tools.dn*)y);
        return b;
    }

    /// <summary>
    /// The AttrInt value lives at offset 8; beu stores x there and bev reads it back.
    /// </summary>
    internal static CINEMA.AttrInt* beu(CINEMA.AttrInt* b, int x) {
        *(int*)((byte*)b + 8) = x;
        return b;
    }

    internal static int bev(CINEMA.AttrInt* b) {
        return *(int*)((byte*)b + 8);
    }

    internal static CINEMA.AttrString* bew(CINEMA.AttrString* b, std.bs* dat) {
        bsx((std.bs*)((byte*)b + 8), dat);
        return b;
    }

    internal static CINEMA.Attribute* bey(CINEMA.Attribute* b, CINEMA.Attribute* i) {
        return b;
    }

    /// <summary>
    /// Passes the address 8 bytes into obj to bgg (null when obj is null), then copies the int at
    /// offset 16 from obj into b.
    /// </summary>
    internal static CINEMA.AttrObject* bez(CINEMA.AttrObject* b, CINEMA.AttrObject* obj) {
        CINEMA.AttrObject* value;
        if (obj != null) {
            value = (CINEMA.AttrObject*)((byte*)obj + 8);
        } else {
            value = null;
        }

        bgg((Tools.ds*)((byte*)b + 8), (Tools.ds*)value);
        *(int*)((byte*)b + 16) = *(int*)((byte*)obj + 16);
        return b;
    }

    internal static CINEMA.AttrInt* bff(CINEMA.Attribute_ap* b) {
        return bks(b);
    }

    /// <summary>
    /// Writes x into the int value at offset 8 of the AttrInt that bks returns for b.
    /// </summary>
    internal static CINEMA.Attribute_ap* akn(CINEMA.Attribute_ap* b, int x) {
        *(int*)((byte*)bks(b) + 8) = x;
        return b;
    }

    internal static CINEMA.Attribute_ap* akn(CINEMA.Attribute_ap* b, std.bs* x) {
        bsx((std.bs*)((byte*)bbu(b) + 8), x);
        return b;
    }

    internal static CINEMA.AttrDate* bfg(CINEMA.Attribute_ap* b) {
        return bkt(b);
    }

    /// <summary>
    /// Copies the 8-byte double at offset 8 of x into the AttrDate that bkt returns for b; bfh does
    /// the same copy between two AttrDate objects.
    /// </summary>
    internal static CINEMA.Attribute_ap* akn(CINEMA.Attribute_ap* b, CINEMA.AttrDate* x) {
        *(double*)((byte*)bkt(b) + 8) = *(double*)((byte*)x + 8);
        return b;
    }

    internal static CINEMA.AttrDate* bfh(CINEMA.AttrDate* b, CINEMA.AttrDate* i) {
        *(double*)((byte*)b + 8) = *(double*)((byte*)i + 8);
        return b;
    }

    internal static CINEMA.AttrVector* bfi(CINEMA.Attribute_ap* b) {
        return bku(b);
    }

    internal static CINEMA.AttrObject* bfj(CINEMA.Attribute_ap* b) {
        return bkv(b);
    }

    /// <summary>
    /// Same copy as bez, but the destination is the AttrObject that bkv returns for b, and b itself
    /// is returned.
    /// </summary>
    internal static CINEMA.Attribute_ap* akn(CINEMA.Attribute_ap* b, CINEMA.AttrObject* x) {
        CINEMA.AttrObject* target;
        CINEMA.AttrObject* value;
        target = bkv(b);
        if (x != null) {
            value = (CINEMA.AttrObject*)((byte*)x + 8);
        } else {
            value = null;
        }

        bgg((Tools.ds*)((byte*)target + 8), (Tools.ds*)value);
        *(int*)((byte*)target + 16) = *(int*)((byte*)x + 16);
        return b;
    }

    /// <summary>
    /// bfy and bfz test whether the pointer slot at offset 0 is zero or non-zero.
    /// </summary>
    internal static bool bfy(Tools.dn* b) {
        return *(int*)b == 0;
    }

    internal static bool bfz(Tools.dn* b) {
        return *(int*)b != 0;
    }

    internal static CINEMA.Attribute* bvn(Tools.dn* b) {
        return (CINEMA.Attribute*)(*(int*)b);
    }

    /// <summary>
    /// Builds the begin iterator in i, which holds the container b and its first pointer (offset
    /// 4).
    /// </summary>
    internal static std.ac* asm(std.dr* b, std.ac* i) {
        CINEMA.Attribute_ap* first;
        first = (CINEMA.Attribute_ap*)(*(int*)((byte*)b + 4));
        *(int*)i = 0;
        // The first pointer must not lie above the last pointer (offset 8); a broken container
        // triggers _invalid_parameter_noinfo.
        if (!((uint)first <= (uint)(*(int*)((byte*)b + 8)))) {
            _invalid_parameter_noinfo();
        }

        *(int*)i = (int)b;
        *(int*)((byte*)i + 4) = (int)first;
        return i;
    }

    /// <summary>
    /// Builds the end iterator, whose position is the last pointer at offset 8, after the same
    /// first-not-above-last check as asm.
    /// </summary>
    internal static std.ac* asn(std.dr* b, std.ac* i) {
        CINEMA.Attribute_ap* last;
        last = (CINEMA.Attribute_ap*)(*(int*)((byte*)b + 8));
        *(int*)i = 0;
        if (!((uint)(*(int*)((byte*)b + 4)) <= (uint)last)) {
            _invalid_parameter_noinfo();
        }

        *(int*)i = (int)b;
        *(int*)((byte*)i + 4) = (int)last;
        return i;
    }

    /// <summary>
    /// Equality of two iterators requires both to refer to the same non-null container; otherwise
    /// _invalid_parameter_noinfo is called before the positions at offset 4 are compared. bgf
    /// applies the same check and returns the opposite result.
    /// </summary>
    internal static bool bge(std.ar* b, std.ar* _Right) {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right) {
            _invalid_parameter_noinfo();
        }

        return *(int*)((byte*)b + 4) == *(int*)((byte*)_Right + 4);
    }

    internal static bool bgf(std.ar* b, std.ar* _Right) {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right) {
            _invalid_parameter_noinfo();
        }

        return *(int*)((byte*)b + 4) != *(int*)((byte*)_Right + 4);
    }

    /// <summary>
    /// Zeroes the two 16-bit fields at offsets 4 and 6; bgh then reports true because the field at
    /// offset 4 is zero.
    /// </summary>
    internal static Tools.ds* apw(Tools.ds* b) {
        *(short*)((byte*)b + 4) = 0;
        *(short*)((byte*)b + 6) = 0;
        return b;
    }

    internal static bool bgh(Tools.ds* b) {
        return *(ushort*)((byte*)b + 4) == 0;
    }

    /// <summary>
    /// Stores bhv(b) at offset 4 and clears the int at offset 8.
    /// </summary>
    internal static std.ba* bgn(std.ba* b) {
        *(int*)((byte*)b + 4) = bhv(b);
        *(int*)((byte*)b + 8) = 0;
        return b;
    }

    internal static Tools.am* bgq(Tools.am* b, CINEMA.Server* p) {
        bdj((Tools.ee*)b, (Tools.ee*)p);
        return b;
    }

    internal static void bgr(Tools.am* b, CINEMA.Server* p) {
        bhz((Tools.ee*)b, p);
    }

    /// <summary>
    /// Stores p as a counted reference; the count sits at offset 4 of the AttrObject itself, and a
    /// null p is stored without raising any count.
    /// </summary>
    internal static Tools.no* bhd(Tools.no* b, CINEMA.AttrObject* p) {
        *(int*)b = (int)p;
        if (p != null) {
            InterlockedIncrement((int*)((byte*)p + 4));
        }

        return b;
    }

    internal static Tools.no* bhd(Tools.no* b, Tools.no* y) {
        int counter;
        counter = *(int*)y;
        *(int*)b = counter;
        if (counter != 0) {
            InterlockedIncrement((int*)(counter + 4));
        }

        return b;
    }

    internal static CINEMA.AttrObject* bhf(Tools.no* b) {
        return (CINEMA.AttrObject*)(*(int*)b);
    }

    internal static CINEMA.AttrObject* bhg(Tools.no* b) {
        return (CINEMA.AttrObject*)(*(int*)b);
    }

    /// <summary>
    /// Returns capacity in 4-byte elements, taken from the first pointer and the capacity-end
    /// pointer at offset 12, and returns 0 when no storage is allocated.
    /// </summary>
    internal static uint bhh(std.dr* b) {
        uint first;
        int capacity;
        first = (uint)(*(int*)((byte*)b + 4));
        if (first == 0u) {
            capacity = 0;
        } else {
            // The shift binds after the subtraction, so with first = 0x1000 and capacity end =
            // 0x1020 the result is 0x20 >> 2 = 8.
            capacity = *(int*)((byte*)b + 12) - (int)first >> 2;
        }

        return (uint)capacity;
    }

    /// <summary>
    /// Builds a checked iterator for position _Ptr in the container _Pvector.
    /// </summary>
    internal static std.ac* bhj(std.ac* b, CINEMA.Attribute_ap* _Ptr, std._Container_base* _Pvector) {
        *(int*)b = 0;
        // _Pvector must be non-null, and _Ptr must lie between its first and last pointers
        // inclusive, so the end position is accepted. With first = 0x100 and last = 0x110,
        // positions 0x100 through 0x110 pass and 0x114 fails.
        if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 4)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 8)))) {
            _invalid_parameter_noinfo();
        }

        *(int*)b = (int)_Pvector;
        *(int*)((byte*)b + 4) = (int)_Ptr;
        return b;
    }

    /// <summary>
    /// Element distance between two iterators of the same container, after the same container check
    /// as bge. Positions 20 bytes apart give (20) &gt;&gt; 2 = 5, and a negative gap gives a
    /// negative count. bim computes the same value.
    /// </summary>
    internal static int bhl(std.ac* b, std.ar* _Right) {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right) {
            _invalid_parameter_noinfo();
        }

        return *(int*)((byte*)b + 4) - *(int*)((byte*)_Right + 4) >> 2;
    }

    /// <summary>
    /// Constructs the same int-plus-counted-pointer element as the other bcy overload, but the two
    /// parts come from separate sources.
    /// </summary>
    internal static std.du* bcy(std.du* b, int* _Val1, CINEMA.Attribute_ap* _Val2) {
        CINEMA.Attribute_ap* ptr;
        int counter;
        *(int*)b = *_Val1;
        ptr = (CINEMA.Attribute_ap*)((byte*)b + 4);
        counter = *(int*)_Val2;
        *(int*)ptr = counter;
        if (counter != 0) {
            InterlockedIncrement((int*)(counter + 4));
        }

        return b;
    }

    /// <summary>
    /// The value in a std.ft node starts at offset 12, and its first int is the key, so bhp and bio
    /// return the same address typed differently.
    /// </summary>
    internal static int* bhp(std.ft._Node* _Pnode) {
        return (int*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Looks up _Keyval through bis and returns an iterator holding container b and the node that
    /// bis found.
    /// </summary>
    internal static std.at.iterator* bhs(std.at* b, std.at.iterator* i, int* _Keyval) {
        std.ft._Node* node = bis(b, _Keyval);
        *(int*)i = 0;
        *(int*)((byte*)i + 4) = (int)node;
        if (b == null) {
            _invalid_parameter_noinfo();
        }

        *(int*)i = (int)b;
        return i;
    }

    internal static ge* awz(ge* b) {
        return b;
    }

    internal static eo* ati(eo* b) {
        return b;
    }

    internal static std.gr* bhw(std.gr* b, std.ey* _Al) {
        return b;
    }

    internal static std.ey* auc(std.ey* b) {
        return b;
    }

    internal static gt* aya(gt* b) {
        return b;
    }

    internal static hc* ayj(hc* b) {
        return b;
    }

    /// <summary>
    /// Reports the byte flag at offset 4 of the sentry as a bool.
    /// </summary>
    internal static bool bif(std.cd.sentry* b) {
        return *(byte*)((byte*)b + 4) != 0;
    }

    /// <summary>
    /// Lays out the node value: the int key goes at offset 0 and the Predicate at offset 4 is built
    /// by awg. bcw and bde reach that Predicate at node offset 12 + 4.
    /// </summary>
    internal static std.em* bbr(std.em* b, int* _Val1, CINEMA.AttrCndFilter.Predicate* _Val2) {
        *(int*)b = *_Val1;
        awg((CINEMA.AttrCndFilter.Predicate*)((byte*)b + 4), _Val2);
        return b;
    }

    internal static int bim(std.ar* b, std.ar* _Right) {
        uint container;
        container = (uint)(*(int*)b);
        if (container == 0u || (int)container != *(int*)_Right) {
            _invalid_parameter_noinfo();
        }

        return *(int*)((byte*)b + 4) - *(int*)((byte*)_Right + 4) >> 2;
    }

    internal static std.em* bio(std.ft._Node* _Pnode) {
        return (std.em*)((byte*)_Pnode + 12);
    }

    internal static uint bip(std.at* b) {
        return (uint)(*(int*)((byte*)b + 8));
    }

    /// <summary>
    /// The key is the value's first int, so a pointer to the value also serves as a pointer to its
    /// key.
    /// </summary>
    internal static int* biu(std.em* _Val) {
        return (int*)_Val;
    }

    internal static std.ij* azw(std.ij* b) {
        return b;
    }

    internal static std.il* axe(std.il* b) {
        return b;
    }

    /// <summary>
    /// Stores the node pointer from _Val into the slot _Ptr; a null slot leaves nothing written.
    /// bcj, bjb, bkf, bkj, bkm and the two-argument blm through bma follow the same rule.
    /// </summary>
    internal static void bix(std.im* b, std.fu._Node** _Ptr, std.fu._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static std.iq* biz(std.iq* b, std.ey* _Al) {
        return b;
    }

    internal static void bjb(std.ir* b, std.gq._Node** _Ptr, std.gq._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static std.iv* bal(std.iv* b) {
        return b;
    }

    internal static std.ix* bas(std.ix* b) {
        return b;
    }

    internal static std.at.iterator* ayy(std.at.iterator* b) {
        *(int*)b = 0;
        *(int*)((byte*)b + 4) = 0;
        return b;
    }

    internal static std.at.iterator* bji(std.at.iterator* b) {
        bkg((std.at.const_iterator*)b);
        return b;
    }

    /// <summary>
    /// Starts a count block: the object pointer goes at offset 0 and the count at offset 4 begins
    /// at 1. bjn does the same for a SharedBuffer.
    /// </summary>
    internal static Tools.ee.RefCount* bjk(Tools.ee.RefCount* b, CINEMA.Server* p) {
        *(int*)b = (int)p;
        *(int*)((byte*)b + 4) = 1;
        return b;
    }

    internal static void bjm(void* p) {
        nmapx_delete(p);
    }

    internal static Tools.np.RefCount* bjn(Tools.np.RefCount* b, CINEMA.SharedBuffer* p) {
        *(int*)b = (int)p;
        *(int*)((byte*)b + 4) = 1;
        return b;
    }

    /// <summary>
    /// The SharedBuffer pointer is the block's first field, so the block's address is also the
    /// address of that pointer.
    /// </summary>
    internal static CINEMA.SharedBuffer** bjp(Tools.np.RefCount* b) {
        return (CINEMA.SharedBuffer**)b;
    }

    /// <summary>
    /// Returns a fixed constant regardless of b; bkd returns the same value.
    /// </summary>
    internal static uint bjr(std.at* b) {
        return 178956970u;
    }

    internal static std.fu* bju(std.fu* b, eo* _Al) {
        return b;
    }

    internal static std.at.const_iterator* atm(std.at.const_iterator* b) {
        *(int*)b = 0;
        *(int*)((byte*)b + 4) = 0;
        return b;
    }

    internal static std.at.const_iterator* bjv(std.at.const_iterator* b) {
        bkg(b);
        return b;
    }

    internal static std.gq* bjw(std.gq* b, std.ey* _Al) {
        return b;
    }

    internal static std.ft* bkc(std.ft* b, std.bn* _Parg, ge* _Al) {
        std.bn _Right;
        _Right = *_Parg;
        return b;
    }

    internal static uint bkd(std.ij* b) {
        return 178956970u;
    }

    internal static void bkf(std.ik* b, std.ft._Node** _Ptr, std.ft._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static std.fw* bkh(std.fw* b, std.bn* _Parg, gt* _Al) {
        std.bn _Right;
        _Right = *_Parg;
        return b;
    }

    internal static void bkj(std.iw* b, std.fw._Node** _Ptr, std.fw._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static std.fx* bkk(std.fx* b, std.bn* _Parg, hc* _Al) {
        std.bn _Right;
        _Right = *_Parg;
        return b;
    }

    internal static void bkm(std.iy* b, std.fx._Node** _Ptr, std.fx._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static std.ii* bko(std.ii* b, std.bn _Parg) {
        return b;
    }

    internal static std.iu* bkp(std.iu* b, std.bn _Parg) {
        return b;
    }

    internal static std.js* bkq(std.js* b, std.bn _Parg) {
        return b;
    }

    internal static Tools.am* bkw(Tools.am* b, Tools.cq* y) {
        bhz((Tools.ee*)b, (Tools.ee*)y);
        return b;
    }

    /// <summary>
    /// Copies the pointer held by y as a counted reference, raising the count at offset 4 of its
    /// target when it is non-zero.
    /// </summary>
    internal static Tools.no* bkz(Tools.no* b, Tools.dn* y) {
        int counter;
        counter = *(int*)y;
        *(int*)b = counter;
        if (counter != 0) {
            InterlockedIncrement((int*)(counter + 4));
        }

        return b;
    }

    internal static CINEMA.Attribute* blb(Tools.ju* b, Tools.RefCountEx* p) {
        return (CINEMA.Attribute*)p;
    }

    internal static CINEMA.AttrObject* blf(Tools.nv* b, Tools.RefCountEx* p) {
        return (CINEMA.AttrObject*)p;
    }

    /// <summary>
    /// Passes the range and value on to bmg unchanged.
    /// </summary>
    internal static void blh(CINEMA.Attribute_ap* _First, CINEMA.Attribute_ap* _Last, CINEMA.Attribute_ap* _Val) {
        bmg(_First, _Last, _Val);
    }

    /// <summary>
    /// Copies [_First, _Last) so that it ends at _Dest, and returns where it begins. Two elements
    /// give byteCount 8, so the bytes land at _Dest - 8 through _Dest and _Dest - 8 is returned.
    /// </summary>
    internal static std.du** blj(std.du** _First, std.du** _Last, std.du** _Dest) {
        int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
        int byteCount = count * 4;
        // The start is found by stepping back from the destination end; memmove_s tolerates
        // overlap when the ranges share storage.
        std.du** start = (std.du**)((byte*)_Dest - byteCount);
        if (count > 0) {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    internal static gn* bll(gn* b, eo* x) {
        return b;
    }

    internal static void blm(std.fu._Node** _Ptr, std.fu._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static std.ir* bln(std.ir* b, std.ey* i) {
        return b;
    }

    internal static void blp(std.gq._Node** _Ptr, std.gq._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static gl* blq(gl* b, ge* x) {
        return b;
    }

    internal static gm* blr(gm* b, eo* x) {
        return b;
    }

    internal static std.gs* bls(std.gs* b, std.ey* i) {
        return b;
    }

    internal static hb* blt(hb* b, gt* x) {
        return b;
    }

    internal static hj* blu(hj* b, hc* x) {
        return b;
    }

    internal static gk* blv(gk* b, ge* x) {
        return b;
    }

    internal static void blw(std.ft._Node** _Ptr, std.ft._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static ha* blx(ha* b, gt* x) {
        return b;
    }

    internal static void bly(std.fw._Node** _Ptr, std.fw._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    internal static hi* blz(hi* b, hc* x) {
        return b;
    }

    internal static void bma(std.fx._Node** _Ptr, std.fx._Node** _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = *(int*)_Val;
        }
    }

    /// <summary>
    /// Dereferences the iterator slot and returns the element pointer stored there.
    /// </summary>
    internal static CINEMA.Attribute_ap* bmc(CINEMA.Attribute_ap** _It) {
        return (CINEMA.Attribute_ap*)(*(int*)_It);
    }

    internal static std.random_access_iterator_tag* bmd(std.random_access_iterator_tag* b, CINEMA.Attribute_ap** i, CINEMA.Attribute_ap** n) {
        return b;
    }

    internal static std._Undefined_move_tag bmh(CINEMA.Attribute_ap** b) {
        return default(std._Undefined_move_tag);
    }

    internal static std.random_access_iterator_tag* bmj(std.random_access_iterator_tag* b, std.du*** i, std.du*** n) {
        return b;
    }

    /// <summary>
    /// Tag-taking form of blj with the same arithmetic, returning _Dest minus the copied byte
    /// count.
    /// </summary>
    internal static std.du** bmk(std.du** _First, std.du** _Last, std.du** _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005) {
        int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
        int byteCount = count * 4;
        std.du** start = (std.du**)((byte*)_Dest - byteCount);
        if (count > 0) {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    internal static std.im* bmm(std.im* b, std.il* i) {
        return b;
    }

    internal static std.ik* bmn(std.ik* b, std.ij* i) {
        return b;
    }

    internal static std.jh* bmo(std.jh* b, std.il* i) {
        return b;
    }

    internal static std.iw* bmp(std.iw* b, std.iv* i) {
        return b;
    }

    internal static std.iy* bmq(std.iy* b, std.ix* i) {
        return b;
    }

    internal static std.jm* bmr(std.jm* b, std.ij* i) {
        return b;
    }

    internal static std.jj* bms(std.jj* b, std.iv* i) {
        return b;
    }

    internal static std.jn* bmt(std.jn* b, std.ix* i) {
        return b;
    }

    internal static CINEMA.Attribute_ap* bmc(CINEMA.Attribute_ap** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001) {
        return (CINEMA.Attribute_ap*)(*(int*)_It);
    }

    /// <summary>
    /// True when the handle's pointer slot is non-zero.
    /// </summary>
    internal static bool bna(Tools.no* b) {
        return *(int*)b != 0;
    }
}
