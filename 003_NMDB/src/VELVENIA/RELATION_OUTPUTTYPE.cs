/*
 * Two output kinds; SUBTYPE takes the implicit value 2 after ADDRESS.
 */
namespace VELVENIA
{
    public enum RELATION_OUTPUTTYPE
    {
        ADDRESS = 1,
        SUBTYPE,
    }
}
