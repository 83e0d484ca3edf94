/*
 * Setting identifiers with explicit values that skip 9 to 19 and 21; because each number is fixed,
 * reordering the members leaves every value unchanged.
 */
namespace NMDB {
public enum GBOOL //true = 1, false = 0
{
    NETFLOWLICEXCEEDED          = 1,
    TRAPSRVCC_ACTIVE            = 2,
    POLLDISABLE                 = 3,
    DBS_MOVE_ERMTREE24          = 4,
    POLLDISABLE_RS_AS_RUNNING   = 5,
    POLLDISABLE_RS_BS_RUNNING   = 6,
    POLLDISABLE_RS_RESTORE      = 7,
    POLLDISABLE_RS_BACKUP       = 8,
    CURRENTLOG_WITHOUT_ASSIGNED = 20,
    REDUNDANCY_FIRSTBACKUPREADY = 22,
    UPDATE_ASSET_LISTS_DONE     = 23,
    ALWAYS_SHOW_IMPORTED_SITES  = 24,
    GSM_SPLITMESSAGE            = 25,
    GROUP_PATH_MAINT_EVENT      = 26
}
}
