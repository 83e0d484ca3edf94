/*
 * PTIO_OT holds CLASS, GROUP and NODE as implicit values 0 to 2.
 */
namespace VELVENIA
{
    public enum PTIO_OT
    {
        CLASS,
        GROUP,
        NODE,
    }
}
