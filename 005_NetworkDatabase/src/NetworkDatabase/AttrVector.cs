/*
 * Managed wrapper for a native CINEMA.AttrVector that also serves as an unsynchronized IList, set
 * up and serialized like the filter wrappers under "_pVec". Most members are short overloads that
 * pass default arguments to fuller forms. find and insert_sorted pass false, join_objects fills in
 * true, true and false, fill_objects passes true, rem_objects_with_id passes false and
 * propid_from_pos passes 0. Comparisons are built from two primitives, op_Equality and
 * op_LessThan.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace NMDB
{
    [Serializable]
    public partial class AttrVector : NativeObject, IList, ICloneable, ISerializable
    {
        private unsafe CINEMA.AttrVector* _pVec;

        private void ReleaseResources()
        {
            fju();
        }

        public virtual unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Module1.dwn((CINEMA.Attribute*)_pVec, info, "_pVec");
        }

        public override unsafe CINEMA.Attribute* NativePtr
        {
            get
            {
                return (CINEMA.Attribute*)_pVec;
            }
        }

        public unsafe CINEMA.AttrVector* Attr
        {
            get
            {
                return _pVec;
            }
        }

        public virtual bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        public virtual object SyncRoot
        {
            get
            {
                // The vector itself is the lock target for callers that synchronize on it.
                return this;
            }
        }

        public virtual IEnumerator GetEnumerator()
        {
            return new AttrVectorEnumerator(this);
        }

        /// <summary>
        /// A deep copy.
        /// </summary>
        public virtual unsafe object Clone()
        {
            return Module1.CloneValue(this);
        }

        /// <summary>
        /// Defined as the negation of op_Equality, so for the same argument the two always give
        /// opposite results.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(AttrVector v)
        {
            return !op_Equality(v);
        }

        /// <summary>
        /// a &gt; b holds exactly when b &lt; a, so only op_LessThan has to order vectors. v must
        /// not be null.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_GreaterThan(AttrVector v)
        {
            return v.op_LessThan(this);
        }

        public void resize(int i)
        {
            resize(i, null);
        }

        public int propid_from_pos(int pos)
        {
            return propid_from_pos(pos, 0);
        }

        /// <summary>
        /// Sorts in place through Module1.fge, passing false and case-insensitive string
        /// comparison.
        /// </summary>
        public unsafe void sort()
        {
            Module1.fge(_pVec, false, CINEMA.STRING_CASE_MODE.CASE_INSENSITIVE);
        }

        public int find(object value)
        {
            return find(value, false);
        }

        public int find(object value, IComparer cmp)
        {
            return find(value, false, cmp);
        }

        public InsertResult insert_sorted(object val)
        {
            return insert_sorted(val, false);
        }

        public InsertResult insert_sorted(object val, IComparer cmp)
        {
            return insert_sorted(val, false, cmp);
        }

        /// <summary>
        /// Removes the entries of val from this vector, in the default order.
        /// </summary>
        public unsafe int erase_sorted(AttrVector val)
        {
            // Module1.ems receives both native vectors and a new default std.qa comparer, and its
            // int result is returned as is.
            std.qa comparer = new std.qa();
            return Module1.ems(_pVec, val._pVec, comparer);
        }

        /// <summary>
        /// Removes at most one entry: find locates a position, erase drops it, and that position is
        /// returned. Example: a value at position 4 is erased and 4 comes back. A value that is not
        /// found leaves the vector unchanged and gives -1.
        /// </summary>
        public int erase_sorted(object val)
        {
            int position = find(val, false);
            if (position == -1)
            {
                return -1;
            }
            erase(position);
            return position;
        }

        /// <summary>
        /// Same steps, but cmp decides which entry matches.
        /// </summary>
        public int erase_sorted(object val, IComparer cmp)
        {
            int position = find(val, false, cmp);
            if (position == -1)
            {
                return -1;
            }
            erase(position);
            return position;
        }

        public void join_objects(AttrVector object_vector)
        {
            join_objects(object_vector, true, true, false);
        }

        public void join_objects(AttrVector object_vector, bool remove_joined_props)
        {
            join_objects(object_vector, remove_joined_props, true, false);
        }

        public void join_objects(AttrVector object_vector, bool remove_joined_props, bool subobject_adjustment)
        {
            join_objects(object_vector, remove_joined_props, subobject_adjustment, false);
        }

        public void fill_objects(AttrObject @object)
        {
            fill_objects(@object, true);
        }

        public void fill_objects(AttrVector object_vector)
        {
            fill_objects(object_vector, true);
        }

        public void rem_objects_with_id(AttrVector id_vector)
        {
            rem_objects_with_id(id_vector, false);
        }

        /// <summary>
        /// Both branches release the native vector with fju, which ReleaseResources wraps, and
        /// finally makes base.Dispose run regardless.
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
                    fju();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
