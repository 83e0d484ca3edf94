using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace NMDB
{
    /// <summary>
    /// Conditions on the properties of an object: cnd[pt].eq(v), rg(from, to) and mtch(regex); all
    /// conditions of one filter must hold, AND/OR/NOT join whole filters.
    /// </summary>
    public partial class AttrCndFilter
    {
        public unsafe AttrCndFilter()
        {
            _pCnd = Module1.NewCndFilter(null);
        }

        /// <summary>
        /// Wraps a native filter with a handle of its own; the caller still owns p.
        /// </summary>
        public unsafe AttrCndFilter(CINEMA.AttrCndFilter* p)
        {
            _pCnd = (CINEMA.AttrCndFilter*)Module1.ShareSlot(p, sizeof(CINEMA.AttrCndFilter));
        }

        protected unsafe AttrCndFilter(SerializationInfo info, StreamingContext context)
        {
            _pCnd = (CINEMA.AttrCndFilter*)Module1.ReadAttribute(info, "_pCnd", sizeof(CINEMA.AttrCndFilter));
        }

        ~AttrCndFilter()
        {
            Dispose(false);
        }

        private unsafe void fjy()
        {
            if (_pCnd != null)
            {
                Module1.ReleaseSlot(_pCnd);
                _pCnd = null;
            }
        }

        public Predicate this[int pt]
        {
            get
            {
                return new Predicate(this, pt);
            }
        }

        /// <summary>
        /// Whether obj meets the filter; with ignore_missing a condition on a property obj lacks
        /// counts as met.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool test_object(AttrObject obj, [MarshalAs(UnmanagedType.U1)] bool ignore_missing)
        {
            return Module1.TestObject(_pCnd, obj.Attr, ignore_missing);
        }

        public unsafe AttrCndFilter set_not(bool not)
        {
            Module1.Cnd(_pCnd).Not = not;
            return this;
        }

        [SpecialName]
        public unsafe AttrCndFilter op_LogicalAnd(AttrCndFilter flt)
        {
            return (AttrCndFilter)Module1.Adopt(Module1.CombineFilters(_pCnd, flt._pCnd, false));
        }

        [SpecialName]
        public unsafe AttrCndFilter op_LogicalOr(AttrCndFilter flt)
        {
            return (AttrCndFilter)Module1.Adopt(Module1.CombineFilters(_pCnd, flt._pCnd, true));
        }

        [SpecialName]
        public unsafe AttrCndFilter op_LogicalNot()
        {
            return (AttrCndFilter)Module1.Adopt(Module1.NegateFilter(_pCnd));
        }

        /// <summary>
        /// The conditions on one property; each operator adds one to the filter and returns it.
        /// </summary>
        public class Predicate
        {
            private readonly AttrCndFilter _flt;
            private readonly int _pt;

            public Predicate(AttrCndFilter flt, int pt)
            {
                _flt = flt;
                _pt = pt;
            }

            private unsafe AttrCndFilter add(CT op, object v, object v2)
            {
                Module1.AddCondition(_flt._pCnd, _pt, op, v, v2);
                return _flt;
            }

            public AttrCndFilter eq(object v) { return add(CT.EQ, v, null); }
            public AttrCndFilter rg(object from, object to) { return add(CT.RG, from, to); }
            public AttrCndFilter mtch(string regex) { return add(CT.MTCH, regex, null); }
        }
    }
}
