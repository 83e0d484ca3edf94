using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace NMDB
{
    /// <summary>
    /// What a get returns: objects of one type, the properties listed (all when none is), ordered by
    /// the sort list, at most Top of them (0: all), with joined and subfiltered parts.
    /// </summary>
    public partial class AttrGetFilter
    {
        public unsafe AttrGetFilter()
        {
            _pGf = Module1.NewGetFilter(0);
        }

        /// <summary>
        /// Object type ot with the properties given; each must unbox to int.
        /// </summary>
        public unsafe AttrGetFilter(int ot, params ValueType[] props)
        {
            _pGf = Module1.NewGetFilter(ot);
            for (int i = 0; i < props.Length; i++)
            {
                Module1.ffe(_pGf, (int)props[i]);
            }
        }

        /// <summary>
        /// Wraps a native filter with a handle of its own; the caller still owns p.
        /// </summary>
        public unsafe AttrGetFilter(CINEMA.AttrGetFilter* p)
        {
            _pGf = (CINEMA.AttrGetFilter*)Module1.ShareSlot(p, sizeof(CINEMA.AttrGetFilter));
        }

        protected unsafe AttrGetFilter(SerializationInfo info, StreamingContext context)
        {
            _pGf = (CINEMA.AttrGetFilter*)Module1.ReadAttribute(info, "_pGf", sizeof(CINEMA.AttrGetFilter));
        }

        ~AttrGetFilter()
        {
            Dispose(false);
        }

        private unsafe void fka()
        {
            if (_pGf != null)
            {
                Module1.ReleaseSlot(_pGf);
                _pGf = null;
            }
        }

        /// <summary>
        /// The options object of property pt; asking for it adds pt to the properties.
        /// </summary>
        public unsafe AttrObject this[int pt]
        {
            get
            {
                return Module1.GetFilterProp(_pGf, pt);
            }
        }

        public unsafe int ObjectType
        {
            get
            {
                return Module1.Gf(_pGf).Type;
            }
            set
            {
                Module1.Gf(_pGf).Type = value;
            }
        }

        public unsafe int Top
        {
            get
            {
                return Module1.Gf(_pGf).Top;
            }
            set
            {
                Module1.Gf(_pGf).Top = value;
            }
        }

        public unsafe AttrGetFilter add_to_sortlist(int pt, SORT sort)
        {
            Module1.Gf(_pGf).SortList.Add(new KeyValuePair<int, SORT>(pt, sort));
            return this;
        }

        /// <summary>
        /// Objects chosen by what and cond whose bind_prop equals this object's target_prop go into
        /// property union_prop of the object. The filter keeps copies of what and cond.
        /// </summary>
        public unsafe AttrGetFilter join(int target_prop, int bind_prop, AttrGetFilter what, int union_prop, AttrCndFilter cond, [MarshalAs(UnmanagedType.U1)] bool flag)
        {
            Module1.Gf(_pGf).Joins.Add(new CINEMA.GetFilterData.JoinData { TargetProp = target_prop, BindProp = bind_prop, What = (AttrGetFilter)what.Clone(), UnionProp = union_prop, Cond = (AttrCndFilter)cond.Clone(), Flag = flag });
            return this;
        }

        /// <summary>
        /// The objects in the vector of property sub_pt are chosen by cnd and reduced by gf; the
        /// filter keeps copies of both.
        /// </summary>
        public unsafe void set_subfilter(int sub_pt, AttrGetFilter gf, AttrCndFilter cnd)
        {
            Module1.Gf(_pGf).SubFilters[sub_pt] = new KeyValuePair<AttrGetFilter, AttrCndFilter>((AttrGetFilter)gf.Clone(), (AttrCndFilter)cnd.Clone());
        }

        public unsafe AttrVector filter(AttrVector src, [MarshalAs(UnmanagedType.U1)] bool keep_id)
        {
            return (AttrVector)Module1.Adopt(Module1.FilterVector(_pGf, src.Attr, keep_id));
        }

        public unsafe AttrObject filter(AttrObject src, [MarshalAs(UnmanagedType.U1)] bool keep_id)
        {
            return (AttrObject)Module1.Adopt(Module1.FilterObject(_pGf, src.Attr, keep_id));
        }
    }
}
