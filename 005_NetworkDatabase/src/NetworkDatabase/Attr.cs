namespace NetworkDatabase
{
    /// <summary>
    /// Empty base for managed attribute types.
    /// </summary>
    public abstract class Attr
    {
        public Attr()
        {
        }
    }
}
