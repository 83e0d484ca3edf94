namespace NMDB
{
    /// <summary>
    /// Provides IEnumerator functionalities for the AttrVector instance
    /// </summary>
    public class AttrVectorEnumerator : System.Collections.IEnumerator
    {
        #region Members

        private int pos;
        private AttrVector _vector;

        #endregion


        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AttrVectorEnumerator class 
        /// with the AttrVector instance
        /// </summary>
        /// <param name="vector">AttrVector instance to be enumerated</param>
        public AttrVectorEnumerator(AttrVector vector)
        {
            _vector = vector;
            Reset();
        }

        #endregion


        #region IEnumerator Members

        /// <summary>
        /// Implements IEnumerator::Reset
        /// </summary>
        public virtual void Reset()
        {
            // Starts before the first item, so Current is only valid after MoveNext returns true.
            this.pos = -1;
        }

        /// <summary>
        /// Implements IEnumerator::MoveNext
        /// </summary>
        /// <returns>true if the enumerator moved to next position, otherwise false</returns>
        public virtual bool MoveNext()
        {
            // Reads Count on each call, so items added or removed during enumeration change where
            // it stops.
            this.pos++;
            return (this.pos < _vector.Count);
        }

        /// <summary>
        /// Implements IEnumerator::Current
        /// </summary>
        public virtual object Current
        {
            get
            {
                // Not range checked here; reading before MoveNext or after the end relies on the
                // indexer of AttrVector.
                return _vector[this.pos];
            }
        }

        #endregion

    }
}
