using System.Collections;

namespace NMDB
{
    /// <summary>
    /// The predicate's keys live on its native side; Compare orders two objects by them.
    /// </summary>
    public partial class ObjectPred
    {
        public unsafe ObjectPred()
        {
            _pred = Module1.NewObjectPred();
        }

        /// <summary>
        /// Ordered by pt, as Set(pt) does: integer compare, literal case.
        /// </summary>
        public ObjectPred(int pt) : this()
        {
            Set(pt);
        }

        public ObjectPred(int pt, PRED_TYPE type) : this()
        {
            Set(pt, type);
        }

        public ObjectPred(int pt, PRED_TYPE type, bool string_sort, SCM case_mode) : this()
        {
            Set(pt, type, string_sort, case_mode);
        }

        public virtual unsafe int Compare(object x, object y)
        {
            return Module1.ComparePred(_pred, x, y);
        }
    }

    /// <summary>
    /// A predicate over a list of properties, each compared as text in its own SCM mode.
    /// </summary>
    public partial class ObjectPredEx
    {
        public unsafe ObjectPredEx()
        {
            _pred = (CINEMA.ObjectPredEx*)Module1.NewObjectPred();
        }

        public ObjectPredEx(params int[] props) : this()
        {
            foreach (int pt in props)
            {
                AddProp(pt, SCM.NONE, false);
            }
        }

        public unsafe ObjectPredEx AddProp(int pt, SCM case_mode, bool descending)
        {
            Module1.AddPredKey(_pred, pt, case_mode, descending);
            return this;
        }

        public virtual unsafe int Compare(object x, object y)
        {
            return Module1.ComparePred(_pred, x, y);
        }

        private unsafe void FinalizePred()
        {
            CINEMA.ObjectPredEx* pred = _pred;
            _pred = null;
            if (pred != null)
            {
                Module1.ReleaseSlot(pred);
            }
        }
    }
}
