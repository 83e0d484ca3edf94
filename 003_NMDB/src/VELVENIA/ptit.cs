/*
 * PTIT has two members, SCRIPT as 0 and MACRO as 1.
 */
namespace VELVENIA
{
   public enum PTIT
    {
        SCRIPT,
        MACRO,
    }
}
