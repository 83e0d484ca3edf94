using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    // Block copy of ints forward into _Dest, returns end of destination
    internal static unsafe int* dlz(int* _First, int* _Last, int* _Dest, std.hn* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        // The byte distance shifted right by 2 gives the number of 4-byte ints. For example,
        // _First at 0x1000 and _Last at 0x100C give 3 ints and a _Diff of 12 bytes.
        uint _Count = unchecked((uint)(int)(((nint)_Last - (nint)_First) >> 2));
        int _Diff = unchecked((int)_Count << 2);
        // The destination end is computed before copying, so an empty range returns _Dest itself.
        nint _Backdest = _Diff + (nint)_Dest;
        if (_Count > 0)
        {
            // memmove_s copes with overlapping ranges. The destination size passed equals the byte
            // count, so the caller must provide room for _Count ints at _Dest.
            memmove_s((void*)_Dest, unchecked((uint)_Diff), (void*)_First, unchecked((uint)_Diff));
        }
        return (int*)_Backdest;
    }

    // Unchecked iterator: returns the stored pointer
    internal static unsafe int* dlk(int** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        return *_It;
    }

    // fill_n: writes *_Val into _Count ints starting at _First
    internal static unsafe void dmb(int* _First, uint _Count, int* _Val)
    {
        uint _Ucount = _Count;
        // A zero _Count writes nothing. Each pass advances exactly one 4-byte int.
        for (int* _Ufirst = _First; 0 < _Ucount; _Ufirst = (int*)((nint)_Ufirst + 4))
        {
            *_Ufirst = *_Val;
            _Ucount--;
        }
    }

    // Block copy backward: copies [_First, _Last) so that it ends at _Dest
    internal static unsafe int* dmc(int* _First, int* _Last, int* _Dest, std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        // The element count comes from the byte distance, as in dlz.
        int _Count = unchecked((int)((nint)_Last - (nint)_First) >> 2);
        int _Diff = unchecked(_Count << 2);
        // The copied block ends at _Dest. With 3 ints and _Dest at 0x1010 the block starts at
        // 0x1004, which is also the value returned.
        int* _Chkdest = (int*)((nint)_Dest - _Diff);
        if (_Count > 0)
        {
            // Because memmove_s handles overlap, this can shift a range toward higher addresses
            // inside the same buffer.
            memmove_s((void*)_Chkdest, unchecked((uint)_Diff), (void*)_First, unchecked((uint)_Diff));
        }
        return _Chkdest;
    }

    // Unchecked iterator: returns the pointer stored at offset +4
    internal static unsafe CINEMA.Attribute_ap* dmd(std.am* _It, std._Different_checked_iterator_base_type_tag __unnamed001)
    {
        // Offset 0 holds the owning container; the element pointer is the second word.
        return *(CINEMA.Attribute_ap**)((nint)_It + 4);
    }

    internal static unsafe int* dme(std.ch* _It, std._Different_checked_iterator_base_type_tag __unnamed001)
    {
        return *(int**)((nint)_It + 4);
    }

    // Block copy of ints into _Dest, returns end of destination
    internal static unsafe int* dmf(int* _First, int* _Last, int* _Dest, std.hn* _Al)
    {
        // Same count and end arithmetic as dlz; an empty range returns _Dest unchanged.
        int _Count = unchecked((int)((nint)_Last - (nint)_First) >> 2);
        int _Diff = unchecked(_Count << 2);
        nint _Newdest = _Diff + (nint)_Dest;
        if (_Count > 0)
        {
            memmove_s((void*)_Dest, unchecked((uint)_Diff), (void*)_First, unchecked((uint)_Diff));
        }
        return (int*)_Newdest;
    }

    internal static unsafe std.random_access_iterator_tag* dmh(std.random_access_iterator_tag* _Location, int** _Fitr)
    {
        return _Location;
    }

    // fill_n: writes *_Val into _Count ints starting at _First
    internal static unsafe void dmi(int* _First, uint _Count, int* _Val, std.random_access_iterator_tag __unnamed003, std._Range_checked_iterator_tag __unnamed004)
    {
        uint _Ucount = _Count;
        for (int* _Ufirst = _First; 0 < _Ucount; _Ufirst = (int*)((nint)_Ufirst + 4))
        {
            *_Ufirst = *_Val;
            _Ucount--;
        }
    }

    internal static unsafe CINEMA.Attribute_ap* dmj(std.am* _It)
    {
        return *(CINEMA.Attribute_ap**)((nint)_It + 4);
    }

    internal static unsafe int* dmk(std.ch* _It)
    {
        return *(int**)((nint)_It + 4);
    }

    internal static unsafe int* dml(int* _First, int* _Last, int* _Dest, std.hn* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int _Count = unchecked((int)((nint)_Last - (nint)_First) >> 2);
        int _Diff = unchecked(_Count << 2);
        nint _Newdest = _Diff + (nint)_Dest;
        if (_Count > 0)
        {
            memmove_s((void*)_Dest, unchecked((uint)_Diff), (void*)_First, unchecked((uint)_Diff));
        }
        return (int*)_Newdest;
    }

    // fill_n (4-arg variant)
    internal static unsafe void dmi(int* _First, uint _Count, int* _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        // The guard stops a zero count from writing one element, since the do-while body runs
        // before its test.
        if (0 < _Count)
        {
            do
            {
                *_First = *_Val;
                _Count--;
                _First = (int*)((nint)_First + 4);
            } while (_Count > 0);
        }
    }

    // Tools.ee copy ctor -> delegates to cfl
    internal static unsafe Tools.ee* bzu(Tools.ee* _Obj, Tools.ee* _Sx)
    {
        cfl((Tools.fu*)_Obj, (Tools.fu*)_Sx);
        return _Obj;
    }

    // Tools.ee ctor from CINEMA::Server*
    internal static unsafe Tools.ee* bxb(Tools.ee* _Obj, CINEMA.Server* _Server)
    {
        bzx((Tools.fu*)_Obj, _Server);
        return _Obj;
    }

    // Tools.fu::operator=(Tools.fu* y) -> delegates to cfl
    internal static unsafe Tools.fu* dmw(Tools.fu* _Self, Tools.fu* y)
    {
        cfl(_Self, y);
        return _Self;
    }

    // Tools.fx -> returns true if value != 0
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dnj(Tools.fx* _Self)
    {
        // True only when the stored pointer word is non-zero.
        return !(*(int*)_Self == 0);
    }

    // RefCount ctor: store pointer and init refcount to 1
    internal static unsafe Tools.fv.RefCount* dnn(Tools.fv.RefCount* _Result, CINEMA.SharedBuffer* _Ptr)
    {
        *(int*)_Result = (int)_Ptr; // store pointer
        *(int*)((nint)_Result + 4) = 1; // init count to 1
        // Layout is the object pointer at +0 and the reference count at +4. The count starts at 1
        // because the creator already holds one reference.
        return _Result;
    }

    // basiclog wrapper functions that forward to cpy
    internal static unsafe std.dj* dno(Tools.basiclog* _Self, a.xf* x)
    {
        nint _Base;
        // The stream part of basiclog starts 8 bytes in. A null log maps to base 0 rather than to
        // address 8, so cpy receives a null stream instead of a shifted null; the wrappers below
        // repeat this.
        if (_Self != null)
        {
            _Base = (nint)_Self + 8; // stream base offset
        }
        else
        {
            _Base = 0;
        }
        return cpy((std.dj*)_Base, (sbyte*)x);
    }

    internal static unsafe std.dj* dnp(Tools.basiclog* _Self, a.bg* x)
    {
        nint _Base;
        if (_Self != null)
        {
            _Base = (nint)_Self + 8;
        }
        else
        {
            _Base = 0;
        }
        return cpy((std.dj*)_Base, (sbyte*)x);
    }

    internal static unsafe std.dj* dnq(Tools.basiclog* _Self, a.xg* x)
    {
        nint _Base;
        if (_Self != null)
        {
            _Base = (nint)_Self + 8;
        }
        else
        {
            _Base = 0;
        }
        return cpy((std.dj*)_Base, (sbyte*)x);
    }

    internal static unsafe std.dj* dnr(Tools.basiclog* _Self, a.xh* x)
    {
        nint _Base;
        if (_Self != null)
        {
            _Base = (nint)_Self + 8;
        }
        else
        {
            _Base = 0;
        }
        return cpy((std.dj*)_Base, (sbyte*)x);
    }

    internal static unsafe std.dj* dns(Tools.basiclog* _Self, a.xi* x)
    {
        nint _Base;
        if (_Self != null)
        {
            _Base = (nint)_Self + 8;
        }
        else
        {
            _Base = 0;
        }
        return cpy((std.dj*)_Base, (sbyte*)x);
    }

    internal static unsafe std.dj* dnt(Tools.basiclog* _Self, a.xj* x)
    {
        nint _Base;
        if (_Self != null)
        {
            _Base = (nint)_Self + 8;
        }
        else
        {
            _Base = 0;
        }
        return cpy((std.dj*)_Base, (sbyte*)x);
    }

    internal static unsafe std.dj* dnu(Tools.basiclog* _Self, a.xk* x)
    {
        nint _Base;
        if (_Self != null)
        {
            _Base = (nint)_Self + 8;
        }
        else
        {
            _Base = 0;
        }
        return cpy((std.dj*)_Base, (sbyte*)x);
    }

    internal static unsafe std.dj* dnv(Tools.basiclog* _Self, a.xl* x)
    {
        nint _Base;
        if (_Self != null)
        {
            _Base = (nint)_Self + 8;
        }
        else
        {
            _Base = 0;
        }
        return cpy((std.dj*)_Base, (sbyte*)x);
    }

    // CINEMA::AttrDate -> date value at offset +8
    internal static unsafe double doc(CINEMA.AttrDate* _Self)
    {
        // The date is an 8-byte double at +8; the bytes before it are not part of the value.
        return *(double*)((nint)_Self + 8);
    }

    // CINEMA::SortPair initializing constructor
    internal static unsafe CINEMA.SortPair* dod(CINEMA.SortPair* _Result, int p, int s)
    {
        *(int*)_Result = p;
        *(int*)((nint)_Result + 4) = s;
        return _Result;
    }

    // CINEMA::AttrGetFilter::Aggregate constructor that stores pgf and pt
    internal static unsafe CINEMA.AttrGetFilter.const_Aggregate* doe(CINEMA.AttrGetFilter.const_Aggregate* _Result, CINEMA.AttrGetFilter* pgf, int pt)
    {
        *(int*)_Result = pt;
        *(CINEMA.AttrGetFilter**)((nint)_Result + 4) = pgf;
        // pt sits at +0 and the filter at +4. dog reads them back from those offsets, so this
        // layout must stay in step with it.
        return _Result;
    }

    // CINEMA::AttrGetFilter::Aggregate: sets the entry for the stored type in the filter's map
    internal static unsafe CINEMA.AttrGetFilter* dog(CINEMA.AttrGetFilter.Aggregate* _Self, int af)
    {
        *dqg((nint)(*(CINEMA.AttrGetFilter**)((nint)_Self + 4)) + 12, (int*)_Self) = af; // map at [pgf + 12], key is the stored type
        // Returning the filter rather than the aggregate lets further calls be chained on the
        // filter.
        return *(CINEMA.AttrGetFilter**)((nint)_Self + 4);
    }

    // CINEMA::AttrGetFilter: store 32-bit value at offset +48
    internal static unsafe CINEMA.AttrGetFilter* doi(CINEMA.AttrGetFilter* _Self, uint x)
    {
        *(int*)((nint)_Self + 48) = (int)x;
        return _Self;
    }

    // CINEMA::Attribute_ap -> AttrDate accessor
    internal static unsafe CINEMA.AttrDate* dok(CINEMA.Attribute_ap* _Self)
    {
        return edz(_Self);
    }

    // CINEMA::Attribute_ap: copies a CINEMA::AttrDate value into this attribute's date
    internal static unsafe CINEMA.Attribute_ap* bqz(CINEMA.Attribute_ap* _Self, CINEMA.AttrDate* x)
    {
        *(double*)((nint)edz(_Self) + 8) = *(double*)((nint)x + 8); // copy 8-byte date at offset +8
        // Only the 8-byte date is copied; anything else in the target's AttrDate is left as it
        // was.
        return _Self;
    }

    // Copies CINEMA::AttrDate from src to dst (returns dst)
    internal static unsafe CINEMA.AttrDate* dol(CINEMA.AttrDate* _Self, CINEMA.AttrDate* d)
    {
        *(double*)((nint)_Self + 8) = *(double*)((nint)d + 8); // copy 8-byte date at offset +8
        return _Self;
    }

    // CINEMA::Attribute_ap -> AttrObject accessor
    internal static unsafe CINEMA.AttrObject* dcd(CINEMA.Attribute_ap* _Self)
    {
        return eea(_Self);
    }

    // CLane ctor: zero-init members
    internal static unsafe CLane* dop(CLane* _Result)
    {
        *(int*)((nint)_Result + 4) = 0;
        *(int*)((nint)_Result + 8) = 0;
        *(int*)((nint)_Result + 12) = 0;
        return _Result;
    }

    // CLane cleanup/dtor
    internal static unsafe void doq(CLane* _Self)
    {
        CLane* _Pvector = (CLane*)((nint)_Self + 4);
        // The word at +4 is the buffer start. Zero means nothing was allocated, so nothing is
        // destroyed or freed.
        uint _Capacity = unchecked((uint)(*(int*)_Pvector));
        // The pointers are reset afterwards in every case, so a second call finds a zero start and
        // frees nothing.
        if (_Capacity != 0)
        {
            // Elements from the start up to the last-used pointer at +8 are destroyed before the
            // storage itself is freed.
            eet((Tools.ga*)_Capacity, (Tools.ga*)*(int*)((nint)_Self + 8), (std.hs*)_Self, default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)(*(int*)_Pvector));
        }
        *(int*)_Pvector = 0;
        *(int*)((nint)_Self + 8) = 0;
        *(int*)((nint)_Self + 12) = 0;
    }

    // compare two CMaintenanceObject by the field at +8, then by the field at +12
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MaintenanceObjectLess(CMaintenanceObject* _Self, CMaintenanceObject* cOther)
    {
        // _A is the other object's key and _B this object's. The result is therefore true when
        // cOther sorts before _Self by (+8, +12); for example, self (5, 2) and other (5, 1) give
        // true.
        int _A = *(int*)((nint)cOther + 8);
        int _B = *(int*)((nint)_Self + 8);
        if (_A == _B)
        {
            // Equal first keys fall back to the second key. Objects equal on both keys give false,
            // which keeps the ordering strict.
            return *(int*)((nint)cOther + 12) < *(int*)((nint)_Self + 12);
        }
        else
        {
            return _A < _B;
        }
    }

    // LessMaintenanceObjectAp comparator: compare two Tools.fz (smart ptr) values
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dos(LessMaintenanceObjectAp* _Self, Tools.fz* _Left, Tools.fz* _Right)
    {
        int _LPtr = *(int*)_Left;
        // A null left side never sorts first, while a non-null left sorts before a null right.
        // Null handles therefore collect at the end, and two nulls compare false.
        if (_LPtr == 0)
        {
            return false;
        }
        int _RPtr = *(int*)_Right;
        if (_RPtr == 0)
        {
            return true;
        }
        // call underlying object's compare function (MaintenanceObjectLess) with dereferenced pointers
        bool _Res = MaintenanceObjectLess((CMaintenanceObject*)_LPtr, (CMaintenanceObject*)_RPtr);
        // The left object is passed as _Self and the right as cOther, so this is true when the
        // right object's keys are lower. Non-null objects thus end up in descending (+8, +12)
        // order.
        return _Res;
    }

    // CINEMA::CoreObjectPred::CoreObjectPred(int pt, bool string_sort, CINEMA::STRING_CASE_MODE nc)
    internal static unsafe CINEMA.CoreObjectPred* dot(CINEMA.CoreObjectPred* _Result, int pt, [MarshalAs(UnmanagedType.U1)] bool string_sort, CINEMA.STRING_CASE_MODE case_mode)
    {
        *(int*)_Result = pt;
        *(bool*)((nint)_Result + 4) = string_sort;
        *(int*)((nint)_Result + 8) = unchecked((int)case_mode);
        // Layout is the type at +0, string_sort as one byte at +4, and the case mode at +8.
        return _Result;
    }

    // CINEMA::CoreObjectPred::getType()
    internal static unsafe int dox(CINEMA.CoreObjectPred* _Self)
    {
        return *(int*)((nint)_Self);
    }

    // CINEMA::ObjectPred::ObjectPred() -> construct base then initialize fields
    internal static unsafe CINEMA.ObjectPred* doy(CINEMA.ObjectPred* _Result)
    {
        *(int*)((nint)_Result + 4) = dxw((std.xw*)_Result);
        *(int*)((nint)_Result + 8) = 0;
        return _Result;
    }

    [SpecialName]
    // CINEMA::ObjectPred::operator=(const ObjectPred& x)
    internal static unsafe CINEMA.ObjectPred* doy(CINEMA.ObjectPred* _Self, CINEMA.ObjectPred* x)
    {
        duj((std.xw*)_Self, (std.xw*)x);
        return _Self;
    }

    // CINEMA::yc dtor
    internal static unsafe void doz(CINEMA.yc* _Self)
    {
        duo((std.xw*)_Self);
    }

    // std::yd destroy of buffer, then optionally delete struct
    internal static unsafe void* dpf(std.yd* _Self, uint _Flags)
    {
        // As in doq, a zero start at +4 means no buffer is held; the three pointers are cleared
        // either way.
        uint _Capacity = unchecked((uint)(*(int*)((nint)_Self + 4)));
        if (_Capacity != 0)
        {
            eez((Tools.fz*)_Capacity, (Tools.fz*)*(int*)((nint)_Self + 8), (std.yn*)_Self, default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)(*(int*)((nint)_Self + 4)));
        }
        *(int*)((nint)_Self + 4) = 0;
        *(int*)((nint)_Self + 8) = 0;
        *(int*)((nint)_Self + 12) = 0;
        // Bit 0 of _Flags also frees the object itself. With that bit clear, only the buffer is
        // released and the object can still be used.
        if (0 != (_Flags & 1u))
        {
            delete(_Self);
        }
        return _Self;
    }

    // CMaintenance ctor storing dates and initializing further state
    internal static unsafe void dpp(CMaintenance* _Self, double minDate_, double maxDate_)
    {
        *(double*)((nint)_Self + 8) = minDate_;
        *(double*)((nint)_Self + 16) = maxDate_;
        // minDate_ and maxDate_ are stored before these calls, so each call sees the new range at
        // +8 and +16.
        dpt(_Self);
        dpv(_Self);
        // The three dpq calls run in the order 2, 5, 3.
        dpq(_Self, 2);
        dpq(_Self, 5);
        dpq(_Self, 3);
    }

    // CINEMA::ObjectPred dtor
    internal static unsafe void dpx(CINEMA.ObjectPred* _Self)
    {
        duo((std.xw*)_Self);
    }

    // Tools.ff null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpy(Tools.ff* _Self)
    {
        return *(int*)_Self == 0;
    }

    // Tools.ff non-null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dpz(Tools.ff* _Self)
    {
        return !(*(int*)_Self == 0);
    }

    // Range-checked dereference: validate start pointer against end, return start
    internal static unsafe CINEMA.Attribute_ap* dqa(std.fj* _Self)
    {
        CINEMA.Attribute_ap* _Start = *(CINEMA.Attribute_ap**)((nint)_Self + 4);
        // The first check requires that the start not lie past the end at +8.
        if (!((nuint)_Start <= (uint)(*(int*)((nint)_Self + 8))))
        {
            _invalid_parameter_noinfo();
        }
        // The stricter second check also rejects start == end, so an empty range cannot be
        // dereferenced.
        if (!((nuint)_Start < (uint)(*(int*)((nint)_Self + 8))))
        {
            _invalid_parameter_noinfo();
        }
        return _Start;
    }

    // initializer: set two pointers to null
    internal static unsafe std.bt* ccr(std.bt* _Result)
    {
        *(int*)_Result = 0;
        *(int*)((nint)_Result + 4) = 0;
        return _Result;
    }

    // Tools.fl::operator==(const Tools.fl& _X) — compare stored int values
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dqe(Tools.fl* _Self, Tools.fl* _X)
    {
        // Only the word at +4 takes part in equality; the word at +0 is ignored.
        return *(int*)((nint)_Self + 4) == *(int*)((nint)_X + 4);
    }

    // std::dv iterator at the first element
    internal static unsafe std.ne* ddr(std.dv* _Self, std.ne* _Out)
    {
        // Begin is the pointer at +4 and must not exceed the end at +8. The result holds the
        // container at +0 and the position at +4.
        int* _Ptr = *(int**)((nint)_Self + 4);
        *(int*)_Out = 0;
        if (!((nuint)_Ptr <= (uint)(*(int*)((nint)_Self + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(std.dv**)_Out = _Self;
        *(int**)((nint)_Out + 4) = _Ptr;
        return _Out;
    }

    // std::dv iterator past the last element
    internal static unsafe std.ne* dds(std.dv* _Self, std.ne* _Out)
    {
        // The end pointer at +8 must not lie before the start at +4.
        int* _Ptr = *(int**)((nint)_Self + 8);
        *(int*)_Out = 0;
        if (!((uint)(*(int*)((nint)_Self + 4)) <= (nuint)_Ptr))
        {
            _invalid_parameter_noinfo();
        }
        *(std.dv**)_Out = _Self;
        *(int**)((nint)_Out + 4) = _Ptr;
        return _Out;
    }

    // Tools.fx: default ctor - zero initialize first field
    internal static unsafe Tools.fx* ded(Tools.fx* _Self)
    {
        *(int*)_Self = 0;
        return _Self;
    }

    // Tools.fx: ctor from CINEMA::AttrObject* -> store pointer and increase ref count if non-null
    internal static unsafe Tools.fx* ded(Tools.fx* _Self, CINEMA.AttrObject* p)
    {
        *(int*)_Self = unchecked((int)p);
        // A null pointer is stored as is and no count changes. Otherwise the count at +4 of the
        // object is raised atomically, so handles used on different threads keep it consistent.
        if (p != null)
        {
            InterlockedIncrement((int*)((nint)p + 4));
        }
        return _Self;
    }

    // Tools.fx::operator=(Tools.fx* y)
    internal static unsafe Tools.fx* dqh(Tools.fx* _Self, Tools.fx* y)
    {
        dtg(_Self, y);
        return _Self;
    }

    // std::fy constructor: zero init buffer struct
    internal static unsafe std.fy* dqi(std.fy* _Self)
    {
        *(int*)((nint)_Self + 4) = 0;
        *(int*)((nint)_Self + 8) = 0;
        *(int*)((nint)_Self + 12) = 0;
        return _Self;
    }

    // std::fy cleanup/dtor — free buffer if allocated
    internal static unsafe void dqj(std.fy* _Self)
    {
        uint _Capacity = unchecked((uint)(*(int*)((nint)_Self + 4)));
        if (_Capacity != 0)
        {
            eet((Tools.ga*)_Capacity, (Tools.ga*)*(int*)((nint)_Self + 8), (std.hs*)_Self, default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)(*(int*)((nint)_Self + 4)));
        }
        *(int*)((nint)_Self + 4) = 0;
        *(int*)((nint)_Self + 8) = 0;
        *(int*)((nint)_Self + 12) = 0;
    }

    // Tools.fz default ctor -> sets pointer to 0
    internal static unsafe Tools.fz* dqk(Tools.fz* _Self)
    {
        *(int*)_Self = 0;
        return _Self;
    }

    // Tools.fz ctor from CMaintenanceObject* -> wraps pointer and increments refcount if non-null
    internal static unsafe Tools.fz* dqk(Tools.fz* _Self, CMaintenanceObject* p)
    {
        *(int*)_Self = unchecked((int)p);
        if (p != null)
        {
            // This uses the same counting as the AttrObject handle: count at +4, raised
            // atomically, skipped for null.
            InterlockedIncrement((int*)((nint)p + 4));
        }
        return _Self;
    }

    // Tools.fz copy ctor from another Tools.fz -> copy pointer and AddRef
    [SpecialName]
    internal static unsafe Tools.fz* dqk(Tools.fz* _Self, Tools.fz* y)
    {
        // y is read once into _Tmp before _Self is written. Copying a handle onto itself therefore
        // still adds exactly one reference.
        int _Tmp = *(int*)y;
        *(int*)_Self = _Tmp;
        if (_Tmp != 0)
        {
            InterlockedIncrement((int*)(_Tmp + 4));
        }
        return _Self;
    }

    // Tools.fz::operator=(Tools.fz* y) -> delegate to assignment helper
    internal static unsafe Tools.fz* dql(Tools.fz* _Self, Tools.fz* y)
    {
        dtk(_Self, y);
        return _Self;
    }

    // Tools.fz assignment from CMaintenanceObject* -> delegate to assignment helper
    internal static unsafe void dql(Tools.fz* _Self, CMaintenanceObject* p)
    {
        dtk(_Self, p);
    }

    // Tools.fz non-null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dqm(Tools.fz* _Self)
    {
        return !(*(int*)_Self == 0);
    }

    // Tools.fz null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dqn(Tools.fz* _Self)
    {
        return *(int*)_Self == 0;
    }

    // Tools.fz::operator->() / operator* -> return contained pointer directly
    internal static unsafe CMaintenanceObject* dqo(Tools.fz* _Self)
    {
        return *(CMaintenanceObject**)_Self;
    }

    internal static unsafe CMaintenanceObject* dqp(Tools.fz* _Self)
    {
        return *(CMaintenanceObject**)_Self;
    }

    internal static unsafe CMaintenanceObject* dqq(Tools.fz* _Self)
    {
        return *(CMaintenanceObject**)_Self;
    }

    // Tools.ga default ctor -> init to zero
    internal static unsafe Tools.ga* dqr(Tools.ga* _Self)
    {
        *(int*)_Self = 0;
        return _Self;
    }

    // Tools.ga ctor from CAvailWork* -> wraps pointer and increments refcount if non-null
    internal static unsafe Tools.ga* dqr(Tools.ga* _Self, CAvailWork* p)
    {
        *(int*)_Self = unchecked((int)p);
        if (p != null)
        {
            InterlockedIncrement((int*)((nint)p + 4));
        }
        return _Self;
    }

    // Tools.ga copy ctor from another Tools.ga -> copy pointer and AddRef
    [SpecialName]
    internal static unsafe Tools.ga* dqr(Tools.ga* _Self, Tools.ga* y)
    {
        // y is read once before _Self is written, as in the Tools.fz copy; a null source adds no
        // reference.
        int _Tmp = *(int*)y;
        *(int*)_Self = _Tmp;
        if (_Tmp != 0)
        {
            InterlockedIncrement((int*)(_Tmp + 4));
        }
        return _Self;
    }

    // Tools.ga::operator=(Tools.ga* y) -> delegate to assignment helper
    internal static unsafe Tools.ga* dqs(Tools.ga* _Self, Tools.ga* y)
    {
        dtm(_Self, y);
        return _Self;
    }

    // Tools.ga assignment from CAvailWork* -> delegate to assignment helper
    internal static unsafe void dqs(Tools.ga* _Self, CAvailWork* p)
    {
        dtm(_Self, p);
    }

    // Tools.ga non-null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dqt(Tools.ga* _Self)
    {
        return !(*(int*)_Self == 0);
    }

    // Tools.ga::operator->() / operator* -> return contained pointer directly
    internal static unsafe CAvailWork* dqu(Tools.ga* _Self)
    {
        return *(CAvailWork**)_Self;
    }

    // std::cp — iterator holding the head node
    internal static unsafe std.cp.iterator* dqy(std.cp* _Self, std.cp.iterator* _Out)
    {
        *(int**)((nint)_Out + 4) = *(int**)((nint)_Self + 4); // head node
        *(std.cp**)_Out = _Self; // container pointer
        return _Out;
    }

    // std::cq — same pattern as cp for const_iterator
    internal static unsafe std.cq.const_iterator* dgo(std.cq* _Self, std.cq.const_iterator* _Out)
    {
        *(int**)((nint)_Out + 4) = *(int**)((nint)_Self + 4); // head node
        *(std.cq**)_Out = _Self; // container pointer
        return _Out;
    }

    // CINEMA::yc ctor: construct base then zero secondary field
    internal static unsafe CINEMA.yc* dre(CINEMA.yc* _Result)
    {
        *(int*)((nint)_Result + 4) = dxw((std.xw*)_Result);
        *(int*)((nint)_Result + 8) = 0;
        return _Result;
    }

    [SpecialName]
    // CINEMA::yc::operator=(const yc& x)
    internal static unsafe CINEMA.yc* dre(CINEMA.yc* _Self, CINEMA.yc* x)
    {
        duj((std.xw*)_Self, (std.xw*)x);
        return _Self;
    }

    internal static unsafe void drg(std.xw* _Self)
    {
        duo(_Self);
    }

    internal static unsafe std.xw.xy* dri(std.xw* _Self, std.xw.xy* _Out)
    {
        *(int**)((nint)_Out + 4) = *(int**)((nint)_Self + 4); // head node
        *(std.xw**)_Out = _Self; // container pointer
        return _Out;
    }

    // std::xw::const_iterator::operator==(const const_iterator& Right)
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool drl(std.xw.xx* _Self, std.xw.xx* _Right)
    {
        uint _Capacity = unchecked((uint)(*(int*)_Self));
        // Both iterators must be bound to the same non-null container; otherwise the
        // invalid-parameter handler runs. Only then are the positions at +4 compared.
        if ((_Capacity == 0) || unchecked((int)_Capacity != *(int*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)_Self + 4) == *(int*)((nint)_Right + 4);
    }

    // std::xw::const_iterator::operator!=(const const_iterator& Right)
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool drm(std.xw.xx* _Self, std.xw.xx* _Right)
    {
        uint _Capacity = unchecked((uint)(*(int*)_Self));
        if ((_Capacity == 0) || unchecked((int)_Capacity != *(int*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return !(*(int*)((nint)_Self + 4) == *(int*)((nint)_Right + 4));
    }

    // std::yd constructor: zero init buffer struct
    internal static unsafe std.yd* drs(std.yd* _Self)
    {
        *(int*)((nint)_Self + 4) = 0;
        *(int*)((nint)_Self + 8) = 0;
        *(int*)((nint)_Self + 12) = 0;
        return _Self;
    }

    // std::yd cleanup/dtor — free buffer if allocated
    internal static unsafe void drt(std.yd* _Self)
    {
        uint _Capacity = unchecked((uint)(*(int*)((nint)_Self + 4)));
        if (_Capacity != 0)
        {
            eez((Tools.fz*)_Capacity, (Tools.fz*)*(int*)((nint)_Self + 8), (std.yn*)_Self, default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)(*(int*)((nint)_Self + 4)));
        }
        *(int*)((nint)_Self + 4) = 0;
        *(int*)((nint)_Self + 8) = 0;
        *(int*)((nint)_Self + 12) = 0;
    }

    // std::yd iterator at the first element
    internal static unsafe std.xz* dru(std.yd* _Self, std.xz* _Out)
    {
        // Same checks and result layout as ddr, but the elements here are Tools.fz handles.
        Tools.fz* _Ptr = *(Tools.fz**)((nint)_Self + 4);
        *(int*)_Out = 0;
        if (!((nuint)_Ptr <= (uint)(*(int*)((nint)_Self + 8))))
        {
            _invalid_parameter_noinfo();
        }
        *(std.yd**)_Out = _Self;
        *(Tools.fz**)((nint)_Out + 4) = _Ptr;
        return _Out;
    }

    // std::yd iterator past the last element
    internal static unsafe std.xz* drv(std.yd* _Self, std.xz* _Out)
    {
        Tools.fz* _Ptr = *(Tools.fz**)((nint)_Self + 8);
        *(int*)_Out = 0;
        if (!((uint)(*(int*)((nint)_Self + 4)) <= (nuint)_Ptr))
        {
            _invalid_parameter_noinfo();
        }
        *(std.yd**)_Out = _Self;
        *(Tools.fz**)((nint)_Out + 4) = _Ptr;
        return _Out;
    }

    // std::ox pair ctor: copy int key and Tools.ga value, AddRef the value
    internal static unsafe std.ox* drx(std.ox* _Self, int* _Val1, Tools.ga* _Val2)
    {
        *(int*)_Self = *_Val1;
        // The value handle is copied into the second word and its count raised, so the pair owns
        // its own reference.
        nint _Ref = (nint)_Self + 4; // second slot address
        nint _Tmp = *(int*)_Val2;
        *(int*)_Ref = unchecked((int)_Tmp);
        if (_Tmp != 0)
        {
            InterlockedIncrement(unchecked((int*)(_Tmp + 4)));
        }
        return _Self;
    }

    // std::cp::const_iterator::operator!=
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dsa(std.cp.const_iterator* _Self, std.cp.const_iterator* _Right)
    {
        uint _Capacity = unchecked((uint)(*(int*)_Self));
        if ((_Capacity == 0) || unchecked((int)_Capacity != *(int*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return !(*(int*)((nint)_Self + 4) == *(int*)((nint)_Right + 4));
    }

    // std::yj::operator!=
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dsf(std.yj* _This, std.yj* _Right)
    {
        uint _Capacity = unchecked((uint)(*(int*)_This));
        if ((_Capacity == 0) || unchecked((int)_Capacity != *(int*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return !(*(int*)((nint)_This + 4) == *(int*)((nint)_Right + 4));
    }

    // std::ya -> iterator holding the head node
    internal static unsafe std.ya.iterator* dsk(std.ya* _Self, std.ya.iterator* _Out)
    {
        *(int*)((nint)_Out + 4) = *(int*)((nint)_Self + 4); // node ptr
        *(std.ya**)_Out = _Self; // container ptr
        return _Out;
    }

    // std::yb -> iterator holding the head node
    internal static unsafe std.yb.iterator* dsn(std.yb* _Self, std.yb.iterator* _Out)
    {
        *(int*)((nint)_Out + 4) = *(int*)((nint)_Self + 4); // node ptr
        *(std.yb**)_Out = _Self; // container ptr
        return _Out;
    }

    // std::ya::const_iterator::operator!=
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dsq(std.ya.const_iterator* _Self, std.ya.const_iterator* _Right)
    {
        uint _Capacity = unchecked((uint)(*(int*)_Self));
        if ((_Capacity == 0) || unchecked((int)_Capacity != *(int*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return !(*(int*)((nint)_Self + 4) == *(int*)((nint)_Right + 4));
    }

    // std::yb::const_iterator::operator!=
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dst(std.yb.const_iterator* _Self, std.yb.const_iterator* _Right)
    {
        uint _Capacity = unchecked((uint)(*(int*)_Self));
        if ((_Capacity == 0) || unchecked((int)_Capacity != *(int*)_Right))
        {
            _invalid_parameter_noinfo();
        }
        return !(*(int*)((nint)_Self + 4) == *(int*)((nint)_Right + 4));
    }

    // std::yl — forwards to std::yk member at +4 (dsu)
    internal static unsafe void dsv(std.yl* _Self)
    {
        dsu((std.yk*)((nint)_Self + 4));
    }

    // std::cd -> iterator holding the head node
    internal static unsafe std.cd.cf* dsx(std.cd* _Self, std.cd.cf* _Out)
    {
        *(int*)((nint)_Out + 4) = *(int*)((nint)_Self + 4); // node ptr
        *(std.cd**)_Out = _Self; // container ptr
        return _Out;
    }

    // std::cd iterator ctor from node and list
    internal static unsafe std.cd.ce* dsz(std.cd.ce* _Out, std.je._Node* _Pnode, std.cd* _Plist)
    {
        *(int*)_Out = 0;
        *(std.je._Node**)((nint)_Out + 4) = _Pnode; // node
        // The node is stored before the list is checked; a null list triggers the
        // invalid-parameter handler.
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        *(std.cd**)_Out = _Plist; // list pointer
        return _Out;
    }

    // std::ii node value at +0xC
    internal static unsafe int* dta(std.ii._Node* _Pnode)
    {
        // The node value starts 12 bytes in, after the three link words at +0, +4 and +8.
        return (int*)((nint)_Pnode + 12);
    }

    // std::cg — iterator to the node found by dwq for _Keyval
    internal static unsafe std.cg.iterator* dtc(std.cg* _Self, std.cg.iterator* _Out, int* _Keyval)
    {
        std.ii._Node* _Node = dwq(_Self, _Keyval);
        *(int*)_Out = 0;
        *(std.ii._Node**)((nint)_Out + 4) = _Node;
        if (_Self == null)
        {
            _invalid_parameter_noinfo();
        }
        *(std.cg**)_Out = _Self;
        return _Out;
    }

    // std::fo constructor: copy two ints
    internal static unsafe std.fo* dtf(std.fo* _Self, int* _Val1, int* _Val2)
    {
        *(int*)_Self = *_Val1;
        *(int*)((nint)_Self + 4) = *_Val2;
        return _Self;
    }

    // std::fy buffer allocate helper
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dth(std.fy* _Self, uint _Capacity)
    {
        *(int*)((nint)_Self + 4) = 0;
        *(int*)((nint)_Self + 8) = 0;
        *(int*)((nint)_Self + 12) = 0;
        // The pointers are cleared first, so a zero request leaves an empty buffer and returns
        // false without allocating.
        if (_Capacity == 0)
        {
            return false;
        }
        // 1073741823 is the largest count whose byte size, count times 4, fits in 32 bits. A count
        // of 1073741824 would give 4294967296 and wrap to 0.
        if (1073741823u < _Capacity)
        {
            dwv();
        }
        // New storage starts empty: first (+4) and last (+8) both point at the block, and the
        // limit (+12) lies _Capacity * 4 bytes further on. For example, 10 slots put the limit 40
        // bytes in.
        Tools.ga* _P = dwx((std.hs*)_Self, _Capacity);
        *(int*)((nint)_Self + 4) = (int)_P;
        *(int*)((nint)_Self + 8) = (int)_P;
        *(int*)((nint)_Self + 12) = unchecked((int)((int)_Capacity * 4 + (nint)_P));
        return true;
    }

    // std::fy cleanup/dtor — free buffer if allocated
    internal static unsafe void dti(std.fy* _Self)
    {
        uint _Capacity = unchecked((uint)(*(int*)((nint)_Self + 4)));
        if (_Capacity != 0)
        {
            eet((Tools.ga*)_Capacity, (Tools.ga*)*(int*)((nint)_Self + 8), (std.hs*)_Self, default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)(*(int*)((nint)_Self + 4)));
        }
        *(int*)((nint)_Self + 4) = 0;
        *(int*)((nint)_Self + 8) = 0;
        *(int*)((nint)_Self + 12) = 0;
    }

    // std::kj ctor from allocator — nothing to store
    internal static unsafe std.kj* dtj(std.kj* _Self, std.hs* _Al)
    {
        return _Self;
    }

    // std::hs helper — returns its input pointer
    internal static unsafe std.hs* cfr(std.hs* _Self)
    {
        return _Self;
    }

    // Tools.fz null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dtl(Tools.fz* _Self)
    {
        return *(int*)_Self == 0;
    }

    // Tools.ga null check
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dtn(Tools.ga* _Self)
    {
        return *(int*)_Self == 0;
    }

    // std::ml::_Node pointer helper — returns address +0x15 (isNil flag)
    internal static unsafe sbyte* dto(std.ml._Node* _Pnode)
    {
        // A one-byte flag 21 bytes into an ml node; dts sets it to true on the head node.
        return (sbyte*)((nint)_Pnode + 21);
    }

    // std::ml node value at +0xC
    internal static unsafe int* dtp(std.ml._Node* _Pnode)
    {
        return (int*)((nint)_Pnode + 12);
    }

    // std::ml child pointers: left child at +0 and right child at +8
    internal static unsafe std.ml._Node** dtq(std.ml._Node* _Pnode)
    {
        // The left child is the first word. The word at +4 is what dtw treats as the root slot of
        // the head node, and +8 is the right child.
        return (std.ml._Node**)_Pnode;
    }

    internal static unsafe std.ml._Node** dtr(std.ml._Node* _Pnode)
    {
        return (std.ml._Node**)((nint)_Pnode + 8);
    }

    // std::cp constructor: allocate head node, link it to itself, set isNil and zero size
    internal static unsafe std.cp* dts(std.cp* _Self, std.cu* _Parg, std.ys* _Al)
    {
        std.ml._Node* _Pm;
        std.cu _Arg = *_Parg; // keep comparator
        // An empty tree has its head node linked to itself for left, root and right, which makes
        // begin equal end. The isNil flag marks the head as the sentinel, and the size at +8
        // starts at 0.
        _Pm = dxi(_Self);
        *(std.ml._Node**)((nint)_Self + 4) = _Pm;
        *(bool*)((nint)_Pm + 21) = true;
        *(int**)((nint)_Pm + 4) = (int*)_Pm;
        *(int**)_Pm = (int*)_Pm;
        *(int**)((nint)_Pm + 8) = (int*)_Pm;
        *(int*)((nint)_Self + 8) = 0;
        return _Self;
    }

    // std::cp — iterator to the node found by dxe for _Keyval
    internal static unsafe std.cp.iterator* dtt(std.cp* _Self, std.cp.iterator* _Out, int* _Keyval)
    {
        std.ml._Node* _Pnode = dxe(_Self, _Keyval);
        *(int*)_Out = 0;
        *(std.ml._Node**)((nint)_Out + 4) = _Pnode;
        if (_Self == null)
        {
            _invalid_parameter_noinfo();
        }
        *(std.cp**)_Out = _Self;
        return _Out;
    }

    // std::cp: head node and root slot (+4 inside the head node) helpers
    internal static unsafe std.ml._Node** dtv(std.cp* _Self)
    {
        return *(std.ml._Node***)((nint)_Self + 4);
    }

    internal static unsafe std.ml._Node** dtw(std.cp* _Self)
    {
        // This is slot +4 of the head node; in the empty tree built by dts it points back at the
        // head.
        return (std.ml._Node**)((nint)(*(std.ml._Node***)((nint)_Self + 4)) + 4);
    }

    // _Val slot: pointer-to-int at start of the value_type element
    internal static unsafe int* dty(std.ox* _Val)
    {
        return (int*)_Val;
    }

    // std::ys — return the object itself
    internal static unsafe std.ys* dtz(std.ys* _Self)
    {
        return _Self;
    }

    // std::mo node value (Tools.fz) at +0xC
    internal static unsafe Tools.fz* dua(std.mo._Node* _Pnode)
    {
        // The Tools.fz handle is stored 12 bytes in, after the three link words.
        return (Tools.fz*)((nint)_Pnode + 12);
    }

    internal static unsafe Tools.fz* dub(std.mo._Node* _Pnode)
    {
        return (Tools.fz*)((nint)_Pnode + 12);
    }

    // std::cq constructor: same shape as cp
    internal static unsafe std.cq* duc(std.cq* _Self, LessMaintenanceObjectAp* _Parg, std.yn* _Al)
    {
        std.mo._Node* _Pm;
        LessMaintenanceObjectAp _Arg = *_Parg; // keep comparator
        // Same empty-tree setup as dts, but in these nodes isNil sits at +17, not +21. The two
        // offsets must not be swapped.
        _Pm = dxp(_Self);
        *(std.mo._Node**)((nint)_Self + 4) = _Pm;
        *(bool*)((nint)_Pm + 17) = true;
        *(int**)((nint)_Pm + 4) = (int*)_Pm;
        *(int**)_Pm = (int*)_Pm;
        *(int**)((nint)_Pm + 8) = (int*)_Pm;
        *(int*)((nint)_Self + 8) = 0;
        return _Self;
    }
}
