/*
 * Gives the attribute vector the list operations of a .NET collection, each applied to the native
 * list reached through Module1.Vec(_pVec). The indexer and push_back store enum values as int.
 * Searches compare by content through Module1.ValuesEqual. Sorted search, sorted insert, sorting
 * and the object joins pass _pVec to Module1 together with a comparer, which is
 * Module1.DefaultOrder when none is given. Like AttrObject, the wrapper is created new, shares a
 * handle to a native vector, or is read from the "_pVec" serialization entry, and fju frees that
 * handle once.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace NMDB
{
    /// <summary>
    /// The list half of the vector: every member forwards to the vector's native side.
    /// </summary>
    public partial class AttrVector
    {
        public unsafe AttrVector()
        {
            // Creates a new empty native vector that this wrapper owns.
            _pVec = Module1.NewAttrVector();
        }

        /// <summary>
        /// Wraps a native vector; the wrapper takes its own handle to the same vector, so the caller
        /// still owns and frees p.
        /// </summary>
        public unsafe AttrVector(CINEMA.AttrVector* p)
        {
            _pVec = (CINEMA.AttrVector*)Module1.ShareSlot(p, 8);
        }

        protected unsafe AttrVector(SerializationInfo info, StreamingContext context)
        {
            // Reads the "_pVec" entry, so the key must match the one the serializer writes.
            _pVec = (CINEMA.AttrVector*)Module1.ReadAttribute(info, "_pVec", 8);
        }

        ~AttrVector()
        {
            Dispose(false);
        }

        private unsafe void fju()
        {
            if (_pVec != null)
            {
                // Nulling after release makes a second call do nothing.
                Module1.ReleaseSlot(_pVec);
                _pVec = null;
            }
        }

        public virtual unsafe object this[int index]
        {
            get
            {
                return Module1.Vec(_pVec)[index];
            }
            set
            {
                // Enum values are stored as their int value, so MyEnum.B with value 2 is read back
                // as 2, not as the enum.
                Module1.Vec(_pVec)[index] = value is Enum ? Convert.ToInt32(value) : value;
            }
        }

        public virtual unsafe int Count
        {
            get
            {
                return Module1.Vec(_pVec).Count;
            }
        }

        public virtual int Add(object value)
        {
            push_back(value);
            // Gives the index of the element just added: with 3 elements before the call, Count
            // becomes 4 and 3 is returned.
            return Count - 1;
        }

        public unsafe void push_back(object value)
        {
            // Converts enums the same way as the indexer.
            Module1.Vec(_pVec).Add(value is Enum ? Convert.ToInt32(value) : value);
        }

        public int size()
        {
            return Count;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool empty()
        {
            return Count == 0;
        }

        public virtual unsafe void Clear()
        {
            Module1.Vec(_pVec).Clear();
        }

        public virtual unsafe bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        /// <summary>
        /// Linear search by value (objects by content); find is the sorted search.
        /// </summary>
        public virtual unsafe int IndexOf(object value)
        {
            // FindIndex gives -1 when nothing matches; Contains and Remove depend on that value.
            return Module1.Vec(_pVec).FindIndex(x => Module1.ValuesEqual(x, value));
        }

        public virtual unsafe void Insert(int index, object value)
        {
            // Stores value as given, without the enum conversion of the indexer and push_back.
            Module1.Vec(_pVec).Insert(index, value);
        }

        public virtual void Remove(object value)
        {
            int i = IndexOf(value);
            // Only the first matching element is removed, and nothing happens when there is no
            // match.
            if (i >= 0)
            {
                erase(i);
            }
        }

        public virtual void RemoveAt(int index)
        {
            erase(index);
        }

        public unsafe void erase(int pos)
        {
            Module1.Vec(_pVec).RemoveAt(pos);
        }

        public virtual unsafe void CopyTo(Array array, int index)
        {
            ((ICollection)Module1.Vec(_pVec)).CopyTo(array, index);
        }

        /// <summary>
        /// New places are filled with val.
        /// </summary>
        public unsafe void resize(int i, object val)
        {
            System.Collections.Generic.List<object> l = Module1.Vec(_pVec);
            // Shrinking drops the tail: with 5 elements and i = 3, RemoveRange(3, 2) leaves 3.
            if (i < l.Count)
            {
                l.RemoveRange(i, l.Count - i);
            }
            // Growing appends, and each new place gets its own CloneValue result: with 2 elements
            // and i = 4, two values are added.
            while (l.Count < i)
            {
                l.Add(Module1.CloneValue(val));
            }
        }

        public unsafe int propid_from_pos(int pos, int pt_pos)
        {
            return Module1.PropIdFromPos(_pVec, pos, pt_pos);
        }

        /// <summary>
        /// Sorted search in the vector's default order; see Module1.FindSorted for find_pos.
        /// </summary>
        public unsafe int find(object value, [MarshalAs(UnmanagedType.U1)] bool find_pos)
        {
            // The comparer must match the order the vector is sorted in.
            return Module1.FindSorted(_pVec, value, find_pos, Module1.DefaultOrder);
        }

        public unsafe int find(object value, [MarshalAs(UnmanagedType.U1)] bool find_pos, IComparer cmp)
        {
            return Module1.FindSorted(_pVec, value, find_pos, cmp);
        }

        public unsafe InsertResult insert_sorted(object val, [MarshalAs(UnmanagedType.U1)] bool replace)
        {
            return Module1.InsertSorted(_pVec, val, replace, Module1.DefaultOrder);
        }

        public unsafe InsertResult insert_sorted(object val, [MarshalAs(UnmanagedType.U1)] bool replace, IComparer cmp)
        {
            return Module1.InsertSorted(_pVec, val, replace, cmp);
        }

        public unsafe void sort(IComparer cmp)
        {
            Module1.SortVector(_pVec, cmp);
        }

        public void sort(ObjectPred pred)
        {
            // Sorts with the predicate used as the comparer.
            sort((IComparer)pred);
        }

        public unsafe void join_objects(AttrVector object_vector, [MarshalAs(UnmanagedType.U1)] bool remove_joined_props, [MarshalAs(UnmanagedType.U1)] bool subobject_adjustment, [MarshalAs(UnmanagedType.U1)] bool append_missing)
        {
            Module1.JoinObjects(_pVec, object_vector._pVec, remove_joined_props, subobject_adjustment, append_missing);
        }

        public unsafe void fill_objects(AttrObject @object, [MarshalAs(UnmanagedType.U1)] bool overwrite)
        {
            Module1.FillObjects(_pVec, @object.Attr, overwrite);
        }

        public unsafe void fill_objects(AttrVector object_vector, [MarshalAs(UnmanagedType.U1)] bool overwrite)
        {
            Module1.FillObjectsById(_pVec, object_vector._pVec, overwrite);
        }

        public unsafe void rem_objects_with_id(AttrVector id_vector, [MarshalAs(UnmanagedType.U1)] bool keep)
        {
            Module1.RemObjectsWithId(_pVec, id_vector._pVec, keep);
        }

        /// <summary>
        /// The values of property pt of the vector's objects, in their order; objects without it
        /// give nothing.
        /// </summary>
        public unsafe AttrVector create_prop_vector(int pt)
        {
            // Adopt wraps the native vector that CreatePropVector returns in a managed AttrVector.
            return (AttrVector)Module1.Adopt(Module1.CreatePropVector(_pVec, pt));
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Equality(AttrVector v)
        {
            // Equal only when CompareVectors gives 0; a null argument gives false.
            return !ReferenceEquals(v, null) && Module1.CompareVectors(Module1.Vec(_pVec), Module1.Vec(v._pVec)) == 0;
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_LessThan(AttrVector v)
        {
            // Unlike op_Equality, there is no null check, so v must not be null.
            return Module1.CompareVectors(Module1.Vec(_pVec), Module1.Vec(v._pVec)) < 0;
        }

        public override unsafe string ToString()
        {
            return Module1.AttrToString((CINEMA.Attribute*)_pVec);
        }
    }
}
