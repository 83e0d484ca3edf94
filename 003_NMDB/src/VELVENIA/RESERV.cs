/*
 * Two choices by implicit numbering: SINGLE_ADDRESS 0 and SUBNET 1.
 */
namespace VELVENIA
{
    public enum RESERV
    {
        SINGLE_ADDRESS,
        SUBNET,
    }
}
