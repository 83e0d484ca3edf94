using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace NMDB
{
    /// <summary>
    /// Read-only list over an index: reads go to size, object_at and object_pos, and every mutating
    /// member throws NotSupportedException, so callers must not expect IList edits to work.
    /// </summary>
    public abstract class SharedIndexList : SharedIndexRemote
    {
        /// <summary>
        /// Returns an enumerator over the listed items.
        /// </summary>
        public override IEnumerator GetEnumerator() { return new SBIndexEnum(this); }
        /// <summary>
        /// Returns the number of items in this object list.
        /// </summary>
        public override int Count { get { return size(); } }
        /// <summary>
        /// Returns true (this class is synchronized).
        /// </summary>
        public override bool IsSynchronized { [return: MarshalAs(UnmanagedType.U1)] get { return true; } }
        /// <summary>
        /// Returns the sync root (a null object reference).
        /// </summary>
        public override object SyncRoot { get { return null; } }
        /// <summary>
        /// Copy the items from this location in an index to an array.
        /// </summary>
        /// <param name="arr">Array to copy the data into.</param>
        /// <param name="index">Index into the array.</param>
        public override void CopyTo(Array arr, int index) { get_objects().CopyTo(arr, index); }
        /// <summary>
        /// Returns false (the collection is resizable).
        /// </summary>
        public override bool IsFixedSize { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
        /// <summary>
        /// Returns if the collection is read-only.
        /// </summary>
        public override bool IsReadOnly { [return: MarshalAs(UnmanagedType.U1)] get { return true; } }

        /// <summary>
        /// Indexer for a list of items.
        /// </summary>
        public override object this[int index] {
            // Reads go straight to object_at; out-of-range positions are handled by object_at, not
            // here.
            get { return object_at(index); }
            // Assignment always throws, in line with IsReadOnly returning true and the other
            // mutators throwing.
            set { throw new NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectFilterIndex,class NMDB::SharedObjectFilterIndex,class NMDB::SharedObjectBuffer>::default::set"); }
        }

        /// <summary>
        /// Not supported.
        /// </summary>
        public override int Add(object value) { throw new NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectFilterIndex,class NMDB::SharedObjectFilterIndex,class NMDB::SharedObjectBuffer>::Add"); }
        /// <summary>
        /// Not supported.
        /// </summary>
        public override void Clear() { throw new NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectFilterIndex,class NMDB::SharedObjectFilterIndex,class NMDB::SharedObjectBuffer>::Clear"); }
        /// <summary>
        /// Gets the search-position of an object in the list.
        /// </summary>
        /// <param name="value">The object to search for.</param>
        /// <returns>The search-position for the object.</returns>
        public override int IndexOf(object value) { 
            // An AttrObject is looked up by its Id; any other value fails the cast and is passed
            // to object_pos as the id itself, so both an object and a bare id find the same
            // position.
            try { AttrObject o = (AttrObject)value; return object_pos(o.Id); }
            catch (InvalidCastException) { return object_pos(value); }
        }
        /// <summary>
        /// Not supported.
        /// </summary>
        public override void Insert(int index, object value) { throw new NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectFilterIndex,class NMDB::SharedObjectFilterIndex,class NMDB::SharedObjectBuffer>::Insert"); }
        /// <summary>
        /// Not supported.
        /// </summary>
        public override void Remove(object value) { throw new NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectFilterIndex,class NMDB::SharedObjectFilterIndex,class NMDB::SharedObjectBuffer>::Remove"); }
        /// <summary>
        /// Not supported.
        /// </summary>
        public override void RemoveAt(int index) { throw new NotSupportedException("NMDB::SOIndexRemote<struct CINEMA::SharedObjectFilterIndex,class NMDB::SharedObjectFilterIndex,class NMDB::SharedObjectBuffer>::RemoveAt"); }
    }
}
