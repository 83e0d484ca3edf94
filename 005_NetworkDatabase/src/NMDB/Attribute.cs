using System.IO;

namespace NMDB
{
    /// <summary>
    /// An attribute of the NMDB library (object, vector, filter), known by its native pointer;
    /// xml_write comes with Helper.
    /// </summary>
    public interface Attribute
    {
        unsafe CINEMA.Attribute* NativePtr { get; }
    }

    /// <summary>
    /// Receives the changes of the objects a notification client was set for.
    /// </summary>
    public interface INotificationClient
    {
        void notify(AttrVector vNew, AttrVector vChanged, AttrVector vRem);

        void error(NMException ex);
    }

    /// <summary>
    /// Result of AttrVector.insert_sorted: the position of the value and whether it was inserted
    /// (false: an equal value was there).
    /// </summary>
    public struct InsertResult
    {
        public int Position;
        public bool Inserted;

        public InsertResult(int position, bool inserted)
        {
            Position = position;
            Inserted = inserted;
        }
    }

    /// <summary>
    /// Compare type of a predicate key, value for value the native PRED_TYPE.
    /// </summary>
    public enum PRED_TYPE { PT_INT, PT_INT64, PT_DOUBLE, PT_STRING, PT_DATE, BEST_GUESS }

    public class AttrWString : Attr { }

    public class AttrBin : Attr { }

    public static class Helper
    {
        /// <summary>
        /// Writes the attribute as XML (objects, vectors and the values in them).
        /// </summary>
        public static unsafe void xml_write(this Attribute a, Stream s)
        {
            Module1.xml_write(a.NativePtr, s);
        }

        /// <summary>
        /// Copies the XML of src to dst, indented.
        /// </summary>
        public static void xml_indent(Stream src, Stream dst)
        {
            Module1.xml_indent(src, dst);
        }
    }
}
