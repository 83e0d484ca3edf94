/*
 * Managed wrapper around a native CINEMA.AttrCndFilter pointer. It exposes the pointer both raw
 * and as CINEMA.Attribute, and serializes it through Module1.dwn under the name "_pCnd". It adds
 * default-argument and named forms of the filter's test and logic operators. On either Dispose
 * path the native side is released with fjy before the base class runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace NMDB
{
    [Serializable]
    public partial class AttrCndFilter : NativeObject, ICloneable, ISerializable
    {
        private unsafe CINEMA.AttrCndFilter* _pCnd;

        private void ReleaseResources()
        {
            fjy();
        }

        public virtual unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Module1.dwn((CINEMA.Attribute*)_pCnd, info, "_pCnd");
        }

        public override unsafe CINEMA.Attribute* NativePtr
        {
            get
            {
                return (CINEMA.Attribute*)_pCnd;
            }
        }

        public unsafe CINEMA.AttrCndFilter* Attr
        {
            get
            {
                return _pCnd;
            }
        }

        public virtual unsafe object Clone()
        {
            // A deep copy.
            return Module1.CloneValue(this);
        }

        /// <summary>
        /// test_object(obj) and the call operator below both evaluate the filter on obj with the
        /// second argument false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool test_object(AttrObject obj)
        {
            return test_object(obj, false);
        }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_FunctionCall(AttrObject obj)
        {
            return test_object(obj, false);
        }

        public AttrCndFilter set_not()
        {
            return set_not(true);
        }

        /// <summary>
        /// AND, OR and NOT pass their argument unchanged to op_LogicalAnd, op_LogicalOr and
        /// op_LogicalNot.
        /// </summary>
        public AttrCndFilter AND(AttrCndFilter flt)
        {
            return op_LogicalAnd(flt);
        }

        public AttrCndFilter OR(AttrCndFilter flt)
        {
            return op_LogicalOr(flt);
        }

        public AttrCndFilter NOT()
        {
            return op_LogicalNot();
        }

        /// <summary>
        /// ReleaseResources is itself fjy, so both branches free the same native state. The finally
        /// blocks make base.Dispose run even if fjy throws.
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
                    fjy();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
