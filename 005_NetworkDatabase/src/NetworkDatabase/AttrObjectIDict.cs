/*
 * IDictionary view over an AttrObject whose keys are integer property ids. Reads, writes,
 * Contains, Remove and Clear go straight to the wrapped object, so changes made through the view
 * show in the object at once. SyncRoot returns that object, so every view of it shares one lock
 * target.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace NMDB
{
    public class AttrObjectIDict : IDictionary
    {
        private AttrObject _obj;

        public AttrObjectIDict(AttrObject obj)
        {
            _obj = obj;
        }

        public virtual int Count
        {
            get
            {
                return _obj.Count;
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
                return _obj;
            }
        }

        /// <summary>
        /// Writes the values from GetEnumEnumerator one after another starting at index; with index
        /// 2 and three entries it fills positions 2, 3 and 4. When Count is 0, arr is not touched.
        /// </summary>
        public virtual void CopyTo(Array arr, int index)
        {
            if (Count != 0)
            {
                IEnumerator enumerator = GetEnumEnumerator();
                int position = index;
                while (enumerator.MoveNext())
                {
                    arr.SetValue(enumerator.Current, position);
                    position++;
                }
            }
        }

        public virtual IEnumerator GetEnumEnumerator()
        {
            return _obj.GetEnumEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumEnumerator();
        }

        /// <summary>
        /// Dictionary enumeration uses AttrObjectEnumerator, while the plain IEnumerable path and
        /// CopyTo use the object's own GetEnumEnumerator.
        /// </summary>
        public virtual IDictionaryEnumerator GetEnumerator()
        {
            return new AttrObjectEnumerator(_obj);
        }

        /// <summary>
        /// A key that is not a boxed int throws InvalidCastException, and a null key throws
        /// NullReferenceException; the same cast is used in Contains, Add and Remove.
        /// </summary>
        public virtual object this[object key]
        {
            get
            {
                return _obj[(int)key];
            }
            set
            {
                _obj[(int)key] = value;
            }
        }

        public virtual ICollection Keys
        {
            get
            {
                return null;
            }
        }

        public virtual ICollection Values
        {
            get
            {
                return null;
            }
        }

        public virtual bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        public virtual bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Contains(object key)
        {
            return _obj.exists((int)key);
        }

        /// <summary>
        /// Goes through the indexer setter, so an existing key is overwritten, not rejected.
        /// </summary>
        public virtual void Add(object key, object value)
        {
            _obj[(int)key] = value;
        }

        public virtual void Clear()
        {
            _obj.clear();
        }

        public virtual void Remove(object key)
        {
            _obj.Remove((int)key);
        }
    }
}
