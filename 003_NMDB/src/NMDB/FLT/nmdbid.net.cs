/*
 * Holds only fixed numbers: two classes of int constants under NMDB.FLT and a set of enums under
 * NMDB, with no methods and no state that changes. The two constant classes start from the same
 * base, 25856, so their ranges overlap and one number can carry different names in each. Each enum
 * stands alone. Many start at zero, so a default-initialized value lands on a named member. Others
 * start at one or below zero, give one value two names, or leave gaps that a cast from a stored
 * number can fall into.
 */
namespace NMDB.FLT
{
  /// <summary>
  /// OT values run from 25856 in steps of 8 up to TEMPLATEACTION at 26000, then in steps of 1 up to
  /// 26011. A new member in the first run would need a multiple-of-8 slot, and one after
  /// SMARTPHONE_DISPATCH would take 26012.
  /// </summary>
  public class OT
  {
        /// <summary>
        /// Same number as PT.FILTERID. OT and PT both hold plain ints, so nothing stops a value
        /// from one class being compared with, or passed where, the other is expected.
        /// </summary>
        public const int FILTER = 25856;
        /// <summary>
        /// Equal names in OT and PT do not mean equal values. PT.EVENTFILTER is 25859, while this
        /// 25864 is PT.CLEARFILTER. ADOACTION likewise differs: 25912 here, 25867 in PT.
        /// </summary>
        public const int EVENTFILTER = 25864;
        public const int EVENTACTION = 25872;
        public const int EXECUTEACTION = 25880;
        public const int HELPDESKACTION = 25888;
        public const int LOGACTION = 25896;
        public const int FORWARDACTION = 25904;
        public const int ADOACTION = 25912;
        public const int ADOFIELD = 25920;
        public const int ALARMACTION = 25928;
        public const int PAGERACTION = 25936;
        public const int MAILACTION = 25944;
        public const int REMEDYACTION = 25952;
        public const int COMMCENTERACTION = 25960;
        public const int FILTERCONTROLACTION = 25968;
        public const int FILTERGOTOACTION = 25976;
        public const int EVENTFORWARDACTION = 25984;
        public const int POLLCONTROLACTION = 25992;
        /// <summary>
        /// From here the spacing drops from 8 to 1, so AUTHENTICATEACTION is 26000 + 1 = 26001, and
        /// the run continues to 26011.
        /// </summary>
        public const int TEMPLATEACTION = 26000;
        public const int AUTHENTICATEACTION = 26001;
        public const int IDMAILDISP = 26002;
        public const int NMMAILDISP = 26003;
        public const int MMPAGERDISP = 26004;
        public const int HDCALLDISP = 26005;
        public const int CCRDISP = 26006;
        /// <summary>
        /// OT.CLEARFILTER is 26007, whereas PT.CLEARFILTER is 25864, which in OT is EVENTFILTER.
        /// </summary>
        public const int CLEARFILTER = 26007;
        public const int SCANACTION = 26008;
        public const int STATUSACTION = 26009;
        public const int SMARTPHONE = 26010;
        public const int SMARTPHONE_DISPATCH = 26011;
  }
}

namespace NMDB.FLT
{
  /// <summary>
  /// Every PT member is written as an offset from FILTERID, so changing that base moves all 53
  /// values together. The offsets run from 0 to 52 with no gaps or repeats, ending at 25908.
  /// </summary>
  public class PT
  {
        /// <summary>
        /// Because 25856 is also OT.FILTER, PT values 25856 to 25908 all fall inside the range OT
        /// uses.
        /// </summary>
        public const int FILTERID = 25856;
        public const int MESSAGEMATCH = FILTERID + 1;
        public const int GROUPMATCH = FILTERID + 2;
        public const int EVENTFILTER = FILTERID + 3;
        public const int ACTIONID = FILTERID + 4;
        public const int BLOCKTIME = FILTERID + 5;
        public const int BLOCKMASK = FILTERID + 6;
        public const int USENAME = FILTERID + 7;
        public const int CLEARFILTER = FILTERID + 8;
        public const int CLEARDUPS = FILTERID + 9;
        public const int CONNECTSTRING = FILTERID + 10;
        public const int ADOACTION = FILTERID + 11;
        public const int ISINDEX = FILTERID + 12;
        public const int EXTPROCESS = FILTERID + 13;
        public const int MAILHOST = FILTERID + 14;
        public const int USERID = FILTERID + 15;
        public const int USERNAME = FILTERID + 16;
        public const int FROMADDR = FILTERID + 17;
        public const int TOADDR = FILTERID + 18;
        public const int EXPANDED = FILTERID + 19;
        public const int NAMEMATCH = FILTERID + 20;
        public const int FILTERTARGET = FILTERID + 21;
        public const int ACTIONTARGET = FILTERID + 22;
        public const int ACTIONDETAILS = FILTERID + 23;
        public const int FIELDS = FILTERID + 24;
        public const int DATA = FILTERID + 25;
        public const int NOTIFY = FILTERID + 26;
        /// <summary>
        /// The detail offsets run without a break from 27 (EXECUTEDETAILS) to 42
        /// (AUTHENTICATEDETAILS). SCANDETAILS and STATUSDETAILS sit later at 48 and 49, because 43
        /// and 44 hold CASESENSITIVE and USE_SPECIFIC.
        /// </summary>
        public const int EXECUTEDETAILS = FILTERID + 27;
        public const int LOGDETAILS = FILTERID + 28;
        public const int FORWARDDETAILS = FILTERID + 29;
        public const int ADODETAILS = FILTERID + 30;
        public const int ALARMDETAILS = FILTERID + 31;
        public const int PAGERDETAILS = FILTERID + 32;
        public const int MAILDETAILS = FILTERID + 33;
        public const int REMEDYDETAILS = FILTERID + 34;
        public const int COMMCENTERDETAILS = FILTERID + 35;
        public const int FILTERCONTROLDETAILS = FILTERID + 36;
        public const int HELPDESKDETAILS = FILTERID + 37;
        public const int FILTERGOTODETAILS = FILTERID + 38;
        public const int EVENTFORWARDDETAILS = FILTERID + 39;
        public const int POLLCONTROLDETAILS = FILTERID + 40;
        public const int TEMPLATEDETAILS = FILTERID + 41;
        public const int AUTHENTICATEDETAILS = FILTERID + 42;
        public const int CASESENSITIVE = FILTERID + 43;
        public const int USE_SPECIFIC = FILTERID + 44;
        public const int AUDIO = FILTERID + 45;
        public const int SEVERITYOP = FILTERID + 46;
        public const int SUBOBJECTMATCH = FILTERID + 47;
        public const int SCANDETAILS = FILTERID + 48;
        public const int STATUSDETAILS = FILTERID + 49;
        public const int REFOBJECTMATCH = FILTERID + 50;
        public const int MO_GROUPMATCH = FILTERID + 51;
        public const int POLL_GROUPMATCH = FILTERID + 52;
  }
}

namespace NMDB
{
  /// <summary>
  /// ACT numbers run from 0 to 18 without gaps, and UNKNOWN at 0 is what an unset field reads as.
  /// These small values have no arithmetic link to the OT numbers near 25900, so no cast or offset
  /// turns one into the other.
  /// </summary>
  public enum ACT
  {
        UNKNOWN = 0,
        EXECUTE = 1,
        LOG = 2,
        FORWARD = 3,
        ALARM = 4,
        PAGER = 5,
        MAIL = 6,
        REMEDY = 7,
        ADODATABASE = 8,
        COMMCENTER = 9,
        FILTERCONTROL = 10,
        HELPDESK = 11,
        FILTERGOTO = 12,
        EVENTFORWARD = 13,
        TEMPLATE = 14,
        POLLCONTROL = 15,
        AUTHENTICATE = 16,
        SCAN = 17,
        STATUS = 18,
  }

  /// <summary>
  /// FREE is 0, so a default ADDRSTAT reads as FREE rather than OCCUPIED or RESERVED.
  /// </summary>
  public enum ADDRSTAT
  {
        FREE = 0,
        OCCUPIED = 1,
        RESERVED = 2,
  }

  public enum ADDRTYPE
  {
        NETWORK = 0,
        BROADCAST = 1,
        DEVICE = 2,
  }

  /// <summary>
  /// UNKNOWN at 0 is the default, and the address kinds fill 1 to 6.
  /// </summary>
  public enum ADR
  {
        UNKNOWN = 0,
        IP = 1,
        IPX = 2,
        MAC = 3,
        HOST = 4,
        ATM = 5,
        IPV6 = 6,
  }

  public enum AES
  {
        NONE = 0,
        ARROW = 1,
        FILLARROW = 2,
  }

  /// <summary>
  /// The operation members sit at 0 to 5, followed after gaps by GROUP at 10 and by 16 to 21.
  /// DISTINCT (128) and OVERFLOWTYPE (256) are single bits above every other member, so either can
  /// be OR-ed onto a base without clashing; for example, COUNT | DISTINCT gives 129. The enum has
  /// no Flags attribute, so such a combined value has no name and ToString shows just the number.
  /// </summary>
  public enum AGGR
  {
        NONE = 0,
        COUNT = 1,
        SUM = 2,
        AVG = 3,
        MAX = 4,
        MIN = 5,
        GROUP = 10,
        INFO = 16,
        TYPE = 17,
        NAME = 18,
        SIZE = 19,
        DEFAULT = 20,
        DEFAULT_EXT = 21,
        DISTINCT = 128,
        OVERFLOWTYPE = 256,
  }

  /// <summary>
  /// ALL at 0 is the default, so an unset ALARM reads as ALL rather than SCREEN or AUDIO.
  /// </summary>
  public enum ALARM
  {
        ALL = 0,
        SCREEN = 1,
        AUDIO = 2,
  }

  /// <summary>
  /// NONE is -1 rather than 0, so a default-initialized ALF is STATUS, not NONE. Code that needs
  /// NONE must assign it explicitly.
  /// </summary>
  public enum ALF
  {
        NONE = -1,
        STATUS = 0,
        SPEED = 1,
        DEF_VLAN = 2,
        DUPLEX = 3,
        DUPLEX_CHECK = 4,
        CONNECTOR = 5,
        VLAN = 6,
        MPLS = 7,
        GENERICVALNUM = 8,
        GENERICRAWNUM = 9,
        GENERICVALSTR = 10,
        GENERICRAWSTR = 11,
        MPLS_BACKBONE = 12,
        TUNNEL = 13,
  }

  public enum AMT
  {
        NODE = 0,
        NEIGHBOUR = 1,
        PATH = 2,
        NODEONLY = 3,
  }

  /// <summary>
  /// As in ALF, NONE is -1 and the default 0 is STATUS. Here the GENERIC members start at 2 rather
  /// than 8, so ALF and ANF members with the same name do not share values and cannot be cast into
  /// each other.
  /// </summary>
  public enum ANF
  {
        NONE = -1,
        STATUS = 0,
        SEVERITY = 1,
        GENERICVALNUM = 2,
        GENERICRAWNUM = 3,
        GENERICVALSTR = 4,
        GENERICRAWSTR = 5,
        NODEGROUP = 6,
        NODECLASS = 7,
  }

  /// <summary>
  /// Values span -127 to 310 with many gaps, and 0 (COMMUNICATION_SERVER) is the default. Five
  /// values carry two names each: 49, 83, 104, 106 and 108. For such a value, Enum.ToString and
  /// Enum.GetName return only one of the two names, and .NET does not specify which, so compare or
  /// store the number rather than the name.
  /// </summary>
  public enum APPLID
  {
        /// <summary>
        /// INVALID and WILD take the two lowest slots, below the negative ids that run from -125 up
        /// to -1.
        /// </summary>
        INVALID = -127,
        WILD = -126,
        NM_REP_UTIL_ERROR = -125,
        NM_REP_AVAILABILITY = -124,
        NM_REP_EXTENDED_AVAILABILITY = -123,
        NM_REP_BASIC_NETFLOW = -122,
        NM_REP_BASIC_CONFIG_MGMT = -121,
        NM_REP_BISIC_INVENTORY = -120,
        NM_REP_BASIC_BPM = -119,
        NM_REP_REPORTING = -116,
        IM_REP_REPORTING = -107,
        IM_REP_INV_SINGLE = -106,
        HD_REP_REPORTING = -96,
        SYSMP_REP_REPORTING = -86,
        SLA_REP_REPORTING = -76,
        AM_REP_REPORTING = -66,
        ASSM_REP_REPORTING = -56,
        SC_REP_INCIDENT_MGMT = -55,
        SC_REP_ASSET_INVENTORY_MGMT = -54,
        SC_REP_BASIC_CONFIGURATION_MGMT = -53,
        FLUID_OP_CONNECTION = -45,
        SAP_LMDB_CONNECTION = -44,
        SAP_BYD_CONNECTION = -43,
        MYSQL_CONNECTION = -42,
        CISCO_UCM_CONNECTION = -41,
        MYSAP_ABAP_CONNECTION = -40,
        SAP_R3_ERP_ABAP400_CONNECTION = -39,
        SAP_R3_ERP_ABAP390_CONNECTION = -38,
        SAP_R3_ERP_ABAP_CONNECTION = -37,
        APPL_CONNECTION = -36,
        SAP_ITS_CONNECTION = -35,
        SAP_WEBAS_AAO_CONNECTION = -34,
        SAP_WEBAS_CONNECTION = -33,
        MYSAP_CRM_CONNECTION = -32,
        MYSAP_BW_CONNECTION = -31,
        MYSAP_APO_CONNECTION = -30,
        SAP_R3_ERP_SUM_CONNECTION = -29,
        SAP_DB_CONNECTION = -28,
        DB2_UDB_CONNECTION = -27,
        IIS_CONNECTION = -26,
        ADS_CONNECTION = -25,
        TRU_UX_CONNECTION = -24,
        WINDOWS_CONNECTION = -23,
        NET_SVC_CONNECTION = -22,
        APPL_LOG_CONNECTION = -21,
        BUSINESS_COCKPIT = -20,
        TICKET_INTERFACE_IXLANEX_COMMAND = -19,
        MS_EXCHANGE_CONNECTION = -18,
        SUN_SOLARIS_CONNECTION = -17,
        HP_UX_CONNECTION = -16,
        IBM_AIX_CONNECTION = -15,
        LINUX_CONNECTION = -14,
        SAP_CONTROL_CONNECTION = -13,
        SAP_COMPONENTS_CONNECTION = -12,
        CMDB_INTERFACE = -11,
        VIRTUAL_SITE = -10,
        KNOWLEDGE_BASE = -9,
        SLA = -8,
        BUSINESS_MODELING = -7,
        WORKFLOW_ENGINE = -6,
        BUSINESS_SERVICE_MANAGER = -5,
        CINEMA_5_1 = -4,
        CINEMA_5_0 = -3,
        CINEMA_4_2 = -2,
        CINEMA_4_1 = -1,
        COMMUNICATION_SERVER = 0,
        CINEMA = 1,
        CINEMA_CLASSIC = 2,
        CINEMA_ADVANCED = 3,
        CINEMA_MULTI_USER = 4,
        CINEMA_ADVANCED_BUNDLE = 5,
        SITE_SERVER = 6,
        CENTRAL_SERVER = 7,
        INVENTORY_MANAGER = 8,
        POLLING_AGENT = 9,
        DISCOVERY_ENGINE = 10,
        CLASS_MANAGER = 11,
        TOPOLOGY_MANAGER = 12,
        VLAN_MANAGER = 13,
        BROWSE_SERVER = 14,
        BROWSE_CLIENT = 15,
        TRAP_SERVER = 16,
        NMDB_SERVER = 17,
        DEVICE_MANAGER = 18,
        HTTP_SERVER = 19,
        WINDOW_SPITTER_SERVICE = 20,
        SEQUENCE_BROWSER = 21,
        WINDOW_SPITTER = 22,
        RMON_I = 23,
        RMON_II = 24,
        ASSET_MANAGEMENT = 25,
        SLA_WEB = 26,
        SYSMP_KB = 27,
        SYSMP_WEB = 28,
        HELPDESK_WEB = 29,
        RMON_AGENT = 30,
        INVENTORY_AGENT = 31,
        DB_SERVER = 32,
        SERVER_AGENT = 33,
        SOFT_SCAN_AGENT = 34,
        CIM_PROTOCOL = 35,
        NETFLOW_COLLECTOR = 36,
        INV_SERVER_UI = 37,
        COMMCENTER = 38,
        HELPDESK = 39,
        REMEDY = 40,
        SNMPV3 = 41,
        HMONITOR = 42,
        STMON = 43,
        HREQUEST = 44,
        SYSMP_SERVER = 45,
        EMPLOYEE_DIRECTORY = 46,
        SKILL_DB = 47,
        DOCUMENT_MANAGEMENT = 48,
        AM_ACCOUNTING_SAP = 49,
        /// <summary>
        /// Shares 49 with AM_ACCOUNTING_SAP. A value of 49 matches both in comparisons, and a
        /// switch cannot list both as separate case labels, because C# rejects duplicate case
        /// values.
        /// </summary>
        SMARTPHONE_DISPATCHER = 49,
        SCHEDULE_SERVER = 50,
        MULTISITE_SERVER = 51,
        MULTISITE_EVENTCLIENT = 52,
        ACTIVE_SERVER = 53,
        BACKUP_SERVER = 54,
        IM_SITE_SERVER = 55,
        IM_CENTRAL_SERVER = 56,
        POLL_SERVER = 57,
        EVENT_SERVER = 58,
        DBADMIN = 59,
        SERVICEPACK_INSTALLER = 60,
        PROCMON_CLIENT = 61,
        PROCMON_SERVER = 62,
        OBJECT_BUFFER_SVC = 63,
        DEVICE_SERVER = 64,
        FN_MAIL_DISPATCHER = 65,
        PAGING_DISPATCHER = 66,
        HD_CALL_DISPATCHER = 67,
        COMMCENTER_DISPATCHER = 68,
        ID_MAIL_DISPATCHER = 69,
        SCHEDULER_CLIENT = 70,
        MULTISITE_CONFIGURATOR = 71,
        PROVISIONING = 72,
        ADMINISTRATOR = 73,
        SUPPORTER = 74,
        BUSINESS_VIEWS = 75,
        CORRELATION_ENGINE = 76,
        VAA_ROUTING_SWITCHING = 77,
        VAA_VIRTUAL_NETWORKS = 78,
        VAA_MPLS_NETWORKS = 79,
        AM4X_CONNECTION_CONF = 80,
        CISCO_CALL_MANAGER = 81,
        AM_CONNECTION = 82,
        EXT_OBJ_CONNECTION = 83,
        /// <summary>
        /// XML_CONNECTION equals EXT_OBJ_CONNECTION (83). Likewise CC_SERVER equals SC_COMPONENT_BK
        /// (104), CC_CLIENT equals SC_SUPPORTER (106), and BSM_SERVER equals SC_WAREHOUSE (108).
        /// </summary>
        XML_CONNECTION = 83,
        SAP_SOL_MAN_CONNECTION = 84,
        JMX_CONNECTION = 85,
        AM4X_CONNECTION = 86,
        POLICY_MANAGER = 87,
        NM_MSE = 88,
        AM_CONNECTION_CONF = 89,
        BUSINESS_CONNECTOR_CONF = 90,
        MS_SQL_CONNECTION = 91,
        SAP_RFC_CONNECTION = 92,
        QOS_MONITOR = 93,
        ORACLE_CONNECTION = 94,
        SQL_CONNECTION = 95,
        BSM_CONNECTION = 96,
        VIRT_INFRASTR_CONNECTION = 97,
        SC_MESSENGER = 98,
        SD_INCIDENT_MGMT_BASIC = 99,
        SC_BUNDLE_I = 100,
        SD_INCIDENT_MGMT = 101,
        SC_MAP_MONITORING_BK = 102,
        SC_ASSET_INVENTORY_MGMT = 103,
        SC_COMPONENT_BK = 104,
        CC_SERVER = 104,
        SD_PROBLEM_CHANGE_MGMT = 105,
        SC_SUPPORTER = 106,
        CC_CLIENT = 106,
        SC_SUPPORTER_LIMIT = 107,
        SC_WAREHOUSE = 108,
        BSM_SERVER = 108,
        SC_MONITORING_MAP_ADMIN = 109,
        SC_FORUM = 110,
        SC_ASSET_INVENTORY_NODE = 111,
        SC_INVENTORY_NODE = 112,
        SC_MONITORED_PC = 113,
        SC_EXTENDED = 114,
        SD_BUNDLE = 115,
        SC_CONFIGURATION_MGMT = 116,
        SD_SR_AUTOMATION_SAPR3 = 117,
        SC_CMDB_PROPERTY = 118,
        SC_BUNDLE_II = 119,
        RC_BASEKIT = 120,
        RC_SLA_BK = 121,
        RC_USER = 122,
        RC_REPORTS_AM = 123,
        RC_REPORTS_NM = 124,
        RC_REPORTS_SC = 125,
        BASEKIT_REPORTING = 126,
        /// <summary>
        /// ALL is 127, yet ids 128 to 136 and 201 to 310 lie above it, so a range check against ALL
        /// does not bound the declared ids.
        /// </summary>
        ALL = 127,
        WWW = 128,
        MGSOFT_TRAP = 129,
        ORBACUS_NAMING = 130,
        ACTUATE_REP_CAST = 131,
        TOMCAT = 132,
        AM_AGENT = 133,
        AM_LS_BRIDGE = 134,
        AM_TS_BRIDGE = 135,
        AM_US_BRIDGE = 136,
        SQL_SERVER_2005 = 201,
        AM_SERVER = 301,
        AM_CLIENT = 302,
        AM_AG_PROXY = 303,
        AM_DBM_CLIENT = 304,
        AM_DBM_SERVER = 305,
        AM_CC_SERVER = 306,
        AM_CC_RESOURCE = 307,
        AM_REPORTS = 308,
        AM_REPORT_USER = 309,
        SCOM2007 = 310,
  }

  /// <summary>
  /// NONE and ATTRIBUTE both equal 0, and EXTENDET_TYPES and VECTOR both equal 40. No member has
  /// the value 3, so a stored 3 casts to an unnamed AT. FORCE_INT is the only negative member.
  /// </summary>
  public enum AT
  {
        NONE = 0,
        ATTRIBUTE = 0,
        INT = 1,
        INT64 = 2,
        DOUBLE = 4,
        BOOL = 5,
        STRING = 6,
        DATE = 7,
        BIN = 8,
        UUID = 9,
        NULL = 10,
        WSTRING = 11,
        /// <summary>
        /// A gap separates the members from 40 upward (VECTOR, OBJECT, GETFILTER, CNDFILTER) from
        /// the scalar kinds at 1 to 11, so a test such as value &gt;= EXTENDET_TYPES divides the
        /// two groups.
        /// </summary>
        EXTENDET_TYPES = 40,
        VECTOR = 40,
        OBJECT = 50,
        GETFILTER = 54,
        CNDFILTER = 55,
        FORCE_INT = -1,
  }

  public enum AUT
  {
        ADDRESS = 0,
        NAME = 1,
        ALIAS = 2,
  }

  /// <summary>
  /// The severity members run from FATAL at 1 to NORMAL at 6, so among them a lower number is more
  /// severe. NOTMONITORED (0) and UNKNOWN (-1) sit below FATAL, so taking the minimum of FATAL and
  /// NOTMONITORED yields NOTMONITORED.
  /// </summary>
  public enum AV
  {
        UNKNOWN = -1,
        NOTMONITORED = 0,
        FATAL = 1,
        CRITICAL = 2,
        MINOR = 3,
        WARNING = 4,
        HARMLESS = 5,
        NORMAL = 6,
        /// <summary>
        /// Values 7 to 11 lie outside the FATAL to NORMAL scale. A range test meant only for
        /// severities must stop at NORMAL (6), or it will include these members too.
        /// </summary>
        MAINTENANCE_BEGIN = 7,
        MAINTENANCE_END = 8,
        WORKHOURS_BEGIN = 9,
        WORKHOURS_END = 10,
        INTERVAL = 11,
  }

  /// <summary>
  /// OK is 0 and ERR is -1, so a default AVAIL reads as OK.
  /// </summary>
  public enum AVAIL
  {
        ERR = -1,
        OK = 0,
  }

  public enum AVAILMODE
  {
        NO = 0,
        CALC = 1,
        CORR = 2,
        EXTERNAL = 3,
  }

  /// <summary>
  /// INTERNAL is -1 and DOWN is 0, so an uninitialized AVAIL_STATE reads as DOWN rather than UP
  /// (3).
  /// </summary>
  public enum AVAIL_STATE
  {
        INTERNAL = -1,
        DOWN = 0,
        NOT_M = 1,
        MAINT = 2,
        UP = 3,
        NOT_W = 4,
  }

  /// <summary>
  /// HCCONFIG and POLL share 3, and the ordinal run stops at COUNT (6). INTERVAL (10000) and
  /// UNKNOWN (2147483647, which is int.MaxValue) sit far outside that run. Adding 1 to UNKNOWN in
  /// unchecked int arithmetic wraps to int.MinValue.
  /// </summary>
  public enum AVOT
  {
        NETMAN = 0,
        GROUP = 1,
        NODE = 2,
        HCCONFIG = 3,
        POLL = 3,
        HREQUEST = 4,
        MO = 5,
        COUNT = 6,
        INTERVAL = 10000,
        UNKNOWN = 2147483647,
  }

  /// <summary>
  /// No member is 0, so default(AddressType) has no name. The same holds for AuthType, CF_OP, COT,
  /// CPT, CR_OP, DCT, DEG, DET and DatabaseServerTasks.
  /// </summary>
  public enum AddressType
  {
        VIRTUAL = 1,
        SPECIAL = 2,
  }

  /// <summary>
  /// NONE is 0, so an unset AuthProtocol reads as NONE.
  /// </summary>
  public enum AuthProtocol
  {
        NONE = 0,
        HMAC_MD5 = 1,
        HMAC_SHA = 2,
        USER_ONLY = 3,
        PASS_ONLY = 4,
        USER_PASS = 5,
  }

  /// <summary>
  /// Values start at 1 and skip 3, jumping from SNMPV2 (2) to SNMPV3 (4). Both 0 and 3 cast to
  /// unnamed values.
  /// </summary>
  public enum AuthType
  {
        SNMPV1 = 1,
        SNMPV2 = 2,
        SNMPV3 = 4,
        HTTPS = 5,
        FTP = 6,
        TELNET = 7,
        WINNET = 8,
        SSH = 9,
        AUTOCLI = 10,
        WMI = 11,
        WBEM = 12,
        AM = 13,
        ESX = 14,
        JMX = 15,
        E2E = 16,
        MS_SQL = 17,
        ORACLE = 18,
        SAP_RFC = 19,
        SAP_CCMS = 20,
        SQL = 21,
        SAP_GMP = 22,
        SAP_LMDB = 23,
        SAP_BYD = 24,
        SAP_BCP = 25,
        LDAP = 26,
        XML = 27,
  }

  /// <summary>
  /// The only member is -1, so the default value 0 has no name.
  /// </summary>
  public enum BSMEventFilter
  {
        BSM_EV_FLT_DEFAULT = -1,
  }

  public enum CASE_OPERATION_OT
  {
        OR = 1,
        AND = 2,
  }

  public enum CASE_OPERATION_VT
  {
        CONST = 1,
        RANGE = 2,
        VAR = 3,
        FOR_EACH = 4,
        FOR_EACH_CASE = 5,
  }

  /// <summary>
  /// Values 1 to 4 only, so the default 0 has no name. The two CASE_OPERATION enums also start at
  /// 1.
  /// </summary>
  public enum CASE_OT
  {
        PROPERTY_SUBTYPE_CONFIG = 1,
        DETECT_SUBTYPE = 2,
        CASE = 3,
        CASE_OPERATION = 4,
  }

  /// <summary>
  /// Members 0 to 6 are consecutive, but OWN is 255, so a bound such as value &lt;= FILTER excludes
  /// OWN.
  /// </summary>
  public enum CFT
  {
        ELEMENTS = 0,
        SUBORDINATE = 1,
        STATUS_POLLS = 2,
        ALL_POLLS = 3,
        ALL_MO = 4,
        ALL_NODES = 5,
        FILTER = 6,
        OWN = 255,
  }

  public enum CF_OP
  {
        BEST = 1,
        WORST = 2,
        AVERAGE = 3,
  }

  /// <summary>
  /// Values span from START_SYSTEM at -100 to GENERIC_SNMP at 303. The START members at -100, -10,
  /// 10 and 100 sit between the other members, and SNMPNODE at 0 is the default.
  /// </summary>
  public enum CL
  {
        START_SYSTEM = -100,
        START_ROOT = -10,
        CMS = -3,
        VERSION = -2,
        BASE = -1,
        SNMPNODE = 0,
        PINGAGENT = 1,
        OTHERNODE = 2,
        NETWORK = 3,
        GROUPING_ELEMENT = 4,
        SUBAGENT = 5,
        DASHBOARD = 6,
        SYSTEM = 7,
        START_PING = 10,
        CUSTOM = 20,
        START_SNMP = 100,
        GENERIC_SNMP = 303,
  }

  /// <summary>
  /// YES is 1 and NO is 2, with CLASS at 0. Treating the value as a boolean, with non-zero as true,
  /// would read NO as true.
  /// </summary>
  public enum CLCUSTOM_REMOVESUBNODES
  {
        CLASS = 0,
        YES = 1,
        NO = 2,
  }

  public enum CLI
  {
        AUTO = 0,
        SSH = 1,
        TELNET = 2,
  }

  public enum CLMACADDR
  {
        NOT_UNIQUE = 0,
        USED_ONCE = 1,
  }

  public enum CLMHT
  {
        NONE = 0,
        HIDE = 1,
        SHOW = 2,
  }

  /// <summary>
  /// REMOVE_NOTHING at 0 is the default, so an unset CLMO removes nothing.
  /// </summary>
  public enum CLMO
  {
        REMOVE_NOTHING = 0,
        REMOVE_NOT_FOUND = 1,
        REMOVE_IF_EMPTY = 2,
        NO_AUTO_DETECTION = 3,
  }

  public enum CLMPM
  {
        NONE = 0,
        LIST = 1,
        RANGE = 2,
        MOPARAMETER = 3,
        MOVARIABLE = 4,
        MOPROPERTY = 5,
        GLOBAL = 6,
        NODESPECIFIC = 7,
        DATETIME = 8,
  }

  public enum CLMT
  {
        COMMAND = 0,
        MACRO = 1,
        FTPCOMMAND = 2,
  }

  public enum CLPV
  {
        NO = 0,
        MIN = 1,
        MAX = 2,
        AVG = 3,
        SUM = 4,
  }

  /// <summary>
  /// UNKNOWN at 0 is the default, and the two RATING members come last at 5 and 6.
  /// </summary>
  public enum CLRT
  {
        UNKNOWN = 0,
        COMPARE = 1,
        RANGE = 2,
        VALUE_EQUAL = 3,
        VALUE_NOT_EQUAL = 4,
        RATING_BEST = 5,
        RATING_WORST = 6,
  }

  public enum CLSU
  {
        SERVICE_CENTER = 0,
        WEB = 1,
        NODEMGR_MENU = 2,
        NODEMGR_PROP_COLUMNS = 3,
        AUTOMAP_LINE = 4,
        AUTOMAP_NODE = 5,
        DEVICE_VIEWER = 6,
  }

  /// <summary>
  /// Laid out like CLCUSTOM_REMOVESUBNODES: the default 0 is AUTO, and NO is 2, not 0.
  /// </summary>
  public enum CLVB
  {
        AUTO = 0,
        YES = 1,
        NO = 2,
  }

  /// <summary>
  /// MAX shares 17 with PRODUCTID, so it equals the highest conversion, and an inclusive loop from
  /// NOCONVERSION to MAX visits all 18 values. A new conversion at 18 falls outside MAX unless MAX
  /// is raised with it. ToString on 17 may give either name.
  /// </summary>
  public enum CM
  {
        NOCONVERSION = 0,
        BITSTRING = 1,
        REVERSEBITSTRING = 2,
        TRBITSTRING = 3,
        REVERSETRBITSTRING = 4,
        LOWERSTRING = 5,
        UPPERSTRING = 6,
        DOUBLEOCTETTOINT = 7,
        OCTETTOSTRING = 8,
        OCTETTOADDRESS = 9,
        INDEXTOSTRING = 10,
        STRINGTOINDEX = 11,
        STRINGTOOCTET = 12,
        ADDRESSTOOCTET = 13,
        REFERENCE = 14,
        COMMALIST = 15,
        SEMICOLONLIST = 16,
        PRODUCTID = 17,
        MAX = 17,
  }

  public enum CNT
  {
        DHCP = 1,
        DNS = 2,
        EXCLUDE = 3,
  }

  public enum CORR
  {
        NONE = 0,
        RULE = 1,
        FUNCTION = 2,
        VALUE = 3,
        OBJECT = 4,
  }

  /// <summary>
  /// Values 1 to 5 and 9 to 14 are used, leaving 0, 6, 7 and 8 unnamed.
  /// </summary>
  public enum COT
  {
        A = 1,
        B = 2,
        TRUE = 3,
        FALSE = 4,
        ELEMENT = 5,
        TEMPLATE = 9,
        POLL = 10,
        MO = 11,
        NODE = 12,
        MO_FILTER = 13,
        NODE_FILTER = 14,
  }

  public enum CPT
  {
        READ = 1,
        WRITE = 2,
  }

  /// <summary>
  /// CR_OP matches CT value for value: EQUAL and EQ are 1, NOTEQUAL and NEQ 2, LESS and LS 3,
  /// LESSEQUAL and LE 4, GREATER and GT 5, GREATEREQUAL and GE 6. A cast between the two keeps
  /// these six. CT values 0 and 7 to 12 have no CR_OP counterpart.
  /// </summary>
  public enum CR_OP
  {
        EQUAL = 1,
        NOTEQUAL = 2,
        LESS = 3,
        LESSEQUAL = 4,
        GREATER = 5,
        GREATEREQUAL = 6,
  }

  /// <summary>
  /// NONE at 0 is the default. FORCE_INT at -1 matches the member of the same name in AT.
  /// </summary>
  public enum CT
  {
        NONE = 0,
        EQ = 1,
        NEQ = 2,
        LS = 3,
        LE = 4,
        GT = 5,
        GE = 6,
        RG = 7,
        LK = 8,
        MCS = 9,
        MTCH = 10,
        RMTCH = 11,
        CONT = 12,
        FORCE_INT = -1,
  }

  public enum CVT
  {
        DECLARATION = 0,
        STRING = 1,
        OID = 2,
  }

  public enum CheckType
  {
        CT_NONE = 0,
        CT_PING = 1,
        CT_PROTOCOLS = 2,
  }

  /// <summary>
  /// DBMF_STOP_WEB (1) and DBMF_IGNORE_SQL (2) are distinct bits, so both can be set at once as 3.
  /// No member names 3, and the enum has no Flags attribute.
  /// </summary>
  public enum DBMaintenanceFlag
  {
        DBMF_NONE = 0,
        DBMF_STOP_WEB = 1,
        DBMF_IGNORE_SQL = 2,
  }

  public enum DBS_Function
  {
        NONE = 0,
        VERIFY = 1,
        TEST = 2,
  }

  /// <summary>
  /// DEFAULT is 0, so an unset DBType reads as DEFAULT rather than a specific engine.
  /// </summary>
  public enum DBType
  {
        DEFAULT = 0,
        MSSQL = 1,
        MSJET = 2,
        SQLITE = 3,
  }

  public enum DCT
  {
        DISCOVERY = 1,
        USER = 2,
  }

  public enum DEG
  {
        NODE = 1,
        ADDRESS = 2,
        SUBTYPE = 3,
        EXTENDED = 4,
        INVENTORY = 5,
        TOPOLOGY = 6,
        UNKNOWN = 7,
  }

  /// <summary>
  /// Members mostly group into blocks of hundreds; for example, MACADDRESSES 500 is followed by
  /// ADDED, REMOVED and CHANGED at 501 to 503. The pattern is uneven: the ATM members start at 551
  /// with no base, VIRTUALADDRESSADDED is 41, and INVENTORY runs on to 1207. So dividing by 100
  /// does not reliably give a group: 551 / 100 is 5, the same as MACADDRESSES.
  /// </summary>
  public enum DET
  {
        NODISCOVERY = 1,
        NOTOPOLOGY = 2,
        EXCLUDEDNET = 3,
        VIRTUALADDRESS = 4,
        SPECIALADDRESS = 5,
        ADDRESSOFOTHERSITE = 6,
        VIRTUALADDRESSADDED = 41,
        PING = 100,
        NEWNODE = 101,
        CLASS = 200,
        SNMPVERSION = 201,
        SNMPVERSIONCHANGED = 202,
        IPADDRESSES = 300,
        IPADDRESSADDED = 301,
        IPADDRESSREMOVED = 302,
        NETMASKCHANGED = 303,
        HOSTNAMES = 400,
        HOSTNAMEADDED = 401,
        HOSTNAMEREMOVED = 402,
        HOSTNAMECHANGED = 403,
        MACADDRESSES = 500,
        MACADDRESSADDED = 501,
        MACADDRESSREMOVED = 502,
        MACADDRESSCHANGED = 503,
        ATMADDRESSADDED = 551,
        ATMADDRESSREMOVED = 552,
        ATMADDRESSCHANGED = 553,
        ARP = 600,
        NAMECHANGED = 650,
        NODEMERGED = 651,
        DUPLICATENODE = 652,
        DUPLICATEADDRESS = 653,
        TCPPORT = 700,
        TCPPORTADDED = 701,
        TCPPORTREMOVED = 702,
        TCPPORTCHANGED = 703,
        HTTP = 800,
        HTTPADDED = 801,
        HTTPREMOVED = 802,
        HTTPCHANGED = 803,
        SUBTYPE = 900,
        SUBTYPEADDED = 901,
        SUBTYPEREMOVED = 902,
        SUBTYPECHANGED = 903,
        SUBTYPEADDEDTOADDRESS = 904,
        SUBTYPEREMOVEDFROMADDRESS = 905,
        SETUUID = 1000,
        GROUPS = 1100,
        GROUPADDED = 1101,
        GROUPREMOVED = 1102,
        GROUPCHANGED = 1103,
        INVENTORY = 1200,
        INVENTORYADDED = 1201,
        INVENTORYREMOVED = 1202,
        INVENTORYCHANGED = 1203,
        MACROCONFIGURATIONADDED = 1204,
        MACROCONFIGURATIONERROR = 1205,
        MACROCONFIGURATIONCHECKED = 1206,
        MACROCONFIGURATIONDIFFERENT = 1207,
        SAVENODES = 1300,
        RESETTOPOLOGY = 1400,
        RELATIONS = 1500,
        SUBTYPERELATIONADDED = 1510,
        SUBTYPERELATIONREMOVED = 1511,
        INTERNALRELATION = 1600,
        EXTERNALRELATION = 1700,
        TREENODEADDED = 1701,
        SORTRELATION = 1800,
        SAVETOPOLOGY = 1900,
        CREATETREES = 2000,
        SAVETREES = 2100,
        CCMREQUESTERROR = 2200,
        ROUTING = 2300,
        ROUTEADDED = 2301,
        ROUTEREMOVED = 2302,
        ROUTECHANGED = 2303,
        MPLSDATA = 2400,
        MPLSDATAADDED = 2401,
        MPLSDATAREMOVED = 2402,
        MPLSDATACHANGED = 2403,
        /// <summary>
        /// From here to 2410 the values continue the 2400 block numerically, though the names do
        /// not share the MPLSDATA prefix.
        /// </summary>
        NEWSYSTEM = 2404,
        SYSTEMREMOVED = 2405,
        ELEMENTADDED = 2406,
        ELEMENTREMOVED = 2407,
        SUBAGENTADDED = 2408,
        SUBAGENTREMOVED = 2409,
        ELEMENTMISSING = 2410,
  }

  /// <summary>
  /// Members 1 to 32 are single bits. ATTACH_TABLE is 3, the OR of TAKEOVER_TABLE (1) and
  /// LEAVE_TABLE (2), so (value &amp; TAKEOVER_TABLE) != 0 is also true for ATTACH_TABLE. Without a
  /// Flags attribute, ToString shows other combinations as a bare number.
  /// </summary>
  public enum DOT
  {
        NONE = 0,
        TAKEOVER_TABLE = 1,
        LEAVE_TABLE = 2,
        TEMP_TABLE = 4,
        NO_VERIFY = 8,
        NEG_IDENTITY_INSERT = 16,
        OBJECT_BUFFER = 32,
        /// <summary>
        /// ATTACH_TABLE is declared last, but numerically it is 3, between LEAVE_TABLE and
        /// TEMP_TABLE.
        /// </summary>
        ATTACH_TABLE = 3,
  }

  /// <summary>
  /// Values come in groups: 1 to 6; 101 to 107 with sort settings at 120 and 121; 201 to 203 with
  /// sort settings at 220 and 221; single values at 300 and 400; then 500 to 502. None is 0.
  /// </summary>
  public enum DPT
  {
        CONTROLLEFT = 1,
        CONTROLTOP = 2,
        CONTROLWIDTH = 3,
        CONTROLHEIGHT = 4,
        PAGECONTROLWIDTH = 5,
        ACTIVEPAGEINDEX = 6,
        SCANDESCRWIDTH = 101,
        SCANSTATUSWIDTH = 102,
        SCANCREATORWIDTH = 103,
        SCANSTARTWIDTH = 104,
        SCANENDWIDTH = 105,
        SCANNODESLEFTWIDTH = 106,
        SCANOPENREQWIDTH = 107,
        SCANSORTCOL = 120,
        SCANSORTASC = 121,
        PROFAUTOMATICWIDTH = 201,
        PROFDESCRWIDTH = 202,
        PROFCREATORWIDTH = 203,
        PROFSORTCOL = 220,
        PROFSORTASC = 221,
        LASTRELATIONNODE = 300,
        LASTDETAILNODE = 400,
        MAXSCANS = 500,
        MAXTOPTREES = 501,
        IGNOREBROWSEFORTOPOLOGY = 502,
  }

  /// <summary>
  /// Numeric order does not follow length. HOUR to YEAR run 1 to 7, and the shorter spans from
  /// MINUTE to SECOND follow at 8 to 12, so SECOND (12) compares greater than YEAR (7).
  /// </summary>
  public enum DURATION
  {
        DEFAULT = 0,
        HOUR = 1,
        DAY = 2,
        WEEK = 3,
        MONTH = 4,
        QUARTER = 5,
        HALFYEAR = 6,
        YEAR = 7,
        MINUTE = 8,
        DURATION_5MINUTES = 9,
        QUARTERHOUR = 10,
        HALFHOUR = 11,
        SECOND = 12,
  }

  public enum DatabaseServerTasks
  {
        BACKUP = 1,
        COMPACT = 2,
  }

  /// <summary>
  /// Both members are negative and not adjacent (-2 and -5), and no member is 0.
  /// </summary>
  public enum DefSchedule
  {
        MINUTE = -2,
        DAY = -5,
  }

  /// <summary>
  /// DefTask members run from -1 to -4 with no 0. This range overlaps DefSchedule at -2, so an int
  /// alone does not tell which enum it came from.
  /// </summary>
  public enum DefTask
  {
        ASMONITOR = -1,
        ASBACKUP = -2,
        DBBACKUP = -3,
        DBCOMPACT = -4,
  }

  public enum EAMAuthenticationType
  {
        AAT_SSO = 0,
        AAT_IDM = 1,
        AAT_WINDOWS = 2,
  }

  /// <summary>
  /// EAEB_OK is the only zero member, so a default value reads as EAEB_OK. The other members run
  /// without gaps from 1 to 16.
  /// </summary>
  public enum EAdapterErrorBase
  {
        EAEB_OK = 0,
        EAEB_FAIL = 1,
        EAEB_MISSING_INPUT = 2,
        EAEB_INVALID_INPUT = 3,
        EAEB_NOT_CONNECTED = 4,
        EAEB_REMOTE_ERROR = 5,
        EAEB_NOT_SUPPORTED = 6,
        EAEB_NO_PERMISSION = 7,
        EAEB_SKIPPED_OP = 8,
        EAEB_PROCESSING_ERROR = 9,
        EAEB_UNHANDLED_EXCEPTION = 10,
        EAEB_ADAPTER_DISABLED = 11,
        EAEB_ADAPTER_LOAD_FAILURE = 12,
        EAEB_ADAPTER_LOADING = 13,
        EAEB_ADAPTER_UNKNOWN = 14,
        EAEB_ADAPTER_INITIALIZING = 15,
        EAEB_REF_NOT_FOUND = 16,
  }
}
