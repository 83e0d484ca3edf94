namespace NMDB {
/// <summary>
/// Keys for integer global settings. They are not in numeric order, so check uniqueness before
/// adding one.
/// </summary>
public enum GINT
{
    AVAILTHRESH                 = 1,        // available threshold value
    INVEXPORT                   = 3,        // export group flag
    IMPORTDATADAYS              = 5,        // export group flag
    EXPORT_DEF                  = 6,        // export group flag
    AVAILTHRESH_GREEN           = 11,       // threshold value (%) for green
    AVAILTHRESH_YELLOW          = 12,       // threshold value (%) for yellow
    AVAILTHRESH_RED             = 13,       // threshold value (%) for red
    TRAPSRVCC_ARGVERSION        = 14,       // commandline.xml version saved in globalSettings
    TRAPSRVCC_ARGCOUNT          = 15,       // number of cc-rules saved in globalSettings
    TRAPSRVCC_ARGSIZE           = 16,       // size of cc-rule
    MASTER_PROFILE_REF          = 17,       // the objectId of the referential MasterDataset for all MultiSite Systems
    /// <summary>
    /// Valid range runs from 1 (ultrafast) to 5 (slow).
    /// </summary>
    POLLSPPEED                  = 18,       // 1 : ultrafast 5 : slow
    MAXPOLL_SNMP                = 19,       // max. number of snmp pollobjects to poll in parallel
    MAXPOLL_PING                = 20,       //                              ping
    MAXPOLL_TCP                 = 21,       //                              tcp
    MAXPOLL_HTTP                = 22,       //                              http
    MAXPOLL_WINNET              = 23,       //                              windows network
    MAXPOLL_TEMPLATE            = 24,       //                              templates
    POLICY_PROGRESS             = 25,       // Policy Import Progress
    LIMIT_POLL_TEMPLATE         = 26,       // max. pollobjects per template
    REDUNDANCY_PRIO             = 27,       // prio flag
    /// <summary>
    /// The meanings noted on these two keys are the values each setting can hold.
    /// </summary>
    MAXPOLL_TEMPLATE_OVERRUN    = 28,       // 0 -> pollobjects are reduced
    LIMIT_POLL_TEMPLATE_OVERRUN = 29,       // 1 -> template will be disabled
    REDUNDANCY_SOURCE           = 30,
    REDUNDANCY_LOCAL_NODE       = 31,
    REDUNDANCY_CONFLICT         = 32,
    REDUNDANCY_RESTORE          = 33,
    REDUNDANCY_HIGHER_SYS       = 34,
    LET_TELNET_DEFAULT          = 35,
    LET_SSH_DEFAULT             = 36,
    /// <summary>
    /// Keys 49 and 50 are listed out of order. Keys 37 and 38 follow below.
    /// </summary>
    MAXPOLL_WMI                 = 49,
    MAXPOLL_BSM                 = 50,
    REDUNDANCY_ACT_TASK         = 37,
    REDUNDANCY_DEACT_TASK       = 38,
    GSM_COMPORT                 = 43,
    GSM_COMBAUDRATE             = 44,
    GSM_COMTIMEOUT              = 45,
    ARCHIVE_DEF_RANGE           = 47,
    ARCHIVE_MAX_ENTRIES         = 48
}
}
