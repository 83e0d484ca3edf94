/*
 * Adapts SBClRelationConfigParam by holding unmanaged pointers and a server reference, and by
 * funnelling each shorter overload into a fuller form. Omitted arguments get fixed defaults: null
 * filters, count 0, SBNMode.ID and ascending sort. Enumeration wraps this instance in a new
 * SBEnumerator. Dispose and Destroy both release through ReleaseResources, and Dispose still
 * reaches the base Dispose if that release throws.
 */
namespace NMDB
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Tools;

    public partial class RelationBinding : SBClRelationConfigParam
    {
        /// <summary>
        /// Map keyed by int. Readonly fixes the dictionary reference, though its entries can still
        /// change.
        /// </summary>
        private readonly Dictionary<int, RefCountedObject> _ncmap;
        /// <summary>
        /// Unmanaged YieldIndex pointer. The garbage collector neither tracks nor frees the memory
        /// behind it, and using it needs an unsafe context.
        /// </summary>
        protected unsafe YieldIndex* BufferHandle;
        protected Server ServerRef;
        protected unsafe ApiServerHandle* ApiServerHandle;
        protected unsafe ParentBufferHandle* _sbParent;

        /// <summary>
        /// Runs the same release step as Dispose but skips the base-class teardown.
        /// </summary>
        private void Destroy()
        {
            ReleaseResources();
        }
        public override Server GetServer()
        {
            return ServerRef;
        }

        /// <summary>
        /// Defaults the mode to SBNMode.ID and passes null as the third argument.
        /// </summary>
        public override void add_nc(ISBNotify nc)
        {
            add_nc(nc, SBNMode.ID, null);
        }

        public override void add_nc(ISBNotify nc, SBNMode mode)
        {
            add_nc(nc, mode, null);
        }

        public override AttrVector get_objects(SharedBuffer sb)
        {
            return get_objects(sb, null);
        }

        public override AttrVector get_objects(AttrVector vIds)
        {
            return get_objects(vIds, null);
        }

        /// <summary>
        /// Every count-less form passes 0 as count. A missing filter is always sent as null, with
        /// the get filter second and the condition third.
        /// </summary>
        public override AttrVector get_objects()
        {
            return get_objects(0, null, null);
        }

        public override AttrVector get_objects(AttrCndFilter cnd)
        {
            return get_objects(0, null, cnd);
        }

        public override AttrVector get_objects(AttrGetFilter gf)
        {
            return get_objects(0, gf, null);
        }

        public override AttrVector get_objects(AttrGetFilter gf, AttrCndFilter cnd)
        {
            return get_objects(0, gf, cnd);
        }

        public override AttrVector get_objects(int count)
        {
            return get_objects(count, null, null);
        }

        public override AttrVector get_objects(int count, AttrCndFilter cnd)
        {
            return get_objects(count, null, cnd);
        }

        public override AttrVector get_objects(int count, AttrGetFilter gf)
        {
            return get_objects(count, gf, null);
        }

        public override AttrObject get_object(object id)
        {
            return get_object(id, null);
        }

        public override AttrVector get_next_objects(object pre_id, int count)
        {
            return get_next_objects(pre_id, count, null, null);
        }

        public override AttrVector get_next_objects(object pre_id, int count, AttrCndFilter cnd)
        {
            return get_next_objects(pre_id, count, null, cnd);
        }

        public override AttrVector get_next_objects(object pre_id, int count, AttrGetFilter gf)
        {
            return get_next_objects(pre_id, count, gf, null);
        }

        /// <summary>
        /// Index defaults: ascending order, use_string_sort false and SCM.NONE.
        /// </summary>
        public override ISBIndex create_index(int pt)
        {
            return create_index(pt, SORT.ASC, false, SCM.NONE);
        }

        /// <summary>
        /// Each shorter form keeps the given arguments in place and fills the rest with the
        /// defaults listed above.
        /// </summary>
        public override ISBIndex create_index(int pt, SORT so)
        {
            return create_index(pt, so, false, SCM.NONE);
        }

        public override ISBIndex create_index(int pt, SORT so, [MarshalAs(UnmanagedType.U1)] bool use_string_sort)
        {
            return create_index(pt, so, use_string_sort, SCM.NONE);
        }

        /// <summary>
        /// Every call builds a new SBEnumerator over this instance.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
            return new SBEnumerator(this);
        }

        /// <summary>
        /// Frees resources before the base teardown. The finally block makes the base Dispose run
        /// with the same flag even if ReleaseResources throws, and the exception still reaches the
        /// caller.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool b)
        {
            if (b)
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
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
