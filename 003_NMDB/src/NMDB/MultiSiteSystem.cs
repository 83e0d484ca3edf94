/*
 * Holds one constant, ACTIVE_SYSTEM_ID, which equals -1.
 */
namespace NMDB {
public enum MultiSiteSystem
{
  ACTIVE_SYSTEM_ID = -1
}
}
