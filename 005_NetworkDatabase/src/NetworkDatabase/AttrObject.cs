/*
 * Wraps a native attribute object, reached through the pointer _pObj, as a .NET object that maps
 * property ids to values. Reads and writes go through Module1.Obj(_pObj), which exposes the
 * object's type and its Props map. The pointer comes from one of three places: a new native
 * object, a shared handle to an existing one, or the "_pObj" entry of serialized data. Dispose and
 * the finalizer both end in ReleaseResources, which frees the handle once and nulls it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace NMDB
{
    /// <summary>
    /// An object: its type and its values by property id. Property 1 is the id.
    /// </summary>
    [Serializable]
    public partial class AttrObject : NativeObject, IEnumerable<KeyValuePair<int, object>>, ICloneable, ISerializable
    {
        /// <summary>
        /// The only state of the wrapper; it is null once released, and every member reads through
        /// it.
        /// </summary>
        private unsafe CINEMA.AttrObject* _pObj;

        public unsafe AttrObject()
        {
            // With no type given, the object is created with object type 0.
            _pObj = Module1.NewAttrObject(0);
        }

        public unsafe AttrObject(int ot)
        {
            _pObj = Module1.NewAttrObject(ot);
        }

        /// <summary>
        /// Wraps a native object; the wrapper takes its own handle to the same object, so the
        /// caller still owns and frees p.
        /// </summary>
        public unsafe AttrObject(CINEMA.Attribute* p)
        {
            _pObj = (CINEMA.AttrObject*)Module1.ShareSlot(p, 8);
        }

        protected unsafe AttrObject(SerializationInfo info, StreamingContext context)
        {
            // Reads the "_pObj" entry that GetObjectData writes, so the two key strings must stay
            // the same.
            _pObj = (CINEMA.AttrObject*)Module1.ReadAttribute(info, "_pObj", 8);
        }

        private unsafe void ReleaseResources()
        {
            if (_pObj != null)
            {
                // Releasing and then nulling the pointer makes a later call, from Dispose and then
                // the finalizer, do nothing.
                Module1.ReleaseSlot(_pObj);
                _pObj = null;
            }
        }

        ~AttrObject()
        {
            // Passes false, so only the native handle is released here and no managed members are
            // touched.
            Dispose(false);
        }

        public virtual unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Module1.dwn((CINEMA.Attribute*)_pObj, info, "_pObj");
        }

        public override unsafe CINEMA.Attribute* NativePtr
        {
            get
            {
                return (CINEMA.Attribute*)_pObj;
            }
        }

        public unsafe CINEMA.AttrObject* Attr
        {
            get
            {
                return _pObj;
            }
        }

        /// <summary>
        /// A property the object lacks reads as DBNull.Value; setting null keeps the property with a
        /// null value.
        /// </summary>
        public unsafe object this[int pt]
        {
            get
            {
                // Checking exists first means a missing property reads as DBNull.Value instead of
                // taking the throwing path of get; for example, this[5] on an object holding only
                // property 1 gives DBNull.Value.
                return exists(pt) ? Module1.GetProp(_pObj, pt) : DBNull.Value;
            }
            set
            {
                Module1.SetProp(_pObj, pt, value);
            }
        }

        /// <summary>
        /// Unlike the indexer, a missing property throws NMException.
        /// </summary>
        public unsafe object get(int pt)
        {
            return Module1.GetPropChecked(_pObj, pt);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool exists(int pt)
        {
            return Module1.Obj(_pObj).Props.ContainsKey(pt);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Remove(int pt)
        {
            return Module1.Obj(_pObj).Props.Remove(pt);
        }

        public unsafe void clear()
        {
            Module1.Obj(_pObj).Props.Clear();
        }

        public unsafe int Count
        {
            get
            {
                return Module1.Obj(_pObj).Props.Count;
            }
        }

        public unsafe int ObjectType
        {
            get
            {
                return Module1.Obj(_pObj).Type;
            }
            set
            {
                Module1.Obj(_pObj).Type = value;
            }
        }

        /// <summary>
        /// The id, property 1; DBNull.Value while the object has none.
        /// </summary>
        public object Id
        {
            get
            {
                // Goes through the indexer, so an object without an id reads DBNull.Value rather
                // than throwing.
                return this[1];
            }
            set
            {
                this[1] = value;
            }
        }

        /// <summary>
        /// The values in property id order, as a new vector.
        /// </summary>
        public unsafe AttrVector Values
        {
            get
            {
                AttrVector v = new AttrVector();
                // Follows the order of Props.Values, so positions here match the positions used by
                // EntryAt.
                foreach (object o in Module1.Obj(_pObj).Props.Values) v.push_back(o);
                return v;
            }
        }

        internal unsafe KeyValuePair<int, object> EntryAt(int pos)
        {
            CINEMA.ObjectData d = Module1.Obj(_pObj);
            // Keys[pos] and Values[pos] index the same position of Props, so the pair always
            // belongs together; pos must lie in 0..Count-1.
            return new KeyValuePair<int, object>(d.Props.Keys[pos], d.Props.Values[pos]);
        }

        public virtual IEnumerator<KeyValuePair<int, object>> GetEnumerator()
        {
            return new AttrObjectEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual IEnumerator GetEnumEnumerator()
        {
            return new AttrObjectEnumerator(this);
        }

        /// <summary>
        /// A deep copy.
        /// </summary>
        public virtual unsafe object Clone()
        {
            return Module1.CloneValue(this);
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Equality(AttrObject o)
        {
            // Compares content, not identity; a null argument gives false instead of dereferencing
            // its pointer.
            return !ReferenceEquals(o, null) && Module1.ObjectsEqual(Module1.Obj(_pObj), Module1.Obj(o._pObj));
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(AttrObject o)
        {
            // The negation makes a null argument compare as unequal, giving true.
            return !op_Equality(o);
        }

        public override unsafe string ToString()
        {
            return Module1.AttrToString((CINEMA.Attribute*)_pObj);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The base Dispose runs in the finally block, so it still runs when releasing the
                // native handle throws.
                ReleaseResources();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
