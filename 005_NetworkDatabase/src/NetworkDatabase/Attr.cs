/*
 * Declares NMDB.Attr, an abstract class with only a public constructor.
 */
namespace NMDB
{
    public abstract class Attr
    {
        public Attr()
        {
        }
    }
}
