/*
 * Exposes a buffer reached through a TaskBuffer pointer as an SBTask, mostly through overloads
 * that fill in fixed defaults and forward to the widest form. The defaults are 0 for count, null
 * for absent filters, SBNMode.ID for notification, and SORT.ASC, false and SCM.NONE for indexes. A
 * change in behaviour therefore belongs in those widest forms, not here. Teardown goes through
 * wc_dispose and then the base Dispose.
 */
using System.Collections.Generic;
using Tools;

namespace NMDB
{
    public unsafe partial class TaskSharedBuffer : SBTask
    {
        /// <summary>
        /// Maps int keys to RefCountedObject values; readonly fixes only the dictionary reference,
        /// so entries may still be added or removed.
        /// </summary>
        readonly Dictionary<int, RefCountedObject> _ncmap;
        /// <summary>
        /// Raw pointers like this one need the unsafe modifier on the class; the garbage collector
        /// neither tracks nor frees what they point to.
        /// </summary>
        protected TaskBuffer* sharedBuffer;
        protected Server server;
        protected ApiServerHandle* appServer;
        protected ParentBufferHandle* _sbParent;
        void wc_dispose()
        {
            __mc_dispose();            
        }

        public override Server GetServer()
        {
            return server;
        }

        /// <summary>
        /// Registers with SBNMode.ID and null as the third argument; use the two-argument overload
        /// to choose another mode.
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
        /// Every overload without a count passes 0, so get_objects() reaches get_objects(0, null,
        /// null) and get_objects(gf, cnd) is the same call as get_objects(0, gf, cnd).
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

        /// <summary>
        /// pre_id and count pass through unchanged; only the absent filters become null.
        /// </summary>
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

        public override ISBIndex create_index(int pt)
        {
            // The one-argument form sorts ascending, with string sorting off and SCM.NONE; pass
            // SORT explicitly for any other order.
            return create_index(pt, SORT.ASC, false, SCM.NONE);
        }

        public override ISBIndex create_index(int pt, SORT so)
        {
            return create_index(pt, so, false, SCM.NONE);
        }

        public override ISBIndex create_index(int pt, SORT so, bool use_string_sort)
        {
            return create_index(pt, so, use_string_sort, SCM.NONE);
        }

        public override System.Collections.IEnumerator GetEnumerator()
        {
            return new SBEnumerator(this);
        }

        /// <summary>
        /// Both branches call wc_dispose and then base.Dispose with the same flag. The finally
        /// makes the base disposal run even when wc_dispose throws, and that exception still
        /// propagates afterwards.
        /// </summary>
        protected override void Dispose(bool b)
        {
            if (b)
            {
                try
                {
                    wc_dispose();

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
                    wc_dispose();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
