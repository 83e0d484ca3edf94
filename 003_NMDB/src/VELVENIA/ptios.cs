/*
 * PTIOS lists NOT_STARTED, WORKING, READY and ERROR as values 0 through 3.
 */
namespace VELVENIA
{
    public enum PTIOS
    {
        NOT_STARTED,
        WORKING,
        READY,
        ERROR,
    }
}
