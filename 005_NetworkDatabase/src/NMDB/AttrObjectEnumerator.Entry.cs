/*
 * Gives the enumerator's current entry as a key-value pair, a boxed object, its key, its value or
 * a DictionaryEntry; each is built from Current, which asks the object for the entry at pos on
 * every access.
 */
using System.Collections;
using System.Collections.Generic;

namespace NMDB
{
    public partial class AttrObjectEnumerator
    {
        /// <summary>
        /// The entry at the current position, read from the live object.
        /// </summary>
        public virtual KeyValuePair<int, object> Current
        {
            get
            {
                return _object.EntryAt(pos);
            }
        }

        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public virtual object Key
        {
            get
            {
                return Current.Key;
            }
        }

        public virtual object Value
        {
            get
            {
                return Current.Value;
            }
        }

        public virtual DictionaryEntry Entry
        {
            get
            {
                // Reads Current twice, so EntryAt runs twice for each DictionaryEntry built.
                return new DictionaryEntry(Current.Key, Current.Value);
            }
        }
    }
}
