/*
 * Managed wrapper for a native CINEMA.AttrGetFilter, set up and serialized like AttrCndFilter but
 * under "_pGf". Its overloads fill in defaults, and most return a filter, so configuration calls
 * chain. add_to_sortlist sorts ascending, filter passes true, and the short join forms use union
 * property 1, a new empty AttrCndFilter and false.
 */
using System;
using System.Runtime.Serialization;

namespace NMDB
{
    [Serializable]
    public partial class AttrGetFilter : NativeObject, ICloneable, ISerializable
    {
        private unsafe CINEMA.AttrGetFilter* _pGf;

        private void ReleaseResources()
        {
            fka();
        }

        public virtual unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Module1.dwn((CINEMA.Attribute*)_pGf, info, "_pGf");
        }

        public override unsafe CINEMA.Attribute* NativePtr
        {
            get
            {
                return (CINEMA.Attribute*)_pGf;
            }
        }

        public unsafe CINEMA.AttrGetFilter* Attr
        {
            get
            {
                return _pGf;
            }
        }

        public virtual unsafe object Clone()
        {
            return Module1.CloneValue(this);
        }

        public AttrGetFilter add_to_sortlist(int pt)
        {
            return add_to_sortlist(pt, SORT.ASC);
        }

        public AttrGetFilter join(int target_prop, int bind_prop, AttrGetFilter what)
        {
            AttrCndFilter condition = new AttrCndFilter();
            return join(target_prop, bind_prop, what, 1, condition, false);
        }

        public AttrGetFilter join(int target_prop, int bind_prop, AttrGetFilter what, int union_prop)
        {
            AttrCndFilter condition = new AttrCndFilter();
            return join(target_prop, bind_prop, what, union_prop, condition, false);
        }

        public AttrGetFilter join(int target_prop, int bind_prop, AttrGetFilter what, int union_prop, AttrCndFilter cond)
        {
            return join(target_prop, bind_prop, what, union_prop, cond, false);
        }

        /// <summary>
        /// Uses a new, empty AttrCndFilter as the subfilter's condition.
        /// </summary>
        public void set_subfilter(int sub_pt, AttrGetFilter gf)
        {
            set_subfilter(sub_pt, gf, new AttrCndFilter());
        }

        /// <summary>
        /// Adds prop and then each extra value through Module1.ffe in argument order, so Props(3,
        /// 5, 7) calls ffe with 3, 5 and 7. Each extra is unboxed as int: a boxed long or double
        /// throws InvalidCastException, while an int-based enum passes. Returns this so calls
        /// chain.
        /// </summary>
        public unsafe AttrGetFilter Props(int prop, params ValueType[] props)
        {
            Module1.ffe(_pGf, prop);
            for (int i = 0; i < props.Length; i++)
            {
                Module1.ffe(_pGf, (int)props[i]);
            }
            return this;
        }

        public AttrVector filter(AttrVector src)
        {
            return filter(src, true);
        }

        public AttrObject filter(AttrObject src)
        {
            return filter(src, true);
        }

        /// <summary>
        /// Both branches release the native filter through fka, and finally makes base.Dispose run
        /// regardless.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    fka();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
