/*
 * Exception whose state lives in an AttrObject. The error id goes to the object's constructor and
 * the text to property 17, and Data, Message and Id all read from that object.
 */
using System;
using System.Collections;

namespace NMDB
{
    [Serializable]
    public class NMException : Exception
    {
        private AttrObject _obj;

        public NMException(int error_id, string x)
        {
            AttrObject errorObject = new AttrObject(error_id);
            _obj = errorObject;
            errorObject[17] = x;
        }

        public NMException(int error_id)
        {
            _obj = new AttrObject(error_id);
        }

        public NMException(string x)
        {
            AttrObject errorObject = new AttrObject();
            _obj = errorObject;
            errorObject[17] = x;
        }

        public NMException()
        {
            _obj = new AttrObject();
        }

        public unsafe NMException(CINEMA.Attribute* pObj)
        {
            _obj = new AttrObject(pObj);
        }

        /// <summary>
        /// Each read builds a new AttrObjectIDict over the same object. Entries written through
        /// Data therefore land in it, and writing property 17 changes Message.
        /// </summary>
        public override IDictionary Data
        {
            get
            {
                return new AttrObjectIDict(_obj);
            }
        }

        public override string Message
        {
            get
            {
                // A missing property 17, as after the id-only or parameterless constructors, reads
                // as an empty text; a null one gives the base message.
                object text = _obj[17];
                return text != null ? text.ToString() : base.Message;
            }
        }

        public int Id
        {
            get
            {
                return _obj.ObjectType;
            }
        }

        /// <summary>
        /// Example: Id 5 and Message "disk full" give the fixed prefix followed by (5,'disk full').
        /// </summary>
        public override string ToString()
        {
            return string.Format("VELVENIA.NMException({0},'{1}')", Id, Message);
        }
    }
}
