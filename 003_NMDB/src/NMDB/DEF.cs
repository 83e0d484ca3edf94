/*
 * Holds the shared vocabulary of the NMDB namespace as compile-time constants on one class, with
 * no methods and no state that changes. The strings cover database aliases, shared-buffer table
 * aliases, connector failure hints and error texts, category and unit labels, and display names
 * for scan steps, relation kinds, event groups and priorities. The integers are identifier codes:
 * SNMP syntax IDs, availability values, scan step IDs, relation IDs and property IDs, many paired
 * one-to-one with a description string on the next line. The numeric families reuse the same small
 * numbers, for example 1 is ATID_DETECTNEW, REL_DEVICEVLAN and PROP_NAME at once, so a value only
 * has meaning inside its own family.
 */
using System;

namespace NMDB
{
  /// <summary>
  /// Every member is a public const, so the compiler copies each value into any assembly that
  /// references it; after changing a value here, each dependent assembly must be rebuilt or it
  /// keeps the old literal. The class declares no constructor, so the compiler supplies a public
  /// parameterless one, but an instance carries no data because consts belong to the type, not to
  /// objects.
  /// </summary>
  public class DEF
  {
    /// <summary>
    /// Holds 620, the same number as the attribute version constant declared under the
    /// configuration interface comment further down; the two are independent constants, so changing
    /// one leaves the other as it is.
    /// </summary>
    public const int CINEMA_SERVER_INTERFACE_VER = 620;

    /// <summary>
    /// The alias is the string value, written in mixed case such as "Mib" and "ArchiveDay", not the
    /// constant name.
    /// </summary>
    public const string ALIAS_SYSTEM_DB = "System";
    public const string ALIAS_ERM_DB = "ERM";
    public const string ALIAS_HISTORY_DB = "History";
    public const string ALIAS_MIB_DB = "Mib";
    /// <summary>
    /// The archive aliases all begin with "Archive": the plain one plus Day, Week, Month and Year
    /// variants, so a prefix test on "Archive" matches all five.
    /// </summary>
    public const string ALIAS_ARCHIVE_DB = "Archive";
    public const string ALIAS_ARCHIVEDAY_DB = "ArchiveDay";
    public const string ALIAS_ARCHIVEWEEK_DB = "ArchiveWeek";
    public const string ALIAS_ARCHIVEMONTH_DB = "ArchiveMonth";
    public const string ALIAS_ARCHIVEYEAR_DB = "ArchiveYear";

    /// <summary>
    /// Display names for the two systems of a redundant pair; the backup constant carries the text
    /// "Redundancy System", so searching the text for the word backup finds nothing.
    /// </summary>
    public const string MR_NAME_ACTIVE = "Active System";
    public const string MR_NAME_BACKUP = "Redundancy System";

    // class table alias names for generic configuration
    public const string SB_CLASS = "SharedBufferServerClass";
    /// <summary>
    /// Every alias in this generic-configuration group begins with "SharedBufferServerCl";
    /// SB_CLASSTREE further down ("SharedBufferServerClassTree") starts the same way, so a prefix
    /// test on that stem does not isolate this group.
    /// </summary>
    public const string SB_CLASS_CASE = "SharedBufferServerClCase";
    public const string SB_CLASS_SUBTYPE_CONFIG_PARAM = "SharedBufferServerClSubtypeConfigParam";
    /// <summary>
    /// SB_CLASS_RELATION's value is a prefix of both SB_CLASS_RELATION_CONFIG_PARAM and
    /// SB_CLASS_RELATION_TYPE, so only whole-string equality picks out the plain relation alias.
    /// </summary>
    public const string SB_CLASS_RELATION_CONFIG_PARAM = "SharedBufferServerClRelationConfigParam";
    public const string SB_CLASS_PARAMNAME = "SharedBufferServerClParamName";
    /// <summary>
    /// Suffixes here do not mirror the constant names: SB_CLASS_SUBTYPE ends in "ClManagedObject",
    /// SB_CLASS_SUBTYPE_SUBTYPE in "ClDualMO" and SB_CLASS_DETECT_SUBTYPE in "ClDts", so trace a
    /// table by its string value, not by the name.
    /// </summary>
    public const string SB_CLASS_SUBTYPE = "SharedBufferServerClManagedObject";
    public const string SB_CLASS_SUBTYPE_SUBTYPE = "SharedBufferServerClDualMO";
    public const string SB_CLASS_DETECT_SUBTYPE = "SharedBufferServerClDts";
    public const string SB_CLASS_RELATION = "SharedBufferServerClRelation";
    public const string SB_CLASS_RELATION_TYPE = "SharedBufferServerClRelationType";
    public const string SB_CLASS_PROPERTY = "SharedBufferServerClProperty";
    public const string SB_CLASS_MAPPING_VALUE = "SharedBufferServerClMappingValue";
    public const string SB_CLASS_SEQUENCE = "SharedBufferServerClSequence";
    /// <summary>
    /// SB_CLASS_MACRO's value is also the start of SB_CLASS_MACRO_SUBTYPE_CONFIG further down.
    /// </summary>
    public const string SB_CLASS_MACRO = "SharedBufferServerClMacro";
    public const string SB_CLASS_GLOBAL = "SharedBufferServerClGlobal";
    /// <summary>
    /// This value is SB_CLASS_GLOBAL's value with "Values" appended, so a starts-with check for the
    /// global alias also matches this one.
    /// </summary>
    public const string SB_CLASS_GLOBAL_VALUES = "SharedBufferServerClGlobalValues";
    public const string SB_CLASS_DATASET = "SharedBufferServerClDataset";
    public const string SB_CLASS_PROVISIONING = "SharedBufferServerClProvisioning";
    public const string SB_CLASS_MACRO_SUBTYPE_CONFIG = "SharedBufferServerClMacroSubtypeConfig";

    // class table alias names for ITSA
    public const string SB_USER = "SharedBufferServerUser";
    /// <summary>
    /// SB_USER just above is "SharedBufferServerUser", and SB_ERMUSERDATA below is
    /// "SharedBufferServerUserData" without the "Erm" its name suggests, so the first is a prefix
    /// of the second and only an exact match tells them apart.
    /// </summary>
    public const string SB_ERMGROUP = "SharedBufferServerErmGroup";
    public const string SB_ERMUSERDATA = "SharedBufferServerUserData";
    public const string SB_ERMPRODUCT = "SharedBufferServerErmProduct";
    public const string SB_ERMCOMPANY = "SharedBufferServerErmCompany";
    /// <summary>
    /// The strings keep their exact casing, for example "ErmCustomergroup" with a lower-case g next
    /// to "ErmGroup", so referencing the constant avoids retyping a value with different case.
    /// </summary>
    public const string SB_ERMCUSTOMERGROUP = "SharedBufferServerErmCustomergroup";
    public const string SB_ERMUSERPAR = "SharedBufferServerErmUserpar";
    public const string SB_ERMCONTACTGROUP = "SharedBufferServerErmContactgroup";
    public const string SB_ERMPRIVILEGE = "SharedBufferServerErmPrivilege";
    public const string SB_ERMSELECT = "SharedBufferServerErmSelect";
    public const string SB_ERMTEXT = "SharedBufferServerErmText";
    public const string SB_ERMTDESCRIPTION = "SharedBufferServerErmTDescription";
    /// <summary>
    /// SB_INVLICENSES carries "SharedBufferServerLicense", singular and without the Inv part of its
    /// name.
    /// </summary>
    public const string SB_INVLICENSES = "SharedBufferServerLicense";
    /// <summary>
    /// SB_EVENT's value is a prefix of the event log, priority, alarm and filter aliases around it,
    /// so only whole-string equality lands on the plain event alias.
    /// </summary>
    public const string SB_EVENT = "SharedBufferServerEvent";
    public const string SB_EVENT_LOG = "SharedBufferServerEventLog";
    public const string SB_EXTENTITY = "SharedBufferServerExtentity";
    public const string SB_EVENT_PRIORITY = "SharedBufferServerEventPriority";
    public const string SB_EVENT_ALARM = "SharedBufferServerEventAlarm";
    /// <summary>
    /// SB_FILTER holds the "FltFilter" stem while SB_EVENTFILTER holds "EventFilter"; the two are
    /// different aliases despite their similar names.
    /// </summary>
    public const string SB_FILTER = "SharedBufferServerFltFilter";
    public const string SB_EVENTFILTER = "SharedBufferServerEventFilter";
    public const string SB_SMARTPHONE = "SharedBufferServerSmartphone";

    /// <summary>
    /// SB_GROUP's value is the start of SB_GROUPTREE and SB_GROUPADDRESS as well.
    /// </summary>
    public const string SB_GROUP = "SharedBufferServerGroup";
    /// <summary>
    /// Seven typed global-property aliases, one per value kind named by the constant; the suffix is
    /// an abbreviation (Int, Str, Bin, Dbl, Bool, Date, UUID), not the word used in the constant
    /// name.
    /// </summary>
    public const string SB_INTPROPERTIES = "SharedBufferServerGlobalInt";
    public const string SB_STRINGPROPERTIES = "SharedBufferServerGlobalStr";
    public const string SB_BINPROPERTIES = "SharedBufferServerGlobalBin";
    public const string SB_DOUBLEPROPERTIES = "SharedBufferServerGlobalDbl";
    public const string SB_BOOLPROPERTIES = "SharedBufferServerGlobalBool";
    public const string SB_DATETIMEPROPERTIES = "SharedBufferServerGlobalDate";
    public const string SB_UUIDPROPERTIES = "SharedBufferServerGlobalUUID";
    /// <summary>
    /// SB_MAP is a prefix of SB_MAPHIERARCHY and SB_MAPMAPIMAGE, whose string contains "Map" twice
    /// in a row.
    /// </summary>
    public const string SB_MAP = "SharedBufferServerMap";
    public const string SB_MAPHIERARCHY = "SharedBufferServerMapHierarchy";
    public const string SB_MAPMAPIMAGE = "SharedBufferServerMapMapImage";
    /// <summary>
    /// SB_NODE's value also begins SB_NODE_TEMPLATE's value further down.
    /// </summary>
    public const string SB_NODE = "SharedBufferServerNode";
    /// <summary>
    /// The three group-assignment aliases share the "NMGroup" stem and differ only in the last
    /// word, Node, Poll and Subtype; the constant names do not contain that stem.
    /// </summary>
    public const string SB_NODEGROUPNODE = "SharedBufferServerNMGroupNode";
    public const string SB_POLL_GROUP_ASSIGNMENT = "SharedBufferServerNMGroupPoll";
    public const string SB_MO_GROUP_ASSIGNMENT = "SharedBufferServerNMGroupSubtype";
    /// <summary>
    /// SB_ADDRESS is the stem of the four SB_ADDRESS_* aliases below, including
    /// "SharedBufferServerAddressAddress" with the word doubled.
    /// </summary>
    public const string SB_ADDRESS = "SharedBufferServerAddress";
    /// <summary>
    /// SB_SUBTYPE is a prefix of SB_SUBTYPE_PROP, while SB_DUAL_SUBTYPE_PROP inserts "Dual" first
    /// and so does not share that prefix.
    /// </summary>
    public const string SB_SUBTYPE = "SharedBufferServerSubtype";
    public const string SB_SUBTYPE_PROP = "SharedBufferServerSubtypeProp";
    public const string SB_DUAL_SUBTYPE_PROP = "SharedBufferServerDualSubtypeProp";
    /// <summary>
    /// SB_POLL is a prefix of SB_POLLGROUPTREE and SB_POLL_TEMPLATE.
    /// </summary>
    public const string SB_POLL = "SharedBufferServerPoll";
    public const string SB_CLASSTREE = "SharedBufferServerClassTree";
    public const string SB_NETWORK = "SharedBufferServerNetwork";
    public const string SB_ROUTER = "SharedBufferServerRouter";
    public const string SB_VENDOR = "SharedBufferServerVendor";
    public const string SB_DOMAIN = "SharedBufferServerDomain";
    /// <summary>
    /// Three tree aliases whose values end in "GroupTree", "PollGroupTree" and "MOGroupTree"; only
    /// the first also starts with SB_GROUP's value.
    /// </summary>
    public const string SB_GROUPTREE = "SharedBufferServerGroupTree";
    public const string SB_POLLGROUPTREE = "SharedBufferServerPollGroupTree";
    public const string SB_MOGROUPTREE = "SharedBufferServerMOGroupTree";
    public const string SB_AUTHENTICATION = "SharedBufferServerAuthentication";
    public const string SB_MIBACCESS = "SharedBufferServerMibAccess";
    public const string SB_DBSYSTEM = "SharedBufferServerDBSystem";
    public const string SB_THRESHOLD = "SharedBufferServerThreshold";
    /// <summary>
    /// The template alias abbreviates to "CorrTemplate", so it does not start with SB_CORRELATION's
    /// value and the two cannot be grouped by prefix.
    /// </summary>
    public const string SB_CORRELATION = "SharedBufferServerCorrelation";
    public const string SB_CORRELATION_TEMPLATE = "SharedBufferServerCorrTemplate";

    /// <summary>
    /// The four address sub-aliases all start with SB_ADDRESS's value, so a prefix test on it
    /// matches five aliases including the base one.
    /// </summary>
    public const string SB_ADDRESS_NET = "SharedBufferServerAddressNet";
    public const string SB_ADDRESS_ADDRESS = "SharedBufferServerAddressAddress";
    public const string SB_ADDRESS_RESERVATION = "SharedBufferServerAddressReservation";
    public const string SB_ADDRESS_NATTING = "SharedBufferServerAddressNatting";

    public const string SB_GE_ELEMENTS = "SharedBufferServerGEElements";

    /// <summary>
    /// The config, log, node, script and task entries of this group start with
    /// "SharedBufferServerProvisioning", while the three templates between them use Node, MO and
    /// Poll stems; SB_CLASS_PROVISIONING above uses the "Cl" stem instead.
    /// </summary>
    public const string SB_PROVISIONING_CONFIG = "SharedBufferServerProvisioningConfig";
    public const string SB_NODE_TEMPLATE = "SharedBufferServerNodeTemplate";
    public const string SB_MO_TEMPLATE = "SharedBufferServerMOTemplate";
    public const string SB_POLL_TEMPLATE = "SharedBufferServerPollTemplate";
    public const string SB_PROVISIONING_LOG = "SharedBufferServerProvisioningLog";
    public const string SB_PROVISIONING_NODE = "SharedBufferServerProvisioningNode";
    public const string SB_PROVISIONING_SCRIPT = "SharedBufferServerProvisioningScript";
    /// <summary>
    /// SB_PROVISIONING_TASK is a prefix of the task item alias, which is itself a prefix of the
    /// task item object alias, giving a chain of three nested values.
    /// </summary>
    public const string SB_PROVISIONING_TASK = "SharedBufferServerProvisioningTask";
    public const string SB_PROVISIONING_TASKITEM = "SharedBufferServerProvisioningTaskitem";
    public const string SB_PROVISIONING_TASKITEM_OBJECT = "SharedBufferServerProvisioningTaskitemObject";

    public const string SB_STATEHISTORY = "SharedBufferServerStateHistory";
    public const string SB_GROUPADDRESS = "SharedBufferServerGroupAddress";

    /// <summary>
    /// The value ends in "MOProp", distinct from SB_SUBTYPE_PROP's "SubtypeProp" and from
    /// SB_DUAL_SUBTYPE_PROP, so the three name different aliases.
    /// </summary>
    public const string SB_STATUS_MOPROP = "SharedBufferServerMOProp"; // managed object properties (used for status check)

    public const string SB_SUBAGENT = "SharedBufferServerSubagent";
    public const string SB_PROFILE = "SharedBufferServerProfile";

    // table alias names for network scan
    public const string SB_TOPTREENODE = "SharedBufferServerTopTreeNode";
    /// <summary>
    /// Network-scan aliases share the "SharedBufferServerTop" stem; SB_TOPTREE is a prefix of
    /// SB_TOPTREENODE and SB_TOPSCAN of SB_TOPSCANEVENT, while SB_TOPADDRESSRELATION does not start
    /// with SB_TOPRELATION's value.
    /// </summary>
    public const string SB_TOPTREE = "SharedBufferServerTopTree";
    public const string SB_TOPSCAN = "SharedBufferServerTopScan";
    public const string SB_TOPRELATION = "SharedBufferServerTopRelation";
    public const string SB_TOPADDRESSRELATION = "SharedBufferServerTopAddressRelation";
    public const string SB_TOPSCANEVENT = "SharedBufferServerTopScanEvent";

    /// <summary>
    /// The scheduling aliases put "SC" after the shared prefix; SB_SCHEDULE's constant name leaves
    /// it out but its value keeps it.
    /// </summary>
    public const string SB_SCHEDULE = "SharedBufferServerSCSchedule";
    public const string SB_SCTASK = "SharedBufferServerSCTask";
    public const string SB_SCAPPLICATION = "SharedBufferServerSCApplication";

    // application messages

    public const string MODULE_LOAD_FAIL_SZ_NONE = "The connector assembly could not be loaded. No specific installation requirement hints are provided. Please contact support.";
    /// <summary>
    /// The "x??" inside the executable name is literal text of the message, not a format
    /// placeholder, so formatting calls leave it as written.
    /// </summary>
    public const string MODULE_LOAD_FAIL_SZ_AT_JMX = "Please verify that you have properly installed Java Runtime and added the server or client directory to the system PATH environment variable. Moreover check if you need to use the 64-bit or 32-bit Java installation and rename the corresponding JVMBridge_x??.exe to JVMBridge.exe in the BCS service directory.";
    /// <summary>
    /// These hints are full sentences ending in a period, and the MS_SQL and ORACLE texts differ
    /// only in the client tools they ask the user to check; MODULE_LOAD_FAIL_SZ_NONE above is the
    /// general text with no hint.
    /// </summary>
    public const string MODULE_LOAD_FAIL_SZ_AT_MS_SQL = "Please verify that you have properly installed SQL Server (2008) Client Connectivity Tools [SQLClient].";
    public const string MODULE_LOAD_FAIL_SZ_AT_ORACLE = "Please verify that you have properly installed Oracle Client Connectivity Tools.";
    /// <summary>
    /// Same text as MODULE_LOAD_FAIL_SZ_AT_JMX word for word, but a separate constant for the
    /// initialisation stage, so editing one leaves the other unchanged.
    /// </summary>
    public const string MODULE_INIT_FAIL_SZ_AT_JMX = "Please verify that you have properly installed Java Runtime and added the server or client directory to the system PATH environment variable. Moreover check if you need to use the 64-bit or 32-bit Java installation and rename the corresponding JVMBridge_x??.exe to JVMBridge.exe in the BCS service directory.";

    /// <summary>
    /// Four adapter object status labels in lower case; the constant suffix and the text differ
    /// (UNDEF reads "inaccessible", NOTMON reads "not monitored"), so look them up by constant
    /// rather than by text.
    /// </summary>
    public const string ADAPTEROBJECTSTATUS_SZ_UNDEF = "inaccessible";
    public const string ADAPTEROBJECTSTATUS_SZ_OK = "ok";
    public const string ADAPTEROBJECTSTATUS_SZ_DOWN = "not runnning";
    public const string ADAPTEROBJECTSTATUS_SZ_NOTMON = "not monitored";

    /// <summary>
    /// Seventeen error texts. The first ten are lower-case phrases with no closing period, the
    /// unhandled-exception text starts with a capital and has no period, and the last six are
    /// sentences ending in a period.
    /// </summary>
    public const string EADAPTERERRORBASE_SZ_SUCCESS = "success";
    public const string EADAPTERERRORBASE_SZ_FAILURE = "failure";
    public const string EADAPTERERRORBASE_SZ_MISSING_INPUT = "missing or insufficient input data";
    public const string EADAPTERERRORBASE_SZ_INVALID_INPUT = "invalid input data";
    public const string EADAPTERERRORBASE_SZ_NOT_CONNECTED = "unable to query data as system is not connected";
    public const string EADAPTERERRORBASE_SZ_REMOTE_ERROR = "remote system delivered an error";
    public const string EADAPTERERRORBASE_SZ_NOT_SUPPORTED = "method invocation or parameter not supported";
    public const string EADAPTERERRORBASE_SZ_NO_PERMISSION = "permission is missing for a requested method invocation";
    public const string EADAPTERERRORBASE_SZ_SKIPPED_OP = "skipped operation of (part of) the request";
    public const string EADAPTERERRORBASE_SZ_PROCESSING_ERROR = "internal processing error occurred or unexpected exception encountered";
    public const string EADAPTERERRORBASE_SZ_UNHANDLED_EXCEPTION = "BSM Server encountered an unhandled exception; see BSM logs for details";
    /// <summary>
    /// The five connector texts all open with "The requested connector is", so only the wording
    /// after that shared opening tells them apart.
    /// </summary>
    public const string EADAPTERERRORBASE_SZ_ADAPTER_DISABLED = "The requested connector is disabled.";
    public const string EADAPTERERRORBASE_SZ_ADAPTER_LOAD_FAILURE = "The requested connector is unaccessible.";
    public const string EADAPTERERRORBASE_SZ_ADAPTER_LOADING = "The requested connector is in load process.";
    public const string EADAPTERERRORBASE_SZ_ADAPTER_UNKNOWN = "The requested connector is not known to the system.";
    public const string EADAPTERERRORBASE_SZ_ADAPTER_INITIALIZING = "The requested connector is currently initializing.";
    /// <summary>
    /// The only sentence-style entry that speaks of a reference rather than a connector.
    /// </summary>
    public const string EADAPTERERRORBASE_SZ_REF_NOT_FOUND = "The requested reference was not found.";

    /// <summary>
    /// Six category labels, each a single capitalised word.
    /// </summary>
    public const string MTSZ_CONFIG = "Config";
    public const string MTSZ_PERFORMANCE = "Performance";
    public const string MTSZ_FAULT = "Fault";
    public const string MTSZ_ACCOUNTING = "Accounting";
    public const string MTSZ_SECURITY = "Security";
    public const string MTSZ_INFORMATION = "Information";


    /// <summary>
    /// Syntax IDs come in ID/SZ pairs, one display string per ID; no other syntax ID here is 0, so
    /// 0 never collides with a real type.
    /// </summary>
    public const int SNMP_SYNTAX_ID_UNKNOWN = 0;
    public const string SNMP_SYNTAX_SZ_UNKNOWN = "unknown";
    /// <summary>
    /// The small IDs 2, 3, 4, 5 and 6 match the ASN.1 universal tags SNMP uses for INTEGER, BIT
    /// STRING, OCTET STRING, NULL and OBJECT IDENTIFIER.
    /// </summary>
    public const int SNMP_SYNTAX_ID_INT32 = 2;
    public const string SNMP_SYNTAX_SZ_INT32 = "integer32 (signed)";
    /// <summary>
    /// The hex IDs 0x40 to 0x47 match the SNMP application tags, for example 0x40 for IpAddress,
    /// 0x41 for Counter32 and 0x47 for the unsigned integer, though they are declared out of
    /// numeric order here.
    /// </summary>
    public const int SNMP_SYNTAX_ID_UINT32 = 0x47;
    public const string SNMP_SYNTAX_SZ_UINT32 = "integer32 (unsigned)";
    public const int SNMP_SYNTAX_ID_CNTR32 = 0x41;
    public const string SNMP_SYNTAX_SZ_CNTR32 = "counter32";
    public const int SNMP_SYNTAX_ID_GAUGE32 = 0x42;
    public const string SNMP_SYNTAX_SZ_GAUGE32 = "gauge32";
    public const int SNMP_SYNTAX_ID_TIMETICKS = 0x43;
    public const string SNMP_SYNTAX_SZ_TIMETICKS = "timetick";
    /// <summary>
    /// Written in decimal, 70 equals 0x46, the one slot between NSAPADDR at 0x45 and UINT32 at
    /// 0x47, matching the SNMP Counter64 tag.
    /// </summary>
    public const int SNMP_SYNTAX_ID_CNTR64 = 70;
    public const string SNMP_SYNTAX_SZ_CNTR64 = "counter64";
    /// <summary>
    /// 7, 8 and 9 continue past OID at 6 and stay below the 0x40 block, giving STRING, MAPPING and
    /// UNICODE_STRING codes separate from OCTETS at 4.
    /// </summary>
    public const int SNMP_SYNTAX_ID_STRING = 7;
    public const string SNMP_SYNTAX_SZ_STRING = "string";
    public const int SNMP_SYNTAX_ID_UNICODE_STRING = 9;
    public const string SNMP_SYNTAX_SZ_UNICODE_STRING = "unicode string";
    public const int SNMP_SYNTAX_ID_OCTETS = 4;
    public const string SNMP_SYNTAX_SZ_OCTETS = "octets";
    public const int SNMP_SYNTAX_ID_BITS = 3;
    public const string SNMP_SYNTAX_SZ_BITS = "bits";
    public const int SNMP_SYNTAX_ID_OPAQUE = 0x44;
    public const string SNMP_SYNTAX_SZ_OPAQUE = "opaque";
    public const int SNMP_SYNTAX_ID_IPADDR = 0x40;
    public const string SNMP_SYNTAX_SZ_IPADDR = "IP Address";
    public const int SNMP_SYNTAX_ID_NSAPADDR = 0x45;
    public const string SNMP_SYNTAX_SZ_NSAPADDR = "NSAP Address";
    public const int SNMP_SYNTAX_ID_OID = 6;
    public const string SNMP_SYNTAX_SZ_OID = "OID";
    public const int SNMP_SYNTAX_ID_NULL = 5;
    public const string SNMP_SYNTAX_SZ_NULL = "NULL";
    public const int SNMP_SYNTAX_ID_MAPPING = 8;
    public const string SNMP_SYNTAX_SZ_MAPPING = "Mapping";
    /// <summary>
    /// FIRST_EXTERNAL and DOUBLE both hold 100, so a test of id &gt;= FIRST_EXTERNAL is true for
    /// DOUBLE and false for every other syntax ID here, the largest of which is 0x47 = 71.
    /// </summary>
    public const int SNMP_SYNTAX_ID_FIRST_EXTERNAL = 100;
    public const int SNMP_SYNTAX_ID_DOUBLE = 100;
    public const string SNMP_SYNTAX_SZ_DOUBLE = "double";


    /// <summary>
    /// UNIT_SZ_NULL is a single hyphen, not an empty string, so it is never empty.
    /// </summary>
    public const string UNIT_SZ_NULL = "-";
    /// <summary>
    /// The degree sign is a non-ASCII character inside the literal; the file must stay in an
    /// encoding that keeps it, or the compiled string changes.
    /// </summary>
    public const string UNIT_SZ_DEGREE = "°C";
    public const string UNIT_SZ_PERCENT = "%";
    /// <summary>
    /// Multi-scale units are written as lists whose form varies: SPEED separates with " - " and
    /// CAPACITY lists the largest scale first, while FREQUENCY, POWER, MASS, ELECTRICAL_CURRENT and
    /// LENGTH use ", " and list the smallest first.
    /// </summary>
    public const string UNIT_SZ_SPEED = "Gbps - Mbps - Kbps";
    public const string UNIT_SZ_CAPACITY = "TByte, GByte, MByte, KByte";
    public const string UNIT_SZ_TIMESTAMP = "Timestamp";
    public const string UNIT_SZ_PER_SECOND = "/sec";
    public const string UNIT_SZ_TIME = "Time (ms)";
    public const string UNIT_SZ_FREQUENCY = "Hz, KHz, MHz, GHz, THz";
    public const string UNIT_SZ_POWER = "W, KW, MW, GW, TW";
    public const string UNIT_SZ_MASS = "g, kg, t, Mt";
    public const string UNIT_SZ_ELECTRICAL_CURRENT = "A, kA, MA, GA, TA";
    public const string UNIT_SZ_UNITS = "Units";
    public const string UNIT_SZ_LENGTH = "mm, cm, m, km";
    public const string UNIT_SZ_DATE = "Date";

    // poll availability status
    public const int AVAIL_NOT_DEFINED_MAINT = 0;
    /// <summary>
    /// All three availability values are 0, so the value alone does not show which of the three
    /// cases applied. PROP_AVAILMAIN below is 0x7FFFFFFF, which is int.MaxValue (2147483647), the
    /// largest value an int holds; adding 1 to it in an unchecked context wraps to int.MinValue.
    /// </summary>
    public const int AVAIL_NOT_DEFINED_SUB_W = 0;
    public const int AVAIL_NOT_DEFINED_NOT_M = 0;

    // System property (predefined for internal use of system) - value of property PROP_AVAILMAIN, 0x7FFFFFFF for all systems, value of property PROP_ID, 0x7FFFFFFF for all systems
    public const int PROP_AVAILMAIN = 0x7FFFFFFF;

    /// <summary>
    /// The default maximum of 1000 is half the limit of 2000, so the default stays 1000 below the
    /// limit.
    /// </summary>
    public const int DEFAULT_MAXPOLL_TEMPLATE = 1000;
    public const int DEFAULT_LIMIT_POLL_TEMPLATE = 2000;


    // identifier for known topology scan action id's
    public const int ATID_UNKNOWN = -1;                   // unknown scan activity

    /// <summary>
    /// Step IDs run without gaps from 0 to 50, each ID paired with the ATSZ_ text on the next line;
    /// ATID_UNKNOWN above is -1, the only negative scan ID, so it never collides with a real step.
    /// </summary>
    public const int ATID_NOTSTARTED = 0;                 // not yet started
    public const string ATSZ_NOTSTARTED = "Not started";  // not yet started (description)
    public const int ATID_DETECTNEW = 1;                  // use similar node, if exists, otherwise generate new node
    public const string ATSZ_DETECTNEW = "Detect new nodes"; // use similar node, if exists, otherwise generate new node (description)
    public const int ATID_DETECTCLASS = 2;                // detect node type
    public const string ATSZ_DETECTCLASS = "Detect node class"; // detect node type (description)
    public const int ATID_IPADDRESS = 3;                  // get ip address
    public const string ATSZ_IPADDRESS = "Detect IP addresses"; // get ip address (description)
    public const int ATID_HOSTNAME = 4;                   // get host name
    public const string ATSZ_HOSTNAME = "Detect host names";  // get host name (description)
    public const int ATID_MACADDRESS = 5;                 // get mac address
    public const string ATSZ_MACADDRESS = "Detect MAC addresses"; // get mac address (description)
    public const int ATID_ARP = 6;                        // query ip to mac relation
    public const string ATSZ_ARP = "Detect IP to MAC relation"; // query ip to mac relation (description)
    public const int ATID_TCPPORT = 7;                    // query tcp ports
    public const string ATSZ_TCPPORT = "Detect TCP ports"; // query tcp ports (description)
    public const int ATID_HTTP = 8;                       // query http port
    public const string ATSZ_HTTP = "Detect HTTP server"; // query http port (description)
    public const int ATID_SUBTYPE = 9;                    // detect node subtypes
    public const string ATSZ_SUBTYPE = "Scan Managed Objects"; // detect node subtypes (description)
    public const int ATID_SETUUID = 10;                   // detect centralized uuid of node
    public const string ATSZ_SETUUID = "Setting Managed Object UUID"; // detect centralized uuid (description)
    public const int ATID_GROUPS = 11;                    // detect function groups (through form sets, which are stored after each scan - make permanent for first scan)
    public const string ATSZ_GROUPS = "Detect function groups";  // detect function groups (description)
    public const int ATID_INVENTORY = 12;                 // detect inventory data (description)
    public const string ATSZ_INVENTORY = "Scan usual inventory data";// detect inventory data (description)
    public const int ATID_SAVEBASENODES = 13;             // save nodes to BSM-CINEMA DB (description)
    /// <summary>
    /// ATSZ_SAVEBASENODES and ATSZ_SAVEEXTENDEDNODES both read "Saving nodes", so a description
    /// cannot be mapped back to IDs 13 and 25; map by ID instead.
    /// </summary>
    public const string ATSZ_SAVEBASENODES = "Saving nodes"; // save nodes to BSM-CINEMA DB (description)
    public const int ATID_RESETTOPOLOGY = 14;             // reset topology information (description)
    public const string ATSZ_RESETTOPOLOGY = "Reset topology";// reset topology information (description)
    public const int ATID_RELATIONS = 15;                 // scan full topology (description)
    public const string ATSZ_RELATIONS = "Scan topology";    // scan full topology (description)
    public const int ATID_INTERNALRELATION = 16;          // scan internal relations
    public const string ATSZ_INTERNALRELATION = "Scan internal relations"; // scan internal relation (description)
    public const int ATID_EXTERNALRELATION = 17;          // scan external relations
    public const string ATSZ_EXTERNALRELATION = "Scan external relations"; // scan external relation (description)
    public const int ATID_SORTRELATION = 18;              // sorting relations
    public const string ATSZ_SORTRELATION = "Sorting relations"; // sorting relations (description)
    public const int ATID_SAVETOPOLOGY = 19;              // save topology information (description)
    public const string ATSZ_SAVETOPOLOGY = "Saving topology";// save topology information (description)
    public const int ATID_CREATETREES = 20;               // create top trees (description)
    public const string ATSZ_CREATETREES = "Create trees"; // create top trees (description)
    public const int ATID_SAVETREES = 21;                 // save trees (description)
    public const string ATSZ_SAVETREES = "Saving trees"; // save trees (description)
    public const int ATID_SAVEINVENTORY = 22;             // save inventory data (description)
    public const string ATSZ_SAVEINVENTORY = "Saving inventory data";// save inventory data (description)
    public const int ATID_SORTACTIVENODES = 23;           // sort active nodes (description)
    public const string ATSZ_SORTACTIVENODES = "Sorting active nodes";// sort active nodes (description)
    public const int ATID_SAPPORT = 24;                   // query SAP ports
    public const string ATSZ_SAPPORT = "Detect SAP ports"; // query SAP ports (description)
    public const int ATID_SAVEEXTENDEDNODES = 25;         // save extended nodes to BSM-CINEMA DB (description)
    public const string ATSZ_SAVEEXTENDEDNODES = "Saving nodes"; // save extended nodes to BSM-CINEMA DB (description)
    public const int ATID_SAVETOPOLOGYNODES = 26;         // save topology nodes to BSM-CINEMA DB (description)
    public const string ATSZ_SAVETOPOLOGYNODES = "Saving topology nodes"; // save topology nodes to BSM-CINEMA DB (description)
    public const int ATID_BASICINVENTORY = 27;            // detect inventory basic data (description)
    public const string ATSZ_BASICINVENTORY = "Scan basic inventory data";// detect inventory basic data (description)
    /// <summary>
    /// IDs 28 to 34 are initializing steps, but 45 and 48 further down are initializing steps too,
    /// so initializing steps do not form one contiguous range.
    /// </summary>
    public const int ATID_INITIALIZINGSCAN = 28;          // initializing scan process (description)
    public const string ATSZ_INITIALIZINGSCAN = "Initializing scan"; // initializing scan process (description)
    public const int ATID_INITIALIZINGBASESCAN = 29;      // initializing base scan process (description)
    public const string ATSZ_INITIALIZINGBASESCAN = "Initializing base information scan"; // initializing base scan process (description)
    public const int ATID_INITIALIZINGEXTENDEDSCAN = 30;  // initializing extended scan process (description)
    public const string ATSZ_INITIALIZINGEXTENDEDSCAN = "Initializing extended information scan"; // initializing extended scan process (description)
    public const int ATID_INITIALIZINGINVENTORYSCAN = 31; // initializing inventory scan process (description)
    public const string ATSZ_INITIALIZINGINVENTORYSCAN = "Initializing inventory scan"; // initializing inventory scan process (description)
    public const int ATID_INITIALIZINGTOPOLOGYSCAN = 32;  // initializing topology scan process (description)
    public const string ATSZ_INITIALIZINGTOPOLOGYSCAN = "Initializing topology scan"; // initializing topology scan process (description)
    public const int ATID_INITIALIZINGTOPOLOGYSORT = 33;  // initializing topology sort process (description)
    public const string ATSZ_INITIALIZINGTOPOLOGYSORT = "Initializing topology sorting"; // initializing topology sort process (description)
    public const int ATID_INITIALIZINGTREESORT = 34;      // initializing tree sort process (description)
    public const string ATSZ_INITIALIZINGTREESORT = "Initializing tree sorting"; // initializing tree sort process (description)
    public const int ATID_NETMASK = 35;                   // detect net mask
    public const string ATSZ_NETMASK = "Detect net mask"; // detect net mask (description)
    public const int ATID_MACROCONFIG = 36;               // query macro config
    public const string ATSZ_MACROCONFIG = "Get configuration macros"; // query macro config (description)
    public const int ATID_MORELATIONS = 37;               // scan managed object relations (description)
    public const string ATSZ_MORELATIONS = "Scan Managed Object Relations"; // scan managed object relations (description)
    public const int ATID_SNMPVERSION = 38;               // detect snmp versions (description)
    public const string ATSZ_SNMPVERSION = "Detect protocols";  // detect snmp versions (description)
    public const int ATID_CALLMANAGER = 39;               // scan cisco call manager (description)
    public const string ATSZ_CALLMANAGER = "Scan Cisco Call Manager instances"; // scan cisco call manager (description)
    public const int ATID_IPV6ADDRESS = 40;               // Detect Ipv6 addresses (description)
    public const string ATSZ_IPV6ADDRESS = "Detect IPv6 addresses";    // detect Ipv6 addresses (description)
    public const int ATID_ROUTING = 41;                   // Detect routing information (description)
    public const string ATSZ_ROUTING = "Detect routing information";// detect routing information (description)
    public const int ATID_MPLSDATA = 42;                  // Detect MPLS data (description)
    public const string ATSZ_MPLSDATA = "Detect MPLS data";   // detect MPLS data (description)
    public const int ATID_RESETINVENTORY = 43;            // reset inventory data (description)
    public const string ATSZ_RESETINVENTORY = "Reset inventory data";// reset inventory data (description)
    public const int ATID_EXTENDEDINVENTORY = 44;         // detect inventory extended data (description)
    public const string ATSZ_EXTENDEDINVENTORY = "Scan extended inventory data";// detect inventory extended data (description)
    /// <summary>
    /// IDs 45 to 49 cover external systems and managed-object relations: 45 initializes, 46 scans
    /// and 47 saves systems, then 48 initializes and 49 saves relations, while the relation scan
    /// itself is 37.
    /// </summary>
    public const int ATID_INITIALIZING_SYSTEMS = 45;      // detect external systems (description)
    public const string ATSZ_INITIALIZING_SYSTEMS = "Initializing systems scan";// detect external systems (description)
    public const int ATID_EXTERNAL_SYSTEMS = 46;          // detect external systems (description)
    public const string ATSZ_EXTERNAL_SYSTEMS = "Scan external systems";// detect external systems (description)
    public const int ATID_SAVE_SYSTEMS = 47;              // save external systems (description)
    public const string ATSZ_SAVE_SYSTEMS = "Save external systems";// save external systems (description)
    public const int ATID_INITIALIZING_MORELATIONS = 48;  // initializing manged object relations (description)
    public const string ATSZ_INITIALIZING_MORELATIONS = "Initializing Managed Object relations scan"; // initializing manged object relations (description)
    public const int ATID_SAVE_MORELATIONS = 49;          // save managed object relations (description)
    public const string ATSZ_SAVE_MORELATIONS = "Save Managed Object relations";// save managed object relations (description)
    public const int ATID_SCAN_SUBAGENTS = 50;            // query subagents (description)
    public const string ATSZ_SCAN_SUBAGENTS = "Scan subagents";// query subagent (description)

    /// <summary>
    /// No scan ID uses 51 to 98; 99 keeps the display-only waiting state just below the end states.
    /// </summary>
    public const int ATID_WAITING = 99;         // waiting to start (used only for display, not assigned to real scan)
    public const string ATSZ_WAITING = "Waiting to start";  // waiting to start (used only for display, not assigned to real scan)
    /// <summary>
    /// The three end states are consecutive, 100 to 102, and lie above every step ID, so done,
    /// cancelled and error can be told from running steps by value alone.
    /// </summary>
    public const int ATID_READY = 100;          // done
    public const string ATSZ_READY = "Done";          // done
    public const int ATID_CANCELLED = 101;      // cancelled scan
    public const string ATSZ_CANCELLED = "Cancelled";   // cancelled scan
    public const int ATID_ERROR = 102;          // cancelled due to error
    public const string ATSZ_ERROR = "Error";         // cancelled due to error
    /// <summary>
    /// 200 and 201 lie well above the end states, keeping the profile and default entries apart
    /// from both step IDs and end-state IDs.
    /// </summary>
    public const int ATID_PROFILE = 200;        // profile performance timestamps
    public const string ATSZ_PROFILE = "Profile";     // profile performance timestamps
    public const int ATID_DEFAULT = 201;        // default setting
    public const string ATSZ_DEFAULT = "Default";     // default setting

    /// <summary>
    /// Seven event group labels; UNKNOWN's text names no concrete group.
    /// </summary>
    public const string DEGSZ_NODE = "Node basic events";
    public const string DEGSZ_ADDRESS = "Address events";
    public const string DEGSZ_SUBTYPE = "Managed Object events";
    public const string DEGSZ_EXTENDED = "Node extended events";
    public const string DEGSZ_INVENTORY = "Inventory events";
    public const string DEGSZ_TOPOLOGY = "Topology events";
    public const string DEGSZ_UNKNOWN = "Unknown event group";

    /// <summary>
    /// Relation IDs are laid out in blocks of ten by source kind up to the trunk block: device 1-5,
    /// port 10-15, interface 30-34, VLAN 40-45, trunk 50-54, with no entry from 20 to 29. Each REL_
    /// value pairs with the RD_ text after it.
    /// </summary>
    public const int REL_DEVICEVLAN = 0x0001;
    public const string RD_DEVICEVLAN = "Device to VLAN";
    public const int REL_DEVICEPORT = 0x0002;
    public const string RD_DEVICEPORT = "Device to Port";
    public const int REL_DEVICEINT = 0x0003;
    public const string RD_DEVICEINT = "Device to Interface";
    public const int REL_DEVICETRUNK = 0x0004;
    public const string RD_DEVICETRUNK = "Device to Trunk";
    public const int REL_DEVICEMPLS = 0x0005;
    public const string RD_DEVICEMPLS = "Device to MPLS VPN";

    /// <summary>
    /// 0x000A is 10; REL_PORTIPV6 at 0x000F = 15 closes this block, which runs 10 to 15.
    /// </summary>
    public const int REL_PORTMAC = 0x000A;
    public const string RD_PORTMAC = "Port to MAC address";
    public const int REL_PORTIP = 0x000B;
    public const string RD_PORTIP = "Port to IP address";
    public const int REL_PORTATM = 0x000C;
    public const string RD_PORTATM = "Port to ATM address";
    public const int REL_PORTPORT = 0x000D;
    public const string RD_PORTPORT = "Port to Port";
    public const int REL_PORTINT = 0x000E;
    public const string RD_PORTINT = "Port to Interface";
    public const int REL_PORTIPV6 = 0x000F;
    public const string RD_PORTIPV6 = "Port to IPv6 address";

    /// <summary>
    /// 0x001E = 30 starts the interface block, which ends with REL_INTIPV6 at 0x0022 = 34.
    /// </summary>
    public const int REL_INTMAC = 0x001E;
    public const string RD_INTMAC = "Interface to MAC address";
    public const int REL_INTIP = 0x001F;
    public const string RD_INTIP = "Interface to IP address";
    public const int REL_INTATM = 0x0020;
    public const string RD_INTATM = "Interface to ATM address";
    public const int REL_INTINT = 0x0021;
    public const string RD_INTINT = "Interface to Interface";
    public const int REL_INTIPV6 = 0x0022;
    public const string RD_INTIPV6 = "Interface to IPv6 address";

    /// <summary>
    /// The VLAN relations run from 0x0028 = 40 to 0x002D = 45.
    /// </summary>
    public const int REL_VLANINT = 0x0028;
    public const string RD_VLANINT = "VLAN to Interface";
    public const int REL_VLANPORT = 0x0029;
    public const string RD_VLANPORT = "VLAN to Port";
    public const int REL_VLANIP = 0x002A;
    public const string RD_VLANIP = "VLAN to IP address";
    public const int REL_VLANMAC = 0x002B;
    public const string RD_VLANMAC = "VLAN to MAC address";
    public const int REL_VLANTRUNK = 0x002C;
    public const string RD_VLANTRUNK = "VLAN to Trunk";
    public const int REL_VLANIPV6 = 0x002D;
    public const string RD_VLANIPV6 = "VLAN to IPV6 address";

    /// <summary>
    /// The trunk relations run from 0x0032 = 50 to 0x0036 = 54; the next value, 0x0037 = 55, goes
    /// to the WLAN group below.
    /// </summary>
    public const int REL_TRUNKPORT = 0x0032;
    public const string RD_TRUNKPORT = "Trunk to Port";
    public const int REL_TRUNKIP = 0x0033;
    public const string RD_TRUNKIP = "Trunk to IP address";
    public const int REL_TRUNKMAC = 0x0034;
    public const string RD_TRUNKMAC = "Trunk to MAC address";
    public const int REL_TRUNKATM = 0x0035;
    public const string RD_TRUNKATM = "Trunk to ATM address";
    public const int REL_TRUNKINT = 0x0036;
    public const string RD_TRUNKINT = "Trunk to Interface";

    /// <summary>
    /// From 0x0037 = 55 on, IDs run consecutively regardless of source kind: WLAN 55-60, tunnel
    /// 61-66, then IPv6 targets 67-69, so the value no longer shows the source kind.
    /// </summary>
    public const int REL_DEVICEWLAN = 0x0037;
    public const string RD_DEVICEWLAN = "Device to WLAN";
    public const int REL_VLANWLAN = 0x0038;
    public const string RD_VLANWLAN = "VLAN to WLAN";
    public const int REL_WLANIP = 0x0039;
    public const string RD_WLANIP = "WLAN to IP address";
    public const int REL_WLANMAC = 0x003A;
    public const string RD_WLANMAC = "WLAN to MAC address";
    public const int REL_WLANATM = 0x003B;
    public const string RD_WLANATM = "WLAN to ATM address";
    public const int REL_WLANINT = 0x003C;
    public const string RD_WLANINT = "WLAN to Interface";

    public const int REL_DEVICETUNNEL = 0x003D;
    public const string RD_DEVICETUNNEL = "Device to Tunnel";
    public const int REL_VLANTUNNEL = 0x003E;
    public const string RD_VLANTUNNEL = "VLAN to Tunnel";
    public const int REL_TUNNELIP = 0x003F;
    public const string RD_TUNNELIP = "Tunnel to IP address";
    public const int REL_TUNNELMAC = 0x0040;
    public const string RD_TUNNELMAC = "Tunnel to MAC address";
    public const int REL_TUNNELATM = 0x0041;
    public const string RD_TUNNELATM = "Tunnel to ATM address";
    public const int REL_TUNNELINT = 0x0042;
    public const string RD_TUNNELINT = "Tunnel to Interface";

    /// <summary>
    /// Trunk, WLAN and tunnel IPv6 relations land at 67, 68 and 69, outside their source groups,
    /// whereas port, interface and VLAN IPv6 relations sit inside their own blocks at 15, 34 and
    /// 45.
    /// </summary>
    public const int REL_TRUNKIPV6 = 0x0043;
    public const string RD_TRUNKIPV6 = "Trunk to IPv6 address";
    public const int REL_WLANIPV6 = 0x0044;
    public const string RD_WLANIPV6 = "WLAN to IPv6 address";
    public const int REL_TUNNELIPV6 = 0x0045;
    public const string RD_TUNNELIPV6 = "Tunnel to IPv6 address";

    /// <summary>
    /// MPLS VPN relations run 0x005A = 90 to 0x0061 = 97, while REL_DEVICEMPLS at 5 stays in the
    /// device block.
    /// </summary>
    public const int REL_MPLSINT = 0x005A;
    public const string RD_MPLSINT = "MPLS VPN to Interface";
    public const int REL_MPLSPORT = 0x005B;
    public const string RD_MPLSPORT = "MPLS VPN to Port";
    public const int REL_MPLSIP = 0x005C;
    public const string RD_MPLSIP = "MPLS VPN to IP address";
    public const int REL_MPLSMAC = 0x005D;
    public const string RD_MPLSMAC = "MPLS VPN to MAC address";
    public const int REL_MPLSTRUNK = 0x005E;
    public const string RD_MPLSTRUNK = "MPLS VPN to Trunk";
    public const int REL_MPLSIPV6 = 0x005F;
    public const string RD_MPLSIPV6 = "MPLS VPN to IPV6 address";
    public const int REL_MPLSWLAN = 0x0060;
    public const string RD_MPLSWLAN = "MPLS VPN to WLAN";
    public const int REL_MPLSTUNNEL = 0x0061;
    public const string RD_MPLSTUNNEL = "MPLS VPN to Tunnel";

    /// <summary>
    /// 0x0062 = 98 to 0x0064 = 100 add tunnel targets for port, trunk and WLAN; REL_WLANTUNNEL at
    /// 100 is the largest relation ID here.
    /// </summary>
    public const int REL_PORTTUNNEL = 0x0062;
    public const string RD_PORTTUNNEL = "Port to Tunnel";
    public const int REL_TRUNKTUNNEL = 0x0063;
    public const string RD_TRUNKTUNNEL = "Trunk to Tunnel";
    public const int REL_WLANTUNNEL = 0x0064;
    public const string RD_WLANTUNNEL = "WLAN to Tunnel";


    // configuration interface data structures
    public const int CINEMA_ATTRIBUTE_VER = 620;

    // base event attribute values regarding severity

    public const string EV_PRIORITY_STRING_NONE = "None";                       // none = 0
    /// <summary>
    /// Eight priority labels, each one capitalised word; the numbers in the trailing comments are
    /// not values of these string constants.
    /// </summary>
    public const string EV_PRIORITY_STRING_FATAL = "Fatal";                      // fatal = 1
    public const string EV_PRIORITY_STRING_CRITICAL = "Critical";                   // critical = 2
    public const string EV_PRIORITY_STRING_MINOR = "Minor";                      // minor = 3
    public const string EV_PRIORITY_STRING_WARNING = "Warning";                    // warning = 4
    public const string EV_PRIORITY_STRING_HARMLESS = "Harmless";                   // harmless = 5
    public const string EV_PRIORITY_STRING_NORMAL = "Normal";                     // normal = 6
    public const string EV_PRIORITY_STRING_INFORMATIONAL = "Informational";              // informational = 7

    /// <summary>
    /// Property IDs start at 1 and are written in hex up to 0x0166, with gaps such as 0x0014 and
    /// 0x0015 (20 and 21) between SPANNING_TREE_STATUS and CHASSIS_FORMAT, so an ID cannot be found
    /// by counting declarations.
    /// </summary>
    public const int PROP_NAME = 0x0001;
    public const int PROP_DESCRIPTION = 0x0002;
    public const int PROP_LOCATION = 0x0003;
    public const int PROP_SYSTEM_CONTACT = 0x0004;
    public const int PROP_SERIAL_NUMBER = 0x0005;
    public const int PROP_TYPE_PROPERTY = 0x0006;
    public const int PROP_HARDWARE_REVISION = 0x0007;
    public const int PROP_SOFTWARE_REVISION = 0x0008;
    public const int PROP_FIRMWARE_REVISION = 0x0009;
    public const int PROP_SPEED = 0x000A;
    public const int PROP_CONNECTOR = 0x000B;
    public const int PROP_NET_TOPOLOGY = 0x000C;
    public const int PROP_DUPLEX_STATE = 0x000D;
    public const int PROP_OPERATION_STATUS = 0x000E;
    public const int PROP_ADMINISTRATION_STATUS = 0x000F;
    public const int PROP_PVID = 0x0010;
    public const int PROP_INTERFACE_INDEX = 0x0011;
    public const int PROP_SWITCH_PORT_INDEX = 0x0012;
    public const int PROP_SPANNING_TREE_STATUS = 0x0013;
    public const int PROP_CHASSIS_FORMAT = 0x0016;
    public const int PROP_GBIC = 0x0017;
    /// <summary>
    /// 0x0018 = 24 to 0x001B = 27 are total counters; their in/out splits come later from 0x0044 =
    /// 68 onward, not beside them.
    /// </summary>
    public const int PROP_FRAMES = 0x0018;
    public const int PROP_OCTETS = 0x0019;
    public const int PROP_DISCARDED_FRAMES = 0x001A;
    public const int PROP_ERRORS = 0x001B;
    /// <summary>
    /// 0x001D = 29 skips 28; the minimum and maximum utilisation percentages sit far away at 425
    /// and 426.
    /// </summary>
    public const int PROP_UTILIZATION = 0x001D;
    public const int PROP_SIZE = 0x001E;
    public const int PROP_SSID_VISIBLE = 0x0020;
    public const int PROP_VOIP_EXTENSIONS = 0x0021;
    public const int PROP_AUTO_CHANNEL_DETECTION = 0x0022;
    public const int PROP_CURRENT_CHANNEL = 0x0023;
    public const int PROP_PEER_PERMISSION = 0x002B;
    public const int PROP_INACTIVITY_TIMER = 0x002C;
    public const int PROP_MIN_DURATION = 0x002D;
    public const int PROP_MAX_DURATION = 0x002E;
    public const int PROP_CARRIER_DELAY = 0x002F;
    public const int PROP_CALL_RETRIES = 0x0030;
    public const int PROP_RETRY_DELAY = 0x0031;
    public const int PROP_FAILURE_DELAY = 0x0032;
    public const int PROP_CONNECT_TIME = 0x0033;
    public const int PROP_CHARGED_UNITS = 0x0034;
    public const int PROP_SUCCESSFUL_CALLS = 0x0035;
    public const int PROP_FAILED_CALLS = 0x0036;
    public const int PROP_ACCEPTED_CALLS = 0x0037;
    public const int PROP_REFUSED_CALLS = 0x0038;
    public const int PROP_LAST_DISCONNECT_MESSAGE = 0x0039;
    public const int PROP_QOS_QUEUE_MODE = 0x003D;
    /// <summary>
    /// In/out pairs with IN one below OUT: errors 68/69, discarded frames 70/71, octets 72/73,
    /// frames 74/75.
    /// </summary>
    public const int PROP_IN_ERRORS = 0x0044;
    public const int PROP_OUT_ERRORS = 0x0045;
    public const int PROP_IN_DISCARDED_FRAMES = 0x0046;
    public const int PROP_OUT_DISCARDED_FRAMES = 0x0047;
    public const int PROP_IN_OCTETS = 0x0048;
    public const int PROP_OUT_OCTETS = 0x0049;
    public const int PROP_IN_FRAMES = 0x004A;
    public const int PROP_OUT_FRAMES = 0x004B;
    public const int PROP_PATH_COST = 0x004C;
    public const int PROP_AUTONEGOTIATION_STATE = 0x0058;
    public const int PROP_QOS_LEVEL = 0x005A;
    public const int PROP_FREE = 0x005B;
    public const int PROP_USED = 0x005C;
    /// <summary>
    /// Here each in/out pair is followed by its total: IN_MULTICASTS 98, OUT 99, MULTICASTS 100,
    /// then broadcasts 101, 102, 103; the per-second block later puts the total first, so the order
    /// differs between blocks.
    /// </summary>
    public const int PROP_IN_MULTICASTS = 0x0062;
    public const int PROP_OUT_MULTICASTS = 0x0063;
    public const int PROP_MULTICASTS = 0x0064;
    public const int PROP_IN_BROADCASTS = 0x0065;
    public const int PROP_OUT_BROADCASTS = 0x0066;
    public const int PROP_BROADCASTS = 0x0067;
    /// <summary>
    /// Four rate IDs, 0x0068 = 104 to 0x006B = 107, in the order error, discard, broadcast,
    /// multicast.
    /// </summary>
    public const int PROP_ERROR_RATE = 0x0068;
    public const int PROP_DISCARD_RATE = 0x0069;
    public const int PROP_BROADCAST_RATE = 0x006A;
    public const int PROP_MULTICAST_RATE = 0x006B;
    /// <summary>
    /// Capacity is a total-first triple, 108, 109, 110 (total, in, out), the reverse of the
    /// totals-last layout just above.
    /// </summary>
    public const int PROP_CAPACITY = 0x006C;
    public const int PROP_IN_CAPACITY = 0x006D;
    public const int PROP_OUT_CAPACITY = 0x006E;
    /// <summary>
    /// Percentage pairs, IN then OUT, from 0x006F = 111 to 0x0078 = 120: utilisation, errors,
    /// discards, broadcasts, multicasts.
    /// </summary>
    public const int PROP_IN_UTILIZATION_IN_PCT = 0x006F;
    public const int PROP_OUT_UTILIZATION_IN_PCT = 0x0070;
    public const int PROP_IN_ERRORS_IN_PCT = 0x0071;
    public const int PROP_OUT_ERRORS_IN_PCT = 0x0072;
    public const int PROP_IN_DISCARDS_IN_PCT = 0x0073;
    public const int PROP_OUT_DISCARDS_IN_PCT = 0x0074;
    public const int PROP_IN_BROADCASTS_IN_PCT = 0x0075;
    public const int PROP_OUT_BROADCSASTS_IN_PCT = 0x0076;
    public const int PROP_IN_MULTICASTS_IN_PCT = 0x0077;
    public const int PROP_OUT_MULTICASTS_IN_PCT = 0x0078;
    /// <summary>
    /// The _2 variants take the next value: DISPLAY 121 and DISPLAY_2 122, and TEMPERATURE and
    /// HUMIDITY below follow the same +1 rule at 165/166 and 167/168.
    /// </summary>
    public const int PROP_DISPLAY = 0x0079;
    public const int PROP_DISPLAY_2 = 0x007A;
    public const int PROP_STATUS = 0x007B;
    public const int PROP_FREQUENCY = 0x0083;
    public const int PROP_LATEST_OPERATION_TIME = 0x0085;
    public const int PROP_LIFE_TIME = 0x0086;
    /// <summary>
    /// One-way delay minimum, maximum and average are 136, 137 and 138, in that order.
    /// </summary>
    public const int PROP_ONE_WAY_DELAY_MINIMUM = 0x0088;
    public const int PROP_ONE_WAY_DELAY_MAXIMUM = 0x0089;
    public const int PROP_ONE_WAY_DELAY_AVERAGE = 0x008A;
    public const int PROP_PACKET_LOSS = 0x0091;
    public const int PROP_MOS_CQE = 0x0092;
    public const int PROP_ICPIF = 0x0095;
    public const int PROP_TOS = 0x0097;
    public const int PROP_ADVANTAGE_FACTOR = 0x0098;
    public const int PROP_PACKETS = 0x0099;
    public const int PROP_JITTER = 0x00A1;
    public const int PROP_SOURCE_ADDRESS = 0x00A2;
    public const int PROP_DESTINATION_ADDRESS = 0x00A3;
    public const int PROP_OWNER = 0x00A4;
    public const int PROP_TEMPERATURE = 0x00A5;
    public const int PROP_TEMPERATURE_2 = 0x00A6;
    public const int PROP_HUMIDITY = 0x00A7;
    public const int PROP_HUMIDITY_2 = 0x00A8;
    /// <summary>
    /// Buffer-miss percentages run 0x00A9 = 169 to 0x00AE = 174 in the order failures, big, huge,
    /// large, medium, small, not sorted by size.
    /// </summary>
    public const int PROP_BUFFER_FAILURES_IN_PCT = 0x00A9;
    public const int PROP_BIG_BUFFER_MISSES_IN_PCT = 0x00AA;
    public const int PROP_HUGE_BUFFER_MISSES_IN_PCT = 0x00AB;
    public const int PROP_LARGE_BUFFER_MISSES_IN_PCT = 0x00AC;
    public const int PROP_MEDIUM_BUFFER_MISSES_IN_PCT = 0x00AD;
    public const int PROP_SMALL_BUFFER_MISSES_IN_PCT = 0x00AE;
    public const int PROP_MEMORY_USED_IN_PCT = 0x00AF;
    /// <summary>
    /// 0x00B0 = 176 to 0x00C4 = 196 cover asset and purchase records; PROP_ASSET_TAG at 402 in the
    /// decimal block is a separate ID from PROP_ASSET_NUMBER here.
    /// </summary>
    public const int PROP_ASSET_NUMBER = 0x00B0;
    public const int PROP_RESOLUTION = 0x00B1;
    public const int PROP_USER = 0x00B2;
    public const int PROP_ORGANISATION = 0x00B3;
    public const int PROP_MANUFACTURER = 0x00B4;
    public const int PROP_FIRMWARE_DATE = 0x00B5;
    public const int PROP_SERVICE_TAG = 0x00B6;
    public const int PROP_EXTERNAL_ASSET_NUMBER = 0x00B7;
    public const int PROP_PURCHASE_DATE = 0x00B8;
    public const int PROP_DISPOSAL_DATE = 0x00B9;
    public const int PROP_COST = 0x00BA;
    public const int PROP_VALUE = 0x00BB;
    public const int PROP_SUPPLIER = 0x00BC;
    public const int PROP_RESPONSIBLE_PERSON = 0x00BD;
    public const int PROP_MANUFACTURER_CONTACT = 0x00BE;
    public const int PROP_SUPPLIER_CONTACT = 0x00BF;
    public const int PROP_SUPPLIER_INVOICE_NUMBER = 0x00C0;
    public const int PROP_END_OF_GUARANTEE = 0x00C1;
    public const int PROP_ECONOMIC_LIFE = 0x00C2;
    public const int PROP_FINANCE_TYPE = 0x00C3;
    public const int PROP_ORDER_NUMBER = 0x00C4;
    /// <summary>
    /// 0x00C5 = 197 to 0x00CB = 203 hold host network settings, with PROP_IP_ADDRESS at 0x00C6 =
    /// 198.
    /// </summary>
    public const int PROP_PHYSICAL_ADDRESS = 0x00C5;
    public const int PROP_IP_ADDRESS = 0x00C6;
    public const int PROP_SUBNET_MASK = 0x00C7;
    public const int PROP_DEFAULT_GATEWAYS = 0x00C8;
    public const int PROP_IP_FORWARDING = 0x00C9;
    public const int PROP_DHCP = 0x00CA;
    public const int PROP_DHCP_SERVER = 0x00CB;
    public const int PROP_IMPORTANCE = 0x00CC;
    public const int PROP_LOGON_SERVER = 0x00CD;
    public const int PROP_COMPANY = 0x00CE;
    public const int PROP_LAST_LOGIN = 0x00CF;
    public const int PROP_FILTER = 0x00D0;
    public const int PROP_FILTER_TYPE = 0x00D1;
    public const int PROP_GVRP_STATUS = 0x00D2;
    public const int PROP_SPANNING_TREE_ADMINISTRATION_STATUS = 0x00D3;
    public const int PROP_AUTHENTICATION_NOTIFCATION = 0x00D4;
    public const int PROP_TEMPERATURE_STATUS = 0x00D5;
    public const int PROP_ALIAS = 0x00D6;
    public const int PROP_SECURITY_MODE = 0x00D7;
    public const int PROP_INSTALLED_STATE = 0x00D8;
    public const int PROP_UNINSTALLED_STATE = 0x00D9;
    /// <summary>
    /// 0x00DA = 218 to 0x00F8 = 248 are server, session and I/O counters.
    /// </summary>
    public const int PROP_JOBS = 0x00DA;
    public const int PROP_NETWORK_IO_OPERATIONS = 0x00DB;
    public const int PROP_NETWORK_IO_FAILURES = 0x00DC;
    public const int PROP_FILE_IO_OPERATIONS = 0x00DD;
    public const int PROP_FILE_IO_FAILURES = 0x00DE;
    public const int PROP_SERVICE_COUNT = 0x00DF;
    public const int PROP_FILE_OPENS = 0x00E0;
    public const int PROP_COMMUNICATION_OPENS = 0x00E1;
    public const int PROP_SESSION_COUNT = 0x00E2;
    public const int PROP_PASSWORD_VIOLATIONS = 0x00E3;
    public const int PROP_ACCESS_PERMISSION_VIOLATIONS = 0x00E4;
    public const int PROP_SESSION_ERRORS = 0x00E5;
    public const int PROP_IO_REQUEST_TIME = 0x00E6;
    public const int PROP_CONCURRENT_USERS = 0x00E7;
    public const int PROP_SESSION_NUMBER = 0x00E8;
    public const int PROP_OPENS = 0x00E9;
    public const int PROP_TIME = 0x00EA;
    public const int PROP_IDLE_TIME = 0x00EB;
    public const int PROP_CLIENT = 0x00EC;
    public const int PROP_DOMAIN_PRIMARY = 0x00ED;
    public const int PROP_DOMAIN_OTHER = 0x00EE;
    public const int PROP_DOMAIN_LOGON = 0x00EF;
    public const int PROP_DOMAIN_SERVER = 0x00F0;
    public const int PROP_PATH = 0x00F1;
    public const int PROP_MEMBER = 0x00F2;
    public const int PROP_SESSION_OPENS = 0x00F3;
    public const int PROP_REQUEST_BUFFER_ERRORS = 0x00F4;
    public const int PROP_BIG_BUFFER_ERRORS = 0x00F5;
    public const int PROP_CURRENT_PROCESSES = 0x00F6;
    public const int PROP_CURRENT_SESSIONS = 0x00F7;
    public const int PROP_MAXIMUM_PROCESSES = 0x00F8;
    public const int PROP_MEMBER_COUNT = 0x00F9;
    public const int PROP_UP_TIME = 0x00FA;
    public const int PROP_STANDBY_STATUS = 0x00FB;
    public const int PROP_THRESHOLD = 0x00FC;
    public const int PROP_DCHANNEL = 0x00FD;
    public const int PROP_DIRNUMBER = 0x00FE;
    public const int PROP_HTTP = 0x00FF;
    /// <summary>
    /// Per-second rates begin at 0x0100 = 256; most triples put the total first, then IN, then OUT,
    /// for example FRAMES 257, IN 258, OUT 259.
    /// </summary>
    public const int PROP_ERRORS_PER_SECOND = 0x0100;
    public const int PROP_FRAMES_PER_SECOND = 0x0101;
    public const int PROP_IN_FRAMES_PER_SECOND = 0x0102;
    public const int PROP_OUT_FRAMES_PER_SECOND = 0x0103;
    public const int PROP_OCTETS_PER_SECOND = 0x0104;
    public const int PROP_IN_OCTETS_PER_SECOND = 0x0105;
    public const int PROP_OUT_OCTETS_PER_SECOND = 0x0106;
    public const int PROP_DISCARDED_FRAMES_PER_SECOND = 0x0107;
    public const int PROP_IN_DISCARDED_FRAMES_PER_SECOND = 0x0108;
    public const int PROP_OUT_DISCARDED_FRAMES_PER_SECOND = 0x0109;
    public const int PROP_BROADCASTS_PER_SECOND = 0x010A;
    public const int PROP_IN_BROADCASTS_PER_SECOND = 0x010B;
    public const int PROP_OUT_BROADCASTS_PER_SECOND = 0x010C;
    public const int PROP_MULTICASTS_PER_SECOND = 0x010D;
    public const int PROP_IN_MULTICASTS_PER_SECOND = 0x010E;
    public const int PROP_OUT_MULTICASTS_PER_SECOND = 0x010F;
    /// <summary>
    /// Error rates break that pattern: the total is 256 but IN and OUT sit here at 272 and 273.
    /// </summary>
    public const int PROP_IN_ERRORS_PER_SECOND = 0x0110;
    public const int PROP_OUT_ERRORS_PER_SECOND = 0x0111;
    /// <summary>
    /// Bit rates break it too: OUT is 275 and IN is 276, the reverse of the IN-before-OUT order
    /// used elsewhere.
    /// </summary>
    public const int PROP_BITS_PER_SECOND = 0x0112;
    public const int PROP_OUT_BITS_PER_SECOND = 0x0113;
    public const int PROP_IN_BITS_PER_SECOND = 0x0114;
    public const int PROP_RESPONSE_TIME = 0x0115;
    public const int PROP_DB_TIME = 0x0116;
    public const int PROP_WAIT_TIME = 0x0117;
    public const int PROP_PROCESSOR_TIME = 0x0118;
    public const int PROP_GUI_TIME = 0x0119;
    public const int PROP_DIALOG_STEPS = 0x011A;
    public const int PROP_DIALOG_TOTAL_STEPS = 0x011B;
    public const int PROP_COMMMITTED_BURST = 0x011C;
    public const int PROP_EXCESS_BURST = 0x011D; // 285
    public const int PROP_THROUGHPUT = 0x011E;
    /// <summary>
    /// Congestion IDs mirror around the middle: forward count 287, backward count 288, backward per
    /// second 289, backward rate 290, forward rate 291, forward per second 292, so rate and
    /// per-second order differs by direction.
    /// </summary>
    public const int PROP_RECEIVED_FORWARD_CONGESTIONS = 0x011F;
    public const int PROP_RECEIVED_BACKWARD_CONGESTIONS = 0x0120;
    public const int PROP_RECEIVED_BACKWARD_CONGESTIONS_PER_SECOND = 0x0121;
    public const int PROP_RECEIVED_BACKWARD_CONGESTIONS_RATE = 0x0122;
    public const int PROP_RECEIVED_FORWARD_CONGESTIONS_RATE = 0x0123;
    public const int PROP_RECEIVED_FORWARD_CONGESTIONS_PER_SECOND = 0x0124;
    /// <summary>
    /// 0x0125 = 293 to 0x013C = 316 are thread, session and class counters.
    /// </summary>
    public const int PROP_THREAD_COUNT = 0x0125;
    public const int PROP_REQUEST_COUNT = 0x0126;
    public const int PROP_COLLECTION_COUNT = 0x0127;
    public const int PROP_BUSY_THREAD_COUNT = 0x0128;
    public const int PROP_LOADED_CLASS_COUNT = 0x0129;
    public const int PROP_DEAMON_THREAD_COUNT = 0x012A;
    public const int PROP_MAXIMUM_SESSION_COUNT = 0x012B;
    public const int PROP_EXPIRED_SESSIONS = 0x012C;
    public const int PROP_DUPLICATE_SESSIONS = 0x012D;
    public const int PROP_REJECTED_SESSIONS = 0x012E;
    public const int PROP_TOTAL_LOADED_CLASS_COUNT = 0x012F;
    public const int PROP_TOTAL_STARTED_THREAD_COUNT = 0x0130;
    public const int PROP_OBJECTS_PENDING_FINALIZATION_COUNT = 0x0131;
    public const int PROP_PEAK_THREAD_COUNT = 0x0132;
    public const int PROP_TOTAL_BLOCKED_THREAD_COUNT = 0x0133;
    public const int PROP_TOTAL_WAITED_THREAD_COUNT = 0x0134;
    public const int PROP_MAXIMUM_TIME = 0x0135;
    public const int PROP_PROCESSING_TIME = 0x0136;
    public const int PROP_ELAPSED_TIME = 0x0137;
    public const int PROP_SESSION_MAXIMUM_ALIVE_TIME = 0x0138;
    public const int PROP_SESSION_AVERAGE_ALIVE_TIME = 0x0139;
    public const int PROP_MEMBERSHIP = 0x013A;
    public const int PROP_MANAGED_POOLS = 0x013B;
    public const int PROP_VERBOSE = 0x013C;

    public const int PROP_THREAD_STATE = 0x013D;
    public const int PROP_THREAD_STACK = 0x013E;
    /// <summary>
    /// Alternative address kinds take 319 to 321, while the IPv4 address keeps its earlier ID 198.
    /// </summary>
    public const int PROP_IPV6_ADDRESS = 0x013F;
    public const int PROP_ATM_ADDRESS = 0x0140;
    public const int PROP_IPX_ADDRESS = 0x0141;
    public const int PROP_HOST_NAME = 0x0142;
    public const int PROP_BOOTABLE = 0x0143;
    public const int PROP_FILE_SYSTEM = 0x0144;

    /// <summary>
    /// A second per-second block, 0x0145 = 325 to 0x014E = 334, with no in/out variants;
    /// MILLISECONDS_PER_HOUR is the one entry here named per hour.
    /// </summary>
    public const int PROP_SCANS_PER_SECOND = 0x0145;
    public const int PROP_COLLISIONS_PER_SECOND = 0x0146;
    public const int PROP_COMPILATIONS_PER_SECOND = 0x0147;
    public const int PROP_DEADLOCKS_PER_SECOND = 0x0148;
    public const int PROP_FILES_PER_SECOND = 0x0149;
    public const int PROP_REQUESTS_PER_SECOND = 0x014A;
    public const int PROP_MILLISECONDS_PER_HOUR = 0x014B;
    public const int PROP_LATCHES_PER_SECOND = 0x014C;
    public const int PROP_BATCHES_PER_SECOND = 0x014D;
    public const int PROP_TIMEOUTS_PER_SECOND = 0x014E;
    public const int PROP_CONNECTIONS = 0x014F;
    public const int PROP_TRANSACTIONS = 0x0150;
    public const int PROP_FILES = 0x0151;

    public const int PROP_VOLTAGE = 0x0152;
    public const int PROP_PROCESSES = 0x0153;
    public const int PROP_LICENSES = 0x0154;

    public const int PROP_WEIGHT = 0x0155;
    public const int PROP_RACK_UNIT_HEIGHT = 0x0156;
    public const int PROP_MAXIMUM_POWER_DRAIN = 0x0157;
    public const int PROP_WASTE_HEAT = 0x0158;
    public const int PROP_MOUNTING_PLACE = 0x0159;

    // SPIs
    public const int PROP_NUMBER = 0x015A;
    public const int PROP_INTEGER_VALUE = 0x015B;
    public const int PROP_PERCENTAGE = 0x015C;
    public const int PROP_SECONDS = 0x015D;
    public const int PROP_LOCKS = 0x015E;
    public const int PROP_READS = 0x015F;
    public const int PROP_SORTS = 0x0160;

    // end of SPIs

    public const int PROP_FUNCTION = 0x0161;
    /// <summary>
    /// PROP_FUNCTION and PROP_CONTRACT at 353 and 354 sit between the two SPI blocks (346-352 and
    /// 355-358), so SPI IDs are not one contiguous range.
    /// </summary>
    public const int PROP_CONTRACT = 0x0162;

    // more SPIs
    public const int PROP_ROUTES_ADDED = 0x0163;
    public const int PROP_ROUTES_DELETED = 0x0164;
    public const int PROP_CURRENT_NUMBER_OF_ROUTES = 0x0165;
    /// <summary>
    /// 0x0166 is 358, the last ID written in hex.
    /// </summary>
    public const int PROP_VIOLATIONS = 0x0166;

    /// <summary>
    /// From here IDs are written in decimal, and 359 follows directly after 0x0166 = 358.
    /// </summary>
    public const int PROP_SITE_STATUS = 359;
    public const int PROP_CONTRACT_PARTNER = 360;
    public const int PROP_START_DATE = 361;
    public const int PROP_CONTRACT_NUMBER = 362;
    public const int PROP_TERM = 363;
    public const int PROP_MONTHLY_COST = 364;
    public const int PROP_DELIVERY_DATE = 365;
    public const int PROP_MEMO = 366;
    public const int PROP_SERVICE_PACK = 367;
    public const int PROP_START_MODE = 368;
    public const int PROP_INSTALLATION_DATE = 369;
    public const int PROP_LANGUAGE = 370;
    public const int PROP_ARCHITECTURE = 371;
    public const int PROP_FAMILY = 372;
    public const int PROP_SOCKET = 373;
    public const int PROP_LEVEL2_CACHESIZE = 374;
    public const int PROP_URL = 375;
    public const int PROP_COMPRESSED = 376;
    public const int PROP_INDEXING_ENABLED = 377;
    public const int PROP_MAX_FILENAME_LENGTH = 378;
    public const int PROP_MEDIA_AVAILABLE = 379;
    public const int PROP_SCSI = 380;
    public const int PROP_INTERFACE_TYPE = 381;
    public const int PROP_PRIMARY = 382;
    public const int PROP_DEFAULT = 383;
    public const int PROP_PORT = 384;
    public const int PROP_DRIVER = 385;
    public const int PROP_SEPARATOR = 386;
    public const int PROP_AVAILABILITY = 387;
    public const int PROP_PRIORITY = 388;
    public const int PROP_COMMENT = 389;
    public const int PROP_PRODUCTKEY = 390;

    public const int PROP_SUPPORT = 391;
    public const int PROP_UPDATE = 392;

    public const int PROP_PARENT = 393;
    public const int PROP_PARENT_NAME = 394;
    public const int PROP_ORIENTATION = 395;
    public const int PROP_PAPER_SIZE = 396;

    public const int PROP_LOCAL = 397;
    public const int PROP_SHARED = 398;

    public const int PROP_PAPER_FORMAT = 399;
    public const int PROP_DATA_WIDTH = 400;
    public const int PROP_TOTAL_WIDTH = 401;
    public const int PROP_ASSET_TAG = 402;
    public const int PROP_WEBBROWSER = 403;
    public const int PROP_MODEL = 404;
    public const int PROP_CURRENT_USER = 405;
    public const int PROP_MEDIA_TYPE = 406;
    public const int PROP_SOFTWARE_REVISION_DETAILS = 407;
    public const int PROP_FIRMWARE_SERIAL_NUMBER = 408;
    public const int PROP_FIREWALL_ENABLED = 409;
    public const int PROP_AUTOMATIC_UPDATES = 410;
    public const int PROP_MRT_VERSION = 411;
    public const int PROP_DEFENDER_ENABLED = 412;
    public const int PROP_ZONE_SECURITY = 413;
    public const int PROP_DAC_CHIP = 414;
    public const int PROP_MEMORY = 415;
    public const int PROP_MODE = 416;
    public const int PROP_CHIPSET = 417;
    public const int PROP_HEIGHT = 418;
    public const int PROP_WIDTH = 419;

    /// <summary>
    /// Processor IDs begin at 420; the 1-minute, minimum and maximum utilisation percentages (420,
    /// 425, 426) are far from the base PROP_UTILIZATION at 29.
    /// </summary>
    public const int PROP_UTILIZATION_1_MINUTE_IN_PCT = 420;
    public const int PROP_RESOURCE_CPU_USAGE = 421;
    public const int PROP_RESOURCE_CPU_USAGE_MINIMUM = 422;
    public const int PROP_RESOURCE_CPU_USAGE_MAXIMUM = 423;
    public const int PROP_HEARTBEAT = 424;
    public const int PROP_UTILIZATION_MINIMUM_IN_PCT = 425;
    public const int PROP_UTILIZATION_MAXIMUM_IN_PCT = 426;
    /// <summary>
    /// USAGE_IN_HZ is 427 and its minimum 428, but the maximum is 437, not 429, so min/max IDs
    /// cannot be computed from the base here; 429 to 436 are other CPU values.
    /// </summary>
    public const int PROP_USAGE_IN_HZ = 427;
    public const int PROP_USAGE_MINIMUM_IN_HZ = 428;
    public const int PROP_SYSTEM_TIME = 429;
    public const int PROP_READY_TIME = 430;
    public const int PROP_EXTRA_TIME = 431;
    public const int PROP_USED_TIME = 432;
    public const int PROP_GUARANTEED_TIME = 433;
    public const int PROP_RESERVED_CPU_CAPACITY = 434;
    public const int PROP_TOTAL_CPU = 435;
    public const int PROP_CPU_ENTITLEMENT = 436;
    public const int PROP_USAGE_MAXIMUM_IN_HZ = 437;
    /// <summary>
    /// Activity windows use a stride of 3: ACTIVE_TIME for 1, 5 and 15 minutes is 438, 441, 444,
    /// PEAK_ACTIVE_TIME 439, 442, 445, RUNTIME 440, 443, 446, so adding 3 moves to the next window.
    /// </summary>
    public const int PROP_ACTIVE_TIME_1_MINUTE = 438;
    public const int PROP_PEAK_ACTIVE_TIME_1_MINUTE = 439;
    public const int PROP_RUNTIME_1_MINUTE = 440;
    public const int PROP_ACTIVE_TIME_5_MINUTES = 441;
    public const int PROP_PEAK_ACTIVE_TIME_5_MINUTES = 442;
    public const int PROP_RUNTIME_5_MINUTES = 443;
    public const int PROP_ACTIVE_TIME_15_MINUTES = 444;
    public const int PROP_PEAK_ACTIVE_TIME_15_MINUTES = 445;
    public const int PROP_RUNTIME_15_MINUTES = 446;
    /// <summary>
    /// PEAK_RUNTIME and SCHEDULING_LIMIT switch layout: their 1, 5 and 15 minute IDs are
    /// consecutive, 447-449 and 450-452, so the stride of 3 above does not hold.
    /// </summary>
    public const int PROP_PEAK_RUNTIME_1_MINUTE = 447;
    public const int PROP_PEAK_RUNTIME_5_MINUTES = 448;
    public const int PROP_PEAK_RUNTIME_15_MINUTES = 449;
    public const int PROP_SCHEDULING_LIMIT_1_MINUTE = 450;
    public const int PROP_SCHEDULING_LIMIT_5_MINUTES = 451;
    public const int PROP_SCHEDULING_LIMIT_15_MINUTES = 452;
    public const int PROP_SAMPLE_COUNT = 453;
    public const int PROP_SAMPLE_PERIOD = 454;

    /// <summary>
    /// Memory figures come in triples of base, MINIMUM = base + 1 and MAXIMUM = base + 2, for
    /// example GRANTED 455, 456, 457 and SWAP_OUT 495, 496, 497.
    /// </summary>
    public const int PROP_GRANTED_MEMORY = 455;
    public const int PROP_GRANTED_MEMORY_MINIMUM = 456;
    public const int PROP_GRANTED_MEMORY_MAXIMUM = 457;
    public const int PROP_ACTIVE_MEMORY = 458;
    public const int PROP_ACTIVE_MEMORY_MINIMUM = 459;
    public const int PROP_ACTIVE_MEMORY_MAXIMUM = 460;
    public const int PROP_CONSUMED_MEMORY = 461;
    public const int PROP_CONSUMED_MEMORY_MINIMUM = 462;
    public const int PROP_CONSUMED_MEMORY_MAXIMUM = 463;
    public const int PROP_SHARED_MEMORY = 464;
    public const int PROP_SHARED_MEMORY_MINIMUM = 465;
    public const int PROP_SHARED_MEMORY_MAXIMUM = 466;
    public const int PROP_ZERO_MEMORY = 467;
    public const int PROP_ZERO_MEMORY_MINIMUM = 468;
    public const int PROP_ZERO_MEMORY_MAXIMUM = 469;
    public const int PROP_UNRESERVED_MEMORY = 470;
    public const int PROP_UNRESERVED_MEMORY_MINIMUM = 471;
    public const int PROP_UNRESERVED_MEMORY_MAXIMUM = 472;
    public const int PROP_SWAP_USED_MEMORY = 473;
    public const int PROP_SWAP_USED_MEMORY_MINIMUM = 474;
    public const int PROP_SWAP_USED_MEMORY_MAXIMUM = 475;
    public const int PROP_SHARED_COMMON_MEMORY = 476;
    public const int PROP_SHARED_COMMON_MEMORY_MINIMUM = 477;
    public const int PROP_SHARED_COMMON_MEMORY_MAXIMUM = 478;
    public const int PROP_HEAP_MEMORY = 479;
    public const int PROP_HEAP_MEMORY_MINIMUM = 480;
    public const int PROP_HEAP_MEMORY_MAXIMUM = 481;
    public const int PROP_HEAP_FREE_MEMORY = 482;
    public const int PROP_HEAP_FREE_MEMORY_MINIMUM = 483;
    public const int PROP_HEAP_FREE_MEMORY_MAXIMUM = 484;
    /// <summary>
    /// PROP_STATE at 485 breaks the run of triples: after HEAP_FREE at 482-484 the next triple
    /// starts at 486, so stepping by 3 from 455 lands on STATE instead of a memory triple.
    /// </summary>
    public const int PROP_STATE = 485;
    public const int PROP_SWAPPED_MEMORY = 486;
    public const int PROP_SWAPPED_MEMORY_MINIMUM = 487;
    public const int PROP_SWAPPED_MEMORY_MAXIMUM = 488;
    public const int PROP_SWAP_TARGET_MEMORY = 489;
    public const int PROP_SWAP_TARGET_MEMORY_MINIMUM = 490;
    public const int PROP_SWAP_TARGET_MEMORY_MAXIMUM = 491;
    public const int PROP_SWAP_IN_MEMORY = 492;
    public const int PROP_SWAP_IN_MEMORY_MINIMUM = 493;
    public const int PROP_SWAP_IN_MEMORY_MAXIMUM = 494;
    public const int PROP_SWAP_OUT_MEMORY = 495;
    public const int PROP_SWAP_OUT_MEMORY_MINIMUM = 496;
    public const int PROP_SWAP_OUT_MEMORY_MAXIMUM = 497;
    public const int PROP_CONTROL_MEMORY = 498;
    public const int PROP_CONTROL_MEMORY_MINIMUM = 499;
    public const int PROP_CONTROL_MEMORY_MAXIMUM = 500;
    public const int PROP_CONTROL_TARGET_MEMORY = 501;
    public const int PROP_CONTROL_TARGET_MEMORY_MINIMUM = 502;
    public const int PROP_CONTROL_TARGET_MEMORY_MAXIMUM = 503;
    public const int PROP_OVERHEAD_MEMORY = 504;
    public const int PROP_OVERHEAD_MEMORY_MINIMUM = 505;
    public const int PROP_OVERHEAD_MEMORY_MAXIMUM = 506;
    public const int PROP_KERNEL_MEMORY = 507;
    public const int PROP_KERNEL_MEMORY_MINIMUM = 508;
    public const int PROP_KERNEL_MEMORY_MAXIMUM = 509;
    /// <summary>
    /// Three single values close the memory group, reserved capacity 510, total 511 and entitlement
    /// 512, with the same layout as CPU's 434, 435 and 436.
    /// </summary>
    public const int PROP_RESERVED_MEMORY_CAPACITY = 510;
    public const int PROP_TOTAL_MEMORY = 511;
    public const int PROP_MEMORY_ENTITLEMENT = 512;

    /// <summary>
    /// Fairness and effective values come in CPU-then-memory pairs, 513/514 and 515/516.
    /// </summary>
    public const int PROP_CPU_FAIRNESS = 513;
    public const int PROP_MEMORY_FAIRNESS = 514;
    public const int PROP_EFFECTIVE_CPU = 515;
    public const int PROP_EFFECTIVE_MEMORY = 516;
    public const int PROP_FAILOVER = 517;
    /// <summary>
    /// Byte usage follows the base, minimum, maximum layout at 518-520, while bits per second gets
    /// only minimum and maximum here (521, 522) because its base PROP_BITS_PER_SECOND is 0x0112 =
    /// 274.
    /// </summary>
    public const int PROP_USAGE_IN_BYTE = 518;
    public const int PROP_USAGE_MINIMUM_IN_BYTE = 519;
    public const int PROP_USAGE_MAXIMUM_IN_BYTE = 520;
    public const int PROP_BITS_MINIMUM_PER_SECOND = 521;
    public const int PROP_BITS_MAXIMUM_PER_SECOND = 522;
    /// <summary>
    /// Read and write come as amount pairs 523/524 and count pairs 525/526.
    /// </summary>
    public const int PROP_READ = 523;
    public const int PROP_WRITE = 524;
    public const int PROP_NUMBER_READ = 525;
    public const int PROP_NUMBER_WRITE = 526;
    public const int PROP_COMMANDS = 527;
    public const int PROP_ABORTS = 528;
    public const int PROP_BUS_RESETS = 529;
    /// <summary>
    /// Latencies form three groups of four (total, kernel, device, queue): read 530-533, write
    /// 534-537, combined 538-541; adding 4 moves from a read latency to its write form, for example
    /// TOTAL_READ 530 to TOTAL_WRITE 534 to TOTAL 538.
    /// </summary>
    public const int PROP_TOTAL_READ_LATENCY = 530;
    public const int PROP_KERNEL_READ_LATENCY = 531;
    public const int PROP_DEVICE_READ_LATENCY = 532;
    public const int PROP_QUEUE_READ_LATENCY = 533;
    public const int PROP_TOTAL_WRITE_LATENCY = 534;
    public const int PROP_KERNEL_WRITE_LATENCY = 535;
    public const int PROP_DEVICE_WRITE_LATENCY = 536;
    public const int PROP_QUEUE_WRITE_LATENCY = 537;
    public const int PROP_TOTAL_LATENCY = 538;
    public const int PROP_KERNEL_LATENCY = 539;
    public const int PROP_DEVICE_LATENCY = 540;
    public const int PROP_QUEUE_LATENCY = 541;
    public const int PROP_IDLE = 542;
    public const int PROP_RESERVED_BANDWIDTH = 543;
    public const int PROP_COMPONENT_TYPE = 544;
    /// <summary>
    /// Dropped counts alternate total and per-second: frames 545/546, octets 547/548; 548 is the
    /// last ID below the reserved range.
    /// </summary>
    public const int PROP_DROPPED_FRAMES = 545;
    public const int PROP_DROPPED_FRAMES_SEC = 546;
    public const int PROP_DROPPED_OCTETS = 547;
    public const int PROP_DROPPED_OCTETS_SEC = 548;

    /* property range 549-664 is used for special macro properties */

    // Mixed Property Types for Severity RTSM View
    public const int PROP_SEVERITY_STATUS = 665;
    /// <summary>
    /// Severity IDs resume at 665, right after the reserved span 549-664 of 664 - 549 + 1 = 116
    /// values; node severity takes the next value, 666.
    /// </summary>
    public const int PROP_NODE_SEVERITY_STATUS = 666;
  }
}
