/*
 * Three modes declared on one line: UPDATE 0, INSTALL 1, MERGE 2.
 */
namespace VELVENIA
{
    public enum ReinstallMode
    {
        UPDATE, INSTALL, MERGE
    }
}
