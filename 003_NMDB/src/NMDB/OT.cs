/*
 * Defines one table of integer type codes as compile-time constants, grouped into numeric ranges.
 * Each range starts from a base built as a sum of powers of two. Its members are either fixed
 * offsets from that base or chained one after another from the constant declared before them. The
 * code has no methods, no state and no call order; every value is settled when the code compiles.
 * Several names are aliases that resolve to the same number, and two marker constants sit one
 * above the end of a chained run. Because many members derive from earlier ones, changing one base
 * or one link moves every value that depends on it.
 */
namespace NMDB{

/// <summary>
/// Every member is a public const int, so the C# compiler copies the literal value into each place
/// that uses it. Code compiled against an older value keeps that older number until it is
/// recompiled. Names with equal values cannot be told apart at run time. Two of them also cannot
/// both be case labels in one switch, because the compiler rejects duplicate case values.
/// </summary>
public class OT
{
	/// <summary>
	/// Base of the range at 4096, which is bit 12. Offsets 1 to 31 above it have no name here.
	/// </summary>
	public const int SYSTEM = 1 << 12;
	/// <summary>
	/// This group is SYSTEM plus a fixed offset rather than a chain, so each value can be read
	/// straight from its own line: SQLSCRIPT is 4096 + 35 = 4131 and SQL_RAW_SCRIPT is 4134.
	/// </summary>
	public const int DBSYSTEMDATA = SYSTEM + 32;
	public const int PRODUCT = SYSTEM + 33;
	public const int PRODUCTLOG = SYSTEM + 34;
	public const int SQLSCRIPT = SYSTEM + 35;
	public const int SQLSCRIPT_ARG_TYPES = SYSTEM + 36;
	public const int SQLSCRIPT_RETURN_TYPES = SYSTEM + 37;
	public const int SQL_RAW_SCRIPT = SYSTEM + 38;
	/// <summary>
	/// TEST is written out in shifts rather than derived from SYSTEM: 4096 + 1024 = 5120, and TEST1
	/// is 5121. Both lie above the DBSYSTEM run (4352 to 4358) and below SCHEDULE at 5376, so they
	/// collide with neither.
	/// </summary>
	public const int TEST = (1 << 12) + (1 << 10);
	public const int TEST1 = (1 << 12) + (1 << 10) + 1;
	/// <summary>
	/// DBSYSTEM = 4096 + 256 = 4352. The six members that follow are consecutive, from DISTRIBUTION
	/// at 4353 to DISTREXPORT at 4358.
	/// </summary>
	public const int DBSYSTEM = (1 << 12) + (1 << 8);
	public const int DISTRIBUTION = DBSYSTEM + 1;
	public const int MASSDATAPOSITION = DBSYSTEM + 2;
	public const int SITEIMPORTEVENT = DBSYSTEM + 3;
	public const int BACKUPSTATE = DBSYSTEM + 4;
	public const int SYSTEMSTATUS = DBSYSTEM + 5;
	public const int DISTREXPORT = DBSYSTEM + 6;
	/// <summary>
	/// SB sets bits 15 and 12: 32768 + 4096 = 36864. Its fifteen members run from SB + 1 to SB + 15
	/// (36865 to 36879) with no gaps, so the next free code is SB + 16. Apart from DYNAMIC_ID,
	/// these are the largest codes in the class.
	/// </summary>
	public const int SB = (1 << 15) + (1 << 12);
	public const int CLASS_CUSTOM_POLL__EFF_SNMP = SB + 1;
	public const int CLASS_CUSTOM_POLL__EFF_HTTP = SB + 2;
	public const int CLASS_CUSTOM_POLL__EFF_TCP = SB + 3;
	public const int CLASS_CUSTOM_POLL__EFF_PING = SB + 4;
	public const int CLASS_CUSTOM_POLL__EFF_WINNET = SB + 5;
	/// <summary>
	/// ITEM__CLASS starts the eight ITEM__ codes at SB + 6 (36870). They are consecutive up to
	/// ITEM__MO_GROUP at 36877.
	/// </summary>
	public const int ITEM__CLASS = SB + 6;
	public const int ITEM__NETWORK = SB + 7;
	public const int ITEM__ROUTER = SB + 8;
	public const int ITEM__VENDOR = SB + 9;
	public const int ITEM__DOMAIN = SB + 10;
	public const int ITEM__GROUP = SB + 11;
	public const int ITEM__POLL_GROUP = SB + 12;
	public const int ITEM__MO_GROUP = SB + 13;
	/// <summary>
	/// These last two are declared after the ITEM__ group but continue the same SB sequence at + 14
	/// and + 15, giving 36878 and 36879.
	/// </summary>
	public const int CLASS_CUSTOM_POLL__EFF_WMI = SB + 14;
	public const int CLASS_CUSTOM_POLL__EFF_BSM = SB + 15;
	/// <summary>
	/// NODE = 8192, which is bit 13. The lines that follow split this range into 32-wide sub-blocks
	/// at (1 &lt;&lt; 13) + (1 &lt;&lt; 5) * n, for n = 1 to 11, and place extra codes at small
	/// offsets inside a sub-block. NODEGROUP, at n = 1, is 8224.
	/// </summary>
	public const int NODE = 1 << 13;
	public const int NODEGROUP = (1 << 13) + (1 << 5);
	/// <summary>
	/// GROUP has NODEGROUP's value, 8224, so any comparison or lookup by number treats the two
	/// names as one code.
	/// </summary>
	public const int GROUP = NODEGROUP;
	/// <summary>
	/// NODEGROUPNODE is sub-block 2: 8192 + 64 = 8256. The six assignment names below are all equal
	/// to 8256. A stored or compared value of 8256 therefore does not show which of these seven
	/// names was meant.
	/// </summary>
	public const int NODEGROUPNODE = (1 << 13) + (1 << 5) * 2;
	public const int POLL_GROUP_ASSIGNMENT = NODEGROUPNODE;
	public const int MO_GROUP_ASSIGNMENT = NODEGROUPNODE;
	public const int NODE_TEMPLATE_GROUP_ASSIGNMENT = NODEGROUPNODE;
	public const int MO_TEMPLATE_GROUP_ASSIGNMENT = NODEGROUPNODE;
	public const int PROV_GROUP_ASSIGNMENT = NODEGROUPNODE;
	public const int GROUP_ASSIGNMENT = NODEGROUPNODE;
	/// <summary>
	/// ADDRESS is sub-block 3, 8288. It lies between the assignment codes at 8256 and POLL_TEMPLATE
	/// at 8320.
	/// </summary>
	public const int ADDRESS = (1 << 13) + (1 << 5) * 3;
	/// <summary>
	/// POLL_TEMPLATE is sub-block 4: 8192 + 128 = 8320, and POLL has the same value. HISTORYPOLL
	/// sits two slots in at 8322, which leaves 8321 without a name.
	/// </summary>
	public const int POLL_TEMPLATE = (1 << 13) + (1 << 5) * 4;
	public const int POLL = POLL_TEMPLATE;
	public const int HISTORYPOLL = (1 << 13) + (1 << 5) * 4 + 2;
	/// <summary>
	/// The four protocol poll codes each take a whole sub-block, 5 to 8: SNMPPOLL 8352, HTTPPOLL
	/// 8384, TCPPOLL 8416 and WINNETPOLL 8448, each 32 above the last.
	/// </summary>
	public const int SNMPPOLL = (1 << 13) + (1 << 5) * 5;
	public const int HTTPPOLL = (1 << 13) + (1 << 5) * 6;
	public const int TCPPOLL = (1 << 13) + (1 << 5) * 7;
	public const int WINNETPOLL = (1 << 13) + (1 << 5) * 8;
	/// <summary>
	/// SUBTYPE opens sub-block 9 at 8480. Its four property variants sit at offsets 10 to 13 (8490
	/// to 8493), and SUBTYPEPARAM sits at offset 16 (8496). All of them fit inside the 32 slots
	/// before MAINTENANCE.
	/// </summary>
	public const int SUBTYPE = (1 << 13) + (1 << 5) * 9;
	public const int SUBTYPE_PROP = (1 << 13) + (1 << 5) * 9 + 10;
	public const int MOD_SUBTYPE_PROP = (1 << 13) + (1 << 5) * 9 + 11;
	public const int DUAL_SUBTYPE_PROP = (1 << 13) + (1 << 5) * 9 + 12;
	public const int MOD_DUAL_SUBTYPE_PROP = (1 << 13) + (1 << 5) * 9 + 13;
	public const int SUBTYPEPARAM = (1 << 13) + (1 << 5) * 9 + 16;
	/// <summary>
	/// MAINTENANCE opens sub-block 10 at 8512. THRESHOLD is at offset 16 (8528), with THRESHOLDITEM
	/// at 8529 and THRESHOLDREF at 8530 chained from it. HISTORY takes the last slot, offset 31,
	/// giving 8543, exactly one below SNMP at 8544.
	/// </summary>
	public const int MAINTENANCE = (1 << 13) + (1 << 5) * 10;
	public const int THRESHOLD = (1 << 13) + (1 << 5) * 10 + 16;
	public const int THRESHOLDITEM = THRESHOLD + 1;
	public const int THRESHOLDREF = THRESHOLD + 2;
	public const int HISTORY = (1 << 13) + (1 << 5) * 10 + 31;
	/// <summary>
	/// SNMP opens sub-block 11 at 8192 + 352 = 8544, and unlike the other sub-blocks this run keeps
	/// counting past 31. Its offsets reach 86, ending at BSM_ELEMENT, 8630. It therefore covers the
	/// slots that sub-blocks 12 and 13 would use. For example, (1 &lt;&lt; 13) + (1 &lt;&lt; 5) *
	/// 12 is 8576, which is already SUBTYPE_VARIABLE, and * 13 gives 8608, which is already
	/// STATEHISTORY.
	/// </summary>
	public const int SNMP = (1 << 13) + (1 << 5) * 11;
	public const int BROWSE = (1 << 13) + (1 << 5) * 11 + 1;
	public const int SNMPOVERHTTP = (1 << 13) + (1 << 5) * 11 + 2;
	public const int ADDRESSSUBTYPE = (1 << 13) + (1 << 5) * 11 + 3;
	public const int HTTP = (1 << 13) + (1 << 5) * 11 + 4;
	public const int TCP = (1 << 13) + (1 << 5) * 11 + 5;
	public const int WINNET = (1 << 13) + (1 << 5) * 11 + 6;
	public const int PING = (1 << 13) + (1 << 5) * 11 + 7;
	public const int SYSINFO = (1 << 13) + (1 << 5) * 11 + 8;
	public const int CUSTOMINFO = (1 << 13) + (1 << 5) * 11 + 9;
	public const int SUBTYPERELATION = (1 << 13) + (1 << 5) * 11 + 10;
	public const int DEVICEMANAGER = (1 << 13) + (1 << 5) * 11 + 11;
	public const int ERMGROUPNODE = (1 << 13) + (1 << 5) * 11 + 12;
	public const int AUTHENTICATION = (1 << 13) + (1 << 5) * 11 + 13;
	public const int SNMPENGINEID = (1 << 13) + (1 << 5) * 11 + 14;
	public const int MIBACCESS = (1 << 13) + (1 << 5) * 11 + 15;
	/// <summary>
	/// CORRELATION_TEMPLATE is 8544 + 16 = 8560. Each of the five template codes from here to
	/// CORRTEMPLATE_OBJECT has a shorter CORR name with the same value. So CORRELATION is 8560,
	/// CORR_RULE is 8561, and so on up to CORR_OBJECT at 8564.
	/// </summary>
	public const int CORRELATION_TEMPLATE = (1 << 13) + (1 << 5) * 11 + 16;
	public const int CORRELATION = CORRELATION_TEMPLATE;
	public const int CORRTEMPLATE_RULE = (1 << 13) + (1 << 5) * 11 + 17;
	public const int CORR_RULE = CORRTEMPLATE_RULE;
	public const int CORRTEMPLATE_FUNCTION = (1 << 13) + (1 << 5) * 11 + 18;
	public const int CORR_FUNCTION = CORRTEMPLATE_FUNCTION;
	public const int CORRTEMPLATE_VALUE = (1 << 13) + (1 << 5) * 11 + 19;
	public const int CORR_VALUE = CORRTEMPLATE_VALUE;
	public const int CORRTEMPLATE_OBJECT = (1 << 13) + (1 << 5) * 11 + 20;
	public const int CORR_OBJECT = CORRTEMPLATE_OBJECT;
	/// <summary>
	/// The five STATUS_ codes take consecutive offsets 21 to 25, from 8565 to 8569, and ADDRESS_NET
	/// continues directly at 8570.
	/// </summary>
	public const int STATUS_POLL = (1 << 13) + (1 << 5) * 11 + 21;
	public const int STATUS_MO = (1 << 13) + (1 << 5) * 11 + 22;
	public const int STATUS_NODE = (1 << 13) + (1 << 5) * 11 + 23;
	public const int STATUS_MOPROP = (1 << 13) + (1 << 5) * 11 + 24;
	public const int STATUS_LINE = (1 << 13) + (1 << 5) * 11 + 25;
	/// <summary>
	/// These three ADDRESS_ codes (8570 to 8572) belong to the SNMP-based run and are numerically
	/// far from ADDRESS at 8288.
	/// </summary>
	public const int ADDRESS_NET = (1 << 13) + (1 << 5) * 11 + 26;
	public const int ADDRESS_ADDRESS = (1 << 13) + (1 << 5) * 11 + 27;
	public const int ADDRESS_RESERVATION = (1 << 13) + (1 << 5) * 11 + 28;
	public const int GE_ELEMENTS = (1 << 13) + (1 << 5) * 11 + 29;
	public const int PROVISIONING_CONFIG = (1 << 13) + (1 << 5) * 11 + 30;
	public const int NODEIMAGE = (1 << 13) + (1 << 5) * 11 + 31;
	public const int SUBTYPE_VARIABLE = (1 << 13) + (1 << 5) * 11 + 32;
	public const int AUTOIMAGE = (1 << 13) + (1 << 5) * 11 + 33;
	public const int ADDRESS_NATTING = (1 << 13) + (1 << 5) * 11 + 34;
	public const int XML_FILE = (1 << 13) + (1 << 5) * 11 + 35;
	public const int NODE_TEMPLATE = (1 << 13) + (1 << 5) * 11 + 36;
	public const int MO_TEMPLATE = (1 << 13) + (1 << 5) * 11 + 37;
	public const int TEMPLATEREF = (1 << 13) + (1 << 5) * 11 + 38;
	/// <summary>
	/// POLL_TEMPLATE_DISTRIBUTION is offset 39, 8583. Offsets 40 to 46 (8584 to 8590) have no name,
	/// and the provisioning codes resume at offset 47.
	/// </summary>
	public const int POLL_TEMPLATE_DISTRIBUTION = (1 << 13) + (1 << 5) * 11 + 39;
	/// <summary>
	/// PROVISIONING_LOG is offset 47, 8591, and the next five members chain from it. NODE adds 1
	/// (8592); SCRIPT, TASK, TASKITEM and TASKITEM_OBJECT each add 2, giving 8594, 8596, 8598 and
	/// 8600. One more link of either size after 8600 would land on ROUTING (8601) or MOD_GROUP
	/// (8602).
	/// </summary>
	public const int PROVISIONING_LOG = (1 << 13) + (1 << 5) * 11 + 47;
	public const int PROVISIONING_NODE = PROVISIONING_LOG + 1;
	public const int PROVISIONING_SCRIPT = PROVISIONING_NODE + 2;
	public const int PROVISIONING_TASK = PROVISIONING_SCRIPT + 2;
	public const int PROVISIONING_TASKITEM = PROVISIONING_TASK + 2;
	public const int PROVISIONING_TASKITEM_OBJECT = PROVISIONING_TASKITEM + 2;
	/// <summary>
	/// ROUTING and the MOD_ codes take consecutive offsets 57 to 62 (8601 to 8606). Offset 63,
	/// which is 8607, is skipped before STATEHISTORY at 8608.
	/// </summary>
	public const int ROUTING = (1 << 13) + (1 << 5) * 11 + 57;
	public const int MOD_GROUP = (1 << 13) + (1 << 5) * 11 + 58;
	public const int MOD_CMDB = (1 << 13) + (1 << 5) * 11 + 59;
	public const int MOD_NODEGROUP = (1 << 13) + (1 << 5) * 11 + 60;
	public const int MOD_NODE = (1 << 13) + (1 << 5) * 11 + 61;
	public const int MOD_SUBTYPE = (1 << 13) + (1 << 5) * 11 + 62;
	public const int STATEHISTORY = (1 << 13) + (1 << 5) * 11 + 64;
	public const int GROUPADDRESS = (1 << 13) + (1 << 5) * 11 + 65;
	public const int ADDRESSGROUP = (1 << 13) + (1 << 5) * 11 + 66;
	/// <summary>
	/// SUBAGENT is offset 69 (8613); offsets 67 and 68 (8611 and 8612) have no name. Offsets 69 to
	/// 79 then run without gaps up to BSM_EVENT_FILTER_RULE at 8623.
	/// </summary>
	public const int SUBAGENT = (1 << 13) + (1 << 5) * 11 + 69;
	public const int CONNECTOR_ADAPTER = (1 << 13) + (1 << 5) * 11 + 70;
	public const int SUBAGENTTYPE = (1 << 13) + (1 << 5) * 11 + 71;
	public const int ADAPTER_PLUGIN = (1 << 13) + (1 << 5) * 11 + 72;
	public const int ADAPTER_PARAMETER = (1 << 13) + (1 << 5) * 11 + 73;
	public const int MOD_GE_ELEMENTS = (1 << 13) + (1 << 5) * 11 + 74;
	public const int DASHBOARD_PARAMETER = (1 << 13) + (1 << 5) * 11 + 75;
	public const int GE_ELEMENT_ADAPTER = (1 << 13) + (1 << 5) * 11 + 76;
	public const int MAIL_ACCOUNTS = (1 << 13) + (1 << 5) * 11 + 77;
	public const int BSM_EVENT_FILTER = (1 << 13) + (1 << 5) * 11 + 78;
	public const int BSM_EVENT_FILTER_RULE = (1 << 13) + (1 << 5) * 11 + 79;
	/// <summary>
	/// WMI skips offsets 80 and 81 and takes 82, which is 8626. The last four codes follow at
	/// offsets 83 to 86, so BSM_ELEMENT at 8630 is the highest value derived from NODE.
	/// </summary>
	public const int WMI = (1 << 13) + (1 << 5) * 11 + 82;
	public const int BSM = (1 << 13) + (1 << 5) * 11 + 83;
	public const int BSM_EVENT_CATEGORY = (1 << 13) + (1 << 5) * 11 + 84;
	public const int BSM_EVENT_CLASS = (1 << 13) + (1 << 5) * 11 + 85;
	public const int BSM_ELEMENT = (1 << 13) + (1 << 5) * 11 + 86;
	/// <summary>
	/// ERM_MIN_VALUE = 8192 + 1024 + 256 = 9472, and USER has the same value. From here each code
	/// is the previous one plus 1, except where an explicit + 2 leaves one value without a name.
	/// Each line names the line before it. Inserting a code between two lines and pointing the next
	/// line at it therefore renumbers every member after it.
	/// </summary>
	public const int ERM_MIN_VALUE = (1 << 13) + (1 << 10) + (1 << 8);
	public const int USER = ERM_MIN_VALUE;
	public const int ERMTREE = ERM_MIN_VALUE + 1;
	public const int ERMTREEIMAGE = ERMTREE + 1;
	public const int ERMTREEENTRY = ERMTREEIMAGE + 1;
	public const int ERMGROUP = ERMTREEENTRY + 1;
	public const int ERMGROUPRIGHT = ERMGROUP + 1;
	public const int ERMGROUPUSER = ERMGROUPRIGHT + 1;
	public const int ERMPROGRAM = ERMGROUPUSER + 1;
	public const int ERMPROGRAMRIGHT = ERMPROGRAM + 1;
	public const int ERMRIGHT = ERMPROGRAMRIGHT + 1;
	public const int ERMTREEPERMISSION = ERMRIGHT + 1;
	public const int ERMTREESTRUCTURE = ERMTREEPERMISSION + 1;
	public const int ERMUSERDATA = ERMTREESTRUCTURE + 1;
	public const int ERMCOMPANY = ERMUSERDATA + 1;
	public const int ERMFORM = ERMCOMPANY + 1;
	/// <summary>
	/// ERMFORM is 9486, reached by thirteen + 1 steps from ERMTREE at 9473. The + 2 here puts
	/// ERMREPORT at 9488 and leaves 9487 without a name.
	/// </summary>
	public const int ERMREPORT = ERMFORM + 2;
	public const int ERMREPORTRUN = ERMREPORT + 1;
	public const int ERMREPORTRUNPAR = ERMREPORTRUN + 1;
	public const int ERMCUSTOMERGROUP = ERMREPORTRUNPAR + 1;
	public const int ERMCUSTOMERGROUPCOMPANY = ERMCUSTOMERGROUP + 1;
	public const int ERMDMCATALOG = ERMCUSTOMERGROUPCOMPANY + 1;
	public const int ERMDMFOLDER = ERMDMCATALOG + 1;
	public const int ERMHOLIDAY = ERMDMFOLDER + 1;
	public const int ERMACTIONTYPE = ERMHOLIDAY + 1;
	public const int ERMLOCATION = ERMACTIONTYPE + 1;
	public const int ERMHOLIDAYLOCATION = ERMLOCATION + 1;
	public const int ERMCOSTCENTER = ERMHOLIDAYLOCATION + 1;
	public const int ERMERROR = ERMCOSTCENTER + 1;
	public const int ERMHOLIDAYGROUP = ERMERROR + 1;
	public const int ERMEVENTFILTERMIC = ERMHOLIDAYGROUP + 1;
	public const int ERMKBPAR = ERMEVENTFILTERMIC + 1;
	public const int ERMPICTURE = ERMKBPAR + 1;
	public const int ERMCATEGORYKB = ERMPICTURE + 1;
	public const int ERMMAPGROUPMIC = ERMCATEGORYKB + 1;
	public const int ERMWHITEBOARDTASK = ERMMAPGROUPMIC + 1;
	public const int ERMKBLINK = ERMWHITEBOARDTASK + 1;
	public const int ERMTDESCRIPTION = ERMKBLINK + 1;
	public const int ERMCATEGORYTYPE = ERMTDESCRIPTION + 1;
	public const int ERMFILTER = ERMCATEGORYTYPE + 1;
	public const int ERMFILTERRULE = ERMFILTER + 1;
	public const int ERMFORMFIELD = ERMFILTERRULE + 1;
	public const int ERMDEPENDENCYRULES = ERMFORMFIELD + 1;
	public const int ERMESHISTORY = ERMDEPENDENCYRULES + 1;
	public const int ERMDEPENDENCIES = ERMESHISTORY + 1;
	public const int ERMUSEREVENTFILTER = ERMDEPENDENCIES + 1;
	public const int ERMTASKPAR = ERMUSEREVENTFILTER + 1;
	public const int ERMMICIP = ERMTASKPAR + 1;
	public const int ERMAPPOINTMENT = ERMMICIP + 1;
	public const int ERMCATEGORY = ERMAPPOINTMENT + 1;
	public const int ERMDOC = ERMCATEGORY + 1;
	public const int ERMDOCPAR = ERMDOC + 1;
	public const int ERMWORKHOURS = ERMDOCPAR + 1;
	public const int RECRUITINGLOG = ERMWORKHOURS + 1;
	public const int ERMLANGUAGE = RECRUITINGLOG + 1;
	public const int ERMDMDOCUMENT = ERMLANGUAGE + 1;
	public const int ERMDMFOLDERDOCUMENT = ERMDMDOCUMENT + 1;
	public const int ERMUSERAPPOINTMENT = ERMDMFOLDERDOCUMENT + 1;
	public const int ERMUSERFILTER = ERMUSERAPPOINTMENT + 1;
	public const int ERMCATEGORYCATEGORYTYPE = ERMUSERFILTER + 1;
	public const int ERMCONNECTIONTYPE = ERMCATEGORYCATEGORYTYPE + 1;
	public const int ERMSEVERITY = ERMCONNECTIONTYPE + 1;
	public const int ERMWEEKDAY = ERMSEVERITY + 1;
	public const int ERMCATEGORYGROUP = ERMWEEKDAY + 1;
	public const int ERMREPORTQUERY = ERMCATEGORYGROUP + 1;
	public const int ERMREPORTDOWNTIME = ERMREPORTQUERY + 1;
	public const int ERMDESCRIPTION = ERMREPORTDOWNTIME + 1;
	public const int ERMFOLDER = ERMDESCRIPTION + 1;
	public const int ERMFRAME = ERMFOLDER + 1;
	public const int ERMNEWSFOLDERGROUP = ERMFRAME + 1;
	public const int ERMHELP = ERMNEWSFOLDERGROUP + 1;
	public const int ERMFORMFIELDTMP = ERMHELP + 1;
	public const int ERMFORMTDESCRIPTION = ERMFORMFIELDTMP + 1;
	public const int ERMREPRESENTATIVE = ERMFORMTDESCRIPTION + 1;
	public const int ERMREPRESENTATIVEGROUP = ERMREPRESENTATIVE + 1;
	public const int ERMSELECT = ERMREPRESENTATIVEGROUP + 1;
	public const int ERMHELPENTRY = ERMSELECT + 1;
	public const int ERMJOB = ERMHELPENTRY + 1;
	public const int ERMVERSION = ERMJOB + 1;
	public const int ERMJOBDESCRIPTION = ERMVERSION + 1;
	public const int ERMJOBPAR = ERMJOBDESCRIPTION + 1;
	public const int ERMMAP = ERMJOBPAR + 1;
	public const int ERMDESCRIPTIONMAP = ERMMAP + 1;
	public const int ERMFRAMEMAP = ERMDESCRIPTIONMAP + 1;
	public const int ERMMICTYPECLASS = ERMFRAMEMAP + 1;
	public const int ERMMAPPERMISSION = ERMMICTYPECLASS + 1;
	public const int ERMMESSAGETYPE = ERMMAPPERMISSION + 1;
	public const int ERMMODULE = ERMMESSAGETYPE + 1;
	public const int ERMMAILTEMPLATE = ERMMODULE + 1;
	public const int ERMLIST = ERMMAILTEMPLATE + 1;
	public const int ERMNODETYPE = ERMLIST + 1;
	public const int ERMNODE = ERMNODETYPE + 1;
	public const int ERMNODECONNECTION = ERMNODE + 1;
	public const int ERMNODEMAP = ERMNODECONNECTION + 1;
	public const int ERMNODEMENU = ERMNODEMAP + 1;
	public const int ERMAPPMANPROPERTY = ERMNODEMENU + 1;
	public const int ERMNEARNESSTYPE = ERMAPPMANPROPERTY + 1;
	public const int ERMMICDEPENDENCY = ERMNEARNESSTYPE + 1;
	public const int ERMNOTE = ERMMICDEPENDENCY + 1;
	public const int ERMLINE = ERMNOTE + 1;
	public const int ERMLINEMAP = ERMLINE + 1;
	public const int ERMPRIORITY = ERMLINEMAP + 1;
	public const int ERMTASKTYPE = ERMPRIORITY + 1;
	public const int ERMSOUCE = ERMTASKTYPE + 1;
	public const int ERMEVENTTYPE = ERMSOUCE + 1;
	public const int ERMLISTUSER = ERMEVENTTYPE + 1;
	public const int ERMLISTGROUP = ERMLISTUSER + 1;
	public const int ERMTASKTYPEPAR = ERMLISTGROUP + 1;
	public const int ERMLISTFIELDTYPE = ERMTASKTYPEPAR + 1;
	public const int ERMLISTFIELD = ERMLISTFIELDTYPE + 1;
	public const int ERMLISTFIELDFLAG = ERMLISTFIELD + 1;
	public const int ERMDEMOPN = ERMLISTFIELDFLAG + 1;
	public const int ERMDEMOPNMIC = ERMDEMOPN + 1;
	public const int ERMDEMOPATH = ERMDEMOPNMIC + 1;
	public const int ERMDEMOPATHMIC = ERMDEMOPATH + 1;
	public const int ERMTASKTYPEMAILTEMPLATE = ERMDEMOPATHMIC + 1;
	public const int ERMMICFUNCTIONTYPE = ERMTASKTYPEMAILTEMPLATE + 1;
	public const int ERMTASKTYPEFORM = ERMMICFUNCTIONTYPE + 1;
	public const int ERMTASKTYPESTATE = ERMTASKTYPEFORM + 1;
	public const int ERMLISTLISTFIELD = ERMTASKTYPESTATE + 1;
	public const int ERMMICTYPE = ERMLISTLISTFIELD + 1;
	public const int ERMMICTYPEMICTYPECLASS = ERMMICTYPE + 1;
	public const int ERMEVENTCATEGORY = ERMMICTYPEMICTYPECLASS + 1;
	public const int ERMKBTYPE = ERMEVENTCATEGORY + 1;
	public const int ERMKBTYPEFORM = ERMKBTYPE + 1;
	public const int ERMCOMPANYTYPE = ERMKBTYPEFORM + 1;
	public const int ERMEVENTFILTERSOURCEMINOR = ERMCOMPANYTYPE + 1;
	public const int ERMMICMICFUNCTIONTYPE = ERMEVENTFILTERSOURCEMINOR + 1;
	public const int ERMDMDOCUMENTREAD = ERMMICMICFUNCTIONTYPE + 1;
	public const int ERMMANDANT = ERMDMDOCUMENTREAD + 1;
	public const int ERMMAILBOX = ERMMANDANT + 1;
	public const int ERMDMFOLDERPERMISSION = ERMMAILBOX + 1;
	public const int ERMDMFOLDERSUBSCRIBE = ERMDMFOLDERPERMISSION + 1;
	public const int ERMUSERPAR = ERMDMFOLDERSUBSCRIBE + 1;
	public const int ERMUSERDATARIGHT = ERMUSERPAR + 1;
	/// <summary>
	/// INVCOSTCENTREID, INVCOSTCENTRENAMES, INVDISTRTABLE, the two SW_ codes and SOFTSWLICENSE have
	/// no ERM prefix, but they are links of the same chain. Their values therefore lie inside the
	/// ERM run and shift whenever an earlier link changes.
	/// </summary>
	public const int INVCOSTCENTREID = ERMUSERDATARIGHT + 1;
	public const int INVCOSTCENTRENAMES = INVCOSTCENTREID + 1;
	public const int INVDISTRTABLE = INVCOSTCENTRENAMES + 1;
	public const int SW_GROUPNAMES = INVDISTRTABLE + 1;
	public const int SW_IDGROUPS = SW_GROUPNAMES + 1;
	public const int SOFTSWLICENSE = SW_IDGROUPS + 1;
	public const int ERMMAPGROUP = SOFTSWLICENSE + 1;
	public const int ERMEST = ERMMAPGROUP + 1;
	public const int ERMAREACODE = ERMEST + 1;
	public const int ERMDMSEARCHSTATISTIC = ERMAREACODE + 1;
	public const int ERMEVENT = ERMDMSEARCHSTATISTIC + 1;
	public const int ERMKBHIT = ERMEVENT + 1;
	public const int ERMSYSLOG = ERMKBHIT + 1;
	public const int ERMKEYUSER = ERMSYSLOG + 1;
	public const int ERMCOUSER = ERMKEYUSER + 1;
	public const int ERMRMS = ERMCOUSER + 1;
	public const int ERMCONTACTGROUP = ERMRMS + 1;
	public const int ERMCONTACTGROUPCOMPANY = ERMCONTACTGROUP + 1;
	public const int ERMCONTACTGROUPUSERDATA = ERMCONTACTGROUPCOMPANY + 1;
	public const int ERMUSERDATAADD = ERMCONTACTGROUPUSERDATA + 1;
	public const int ERMCUSTFUNC = ERMUSERDATAADD + 1;
	public const int ERMCUSTFUNCMICTYPE = ERMCUSTFUNC + 1;
	public const int ERMCUSTFUNCMICTYPECLASS = ERMCUSTFUNCMICTYPE + 1;
	public const int ERMICONMAP = ERMCUSTFUNCMICTYPECLASS + 1;
	public const int ERMEVENTFILTER = ERMICONMAP + 1;
	public const int ERMEVENTFILTERMAP = ERMEVENTFILTER + 1;
	public const int ERMEVENTFILTERCATEGORY = ERMEVENTFILTERMAP + 1;
	public const int ERMMESSAGE = ERMEVENTFILTERCATEGORY + 1;
	public const int ERMEVENTFILTERSEVERITY = ERMMESSAGE + 1;
	public const int ERMTEXT = ERMEVENTFILTERSEVERITY + 1;
	public const int ERMTEXTTDESCRIPTION = ERMTEXT + 1;
	public const int ERMEVENTCLASS = ERMTEXTTDESCRIPTION + 1;
	public const int ERMEVCLASSEST = ERMEVENTCLASS + 1;
	public const int ERMEVLOGRELTEMPLATE = ERMEVCLASSEST + 1;
	public const int ERMTASK = ERMEVLOGRELTEMPLATE + 1;
	public const int ERMSCHEDULE = ERMTASK + 1;
	public const int ERMTIMERANGEECEST = ERMSCHEDULE + 1;
	public const int ERMRECRUITINGDATA = ERMTIMERANGEECEST + 1;
	public const int ERMRECRUITINGPAR = ERMRECRUITINGDATA + 1;
	public const int ERMEVENTSETTEMPLATE = ERMRECRUITINGPAR + 1;
	public const int ERMSTATE = ERMEVENTSETTEMPLATE + 1;
	public const int ERMREACTION = ERMSTATE + 1;
	public const int ERMESHISTORYEVENT = ERMREACTION + 1;
	public const int ERMMAPESTREACTION = ERMESHISTORYEVENT + 1;
	public const int ERMREACTIONLOG = ERMMAPESTREACTION + 1;
	public const int ERMACTION = ERMREACTIONLOG + 1;
	public const int ERMCOMPANYFILE = ERMACTION + 1;
	public const int ERMMICTEMPLATE = ERMCOMPANYFILE + 1;
	public const int ERMAPPMANPROPERTYMICTEMPLATE = ERMMICTEMPLATE + 1;
	public const int ERMMICTEMPLATEDEPENDENCY = ERMAPPMANPROPERTYMICTEMPLATE + 1;
	public const int ERMNEWS = ERMMICTEMPLATEDEPENDENCY + 1;
	public const int ERMNEWSINTERNET = ERMNEWS + 1;
	public const int ERMTASKLOG = ERMNEWSINTERNET + 1;
	public const int ERMMICTEMPLATEMICTEMPLATE = ERMTASKLOG + 1;
	public const int ERMUSERNEWS = ERMMICTEMPLATEMICTEMPLATE + 1;
	public const int ERMNEWSTMP = ERMUSERNEWS + 1;
	public const int ERMUSERNEWSTMP = ERMNEWSTMP + 1;
	public const int ERMKB = ERMUSERNEWSTMP + 1;
	public const int ERMKBURI = ERMKB + 1;
	public const int ERMKBFILE = ERMKBURI + 1;
	public const int ERMEVENTFILTERCLASS = ERMKBFILE + 1;
	public const int ERMMIC = ERMEVENTFILTERCLASS + 1;
	public const int ERMMICMAP = ERMMIC + 1;
	public const int ERMHELPDESK = ERMMICMAP + 1;
	public const int ERMMAILTEMPLATEASSIGN = ERMHELPDESK + 1;
	public const int ERMCOMPANYPROJECT = ERMMAILTEMPLATEASSIGN + 1;
	public const int ERMCATEGORYPROJECT = ERMCOMPANYPROJECT + 1;
	public const int ERMWHITEBOARD = ERMCATEGORYPROJECT + 1;
	public const int ERMREPRESENTATIVETASK = ERMWHITEBOARD + 1;
	public const int ERMMICCONNECTION = ERMREPRESENTATIVETASK + 1;
	public const int ERMNPATHPROP = ERMMICCONNECTION + 1;
	public const int ERMNPATHPROPMIC = ERMNPATHPROP + 1;
	public const int ERMMICMIC = ERMNPATHPROPMIC + 1;
	public const int ERMWHITEBOARDLOG = ERMMICMIC + 1;
	public const int ERMMICMAC = ERMWHITEBOARDLOG + 1;
	public const int ERMFILE = ERMMICMAC + 1;
	public const int ERMFAQ = ERMFILE + 1;
	public const int ERMESCALATION = ERMFAQ + 1;
	public const int ERMRESPONSETIME = ERMESCALATION + 1;
	public const int ERMREPORTLAYOUTPROFILE = ERMRESPONSETIME + 1;
	public const int ERMREPORTIMAGE = ERMREPORTLAYOUTPROFILE + 1;
	public const int ERMREPORTTEXT = ERMREPORTIMAGE + 1;
	public const int ERMREPORTPAR = ERMREPORTTEXT + 1;
	public const int ERMFORMFIELDTYPE = ERMREPORTPAR + 1;
	public const int ERMPROPERTYTYPE = ERMFORMFIELDTYPE + 1;
	public const int ERMFORMFIELDTYPEPROPERTYTYPE = ERMPROPERTYTYPE + 1;
	public const int ERMEVENTFILELINK = ERMFORMFIELDTYPEPROPERTYTYPE + 1;
	/// <summary>
	/// A + 2 step: ERMSELECTDATA leaves the value just after ERMEVENTFILELINK without a name.
	/// </summary>
	public const int ERMSELECTDATA = ERMEVENTFILELINK + 2;
	public const int ERMSKILLCATEGORY = ERMSELECTDATA + 1;
	public const int ERMSKILLCATEGORYDATA = ERMSKILLCATEGORY + 1;
	public const int ERMSKILLEXPERIENCE = ERMSKILLCATEGORYDATA + 1;
	public const int ERMSKILLEXPERIENCEDATA = ERMSKILLEXPERIENCE + 1;
	public const int ERMSKILLRANKDATA = ERMSKILLEXPERIENCEDATA + 1;
	public const int ERMSKILLRANK = ERMSKILLRANKDATA + 1;
	public const int ERMMICMAPPINGTMP = ERMSKILLRANK + 1;
	public const int ERMWORKFLOW = ERMMICMAPPINGTMP + 1;
	public const int ERMWORKFLOWGROUP = ERMWORKFLOW + 1;
	public const int ERMWORKFLOWUSER = ERMWORKFLOWGROUP + 1;
	public const int ERMUSERDATACOMPANY = ERMWORKFLOWUSER + 1;
	public const int ERMCOSTOBJECT = ERMUSERDATACOMPANY + 1;
	public const int ERMSAPSYSTEM = ERMCOSTOBJECT + 1;
	public const int ERMSAPUSAGE = ERMSAPSYSTEM + 1;
	public const int ERMCOSTOBJECTCOSTELEMENT = ERMSAPUSAGE + 1;
	public const int ERMPRODUCT = ERMCOSTOBJECTCOSTELEMENT + 1;
	/// <summary>
	/// ERMUSERPRODUCT ends the first stretch of the chain. Counting from ERMREPORT at 9488, 223
	/// further links with one + 2 step give 9712. That is below the separately anchored USERPROFILE
	/// at 9728, so 9713 to 9727 have no name.
	/// </summary>
	public const int ERMUSERPRODUCT = ERMPRODUCT + 1;
	/// <summary>
	/// USERPROFILE is not chained; it is anchored at 8192 + 1024 + 512 = 9728. USERRIGHT is 9729
	/// and the two profile variants are 9730 and 9731. These four values lie between ERM_MIN_VALUE
	/// and ERM_MAX_VALUE even though they carry no ERM prefix.
	/// </summary>
	public const int USERPROFILE = (1 << 13) + (1 << 10) + (1 << 9);
	public const int USERRIGHT = (1 << 13) + (1 << 10) + (1 << 9) + 1;
	public const int USER_KEEPON_PROFILE = USERPROFILE + 2;
	public const int USER_STATION_PROFILE = USERPROFILE + 3;
	/// <summary>
	/// ERMFOFORUM is anchored at USERPROFILE's base plus 16, which is 9744, and restarts the chain.
	/// Every code from here to ERMMODULEPRIVILEGE derives from this single literal.
	/// </summary>
	public const int ERMFOFORUM = (1 << 13) + (1 << 10) + (1 << 9) + 16;
	public const int ERMFOTOPIC = ERMFOFORUM + 1;
	public const int ERMFOREPLY = ERMFOTOPIC + 1;
	public const int ERMFOLOG = ERMFOREPLY + 1;
	public const int ERMFOLOGTYPE = ERMFOLOG + 1;
	public const int ERMFOFORUMLOG = ERMFOLOGTYPE + 1;
	public const int ERMFOTOPICLOG = ERMFOFORUMLOG + 1;
	public const int ERMFOREPLYLOG = ERMFOTOPICLOG + 1;
	public const int ERMFORIGHT = ERMFOREPLYLOG + 1;
	public const int ERMFOFORUMUSERDATARIGHT = ERMFORIGHT + 1;
	public const int ERMFONOTIFICATION = ERMFOFORUMUSERDATARIGHT + 1;
	public const int ERMFOFORUMCUSTOMERGROUPRIGHT = ERMFONOTIFICATION + 1;
	public const int ERMFOFORUMCONTACTGROUPRIGHT = ERMFOFORUMCUSTOMERGROUPRIGHT + 1;
	public const int ERMFOTOPICCUSTOMERGROUPRIGHT = ERMFOFORUMCONTACTGROUPRIGHT + 1;
	public const int ERMFOTOPICCONTACTGROUPRIGHT = ERMFOTOPICCUSTOMERGROUPRIGHT + 1;
	public const int ERMFOTOPICUSERDATARIGHT = ERMFOTOPICCONTACTGROUPRIGHT + 1;
	public const int ERMFOTOPICREAD = ERMFOTOPICUSERDATARIGHT + 1;
	public const int ERMFOFORUMCONTACTGROUPNOTIFICATION = ERMFOTOPICREAD + 1;
	public const int ERMFOFORUMCUSTOMERGROUPNOTIFICATION = ERMFOFORUMCONTACTGROUPNOTIFICATION + 1;
	public const int ERMFOFORUMUSERDATANOTIFICATION = ERMFOFORUMCUSTOMERGROUPNOTIFICATION + 1;
	public const int ERMFOFORUMUSERDATAFAVORITES = ERMFOFORUMUSERDATANOTIFICATION + 1;
	public const int ERMFOIMAGE = ERMFOFORUMUSERDATAFAVORITES + 1;
	public const int ERMFOTOPICIMAGE = ERMFOIMAGE + 1;
	public const int ERMUSERAUTHENTICATION = ERMFOTOPICIMAGE + 1;
	public const int ERMUSERGROUPAUTHENTICATION = ERMUSERAUTHENTICATION + 1;
	public const int ERMGROUPPRIVILEGE = ERMUSERGROUPAUTHENTICATION + 1;
	public const int ERMFORMPROJECT = ERMGROUPPRIVILEGE + 1;
	public const int ERMCALLTYPEPROJECT = ERMFORMPROJECT + 1;
	public const int ERMCOMPANYPAR = ERMCALLTYPEPROJECT + 1;
	public const int ERMENTITYTYPES = ERMCOMPANYPAR + 1;
	public const int ERMENTITYHIERARCHY = ERMENTITYTYPES + 1;
	public const int ERMASSETNAME = ERMENTITYHIERARCHY + 1;
	public const int ERMASSETMIC = ERMASSETNAME + 1;
	public const int ERMSYSLOGTYPE = ERMASSETMIC + 1;
	public const int ERMTRANSACTION = ERMSYSLOGTYPE + 1;
	public const int ERMCOMPANYSELECT = ERMTRANSACTION + 1;
	public const int ERMUSERMAPPING = ERMCOMPANYSELECT + 1;
	public const int ERMPRIVILEGE = ERMUSERMAPPING + 1;
	/// <summary>
	/// A + 2 step: SCWCURRENTPOSITION leaves the value after ERMPRIVILEGE without a name. The SCW
	/// codes have a different prefix but still continue this chain.
	/// </summary>
	public const int SCWCURRENTPOSITION = ERMPRIVILEGE + 2;
	public const int ERMMANAGEMENTAREA = SCWCURRENTPOSITION + 1;
	public const int ERMMANAGEMENTAREAPROJECT = ERMMANAGEMENTAREA + 1;
	public const int ERMMANAGEMENTAREAGROUP = ERMMANAGEMENTAREAPROJECT + 1;
	public const int SCWCUSTOMPARAM = ERMMANAGEMENTAREAGROUP + 1;
	public const int SCWTEMPGROUPINFO = SCWCUSTOMPARAM + 1;
	public const int ERMDISPLAYRANGE = SCWTEMPGROUPINFO + 1;
	public const int ERMCOMPONENTTYPESWINSTALLEDWHAT = ERMDISPLAYRANGE + 1;
	public const int ERMBUSINESSRULE = ERMCOMPONENTTYPESWINSTALLEDWHAT + 1;
	public const int ERMBUSINESSRULEREACTION = ERMBUSINESSRULE + 1;
	public const int ERMBUSINESSSTATE = ERMBUSINESSRULEREACTION + 1;
	public const int ERMMAPBUSINESSRULE = ERMBUSINESSSTATE + 1;
	public const int ERMMAPMICBUSINESSSTATE = ERMMAPBUSINESSRULE + 1;
	public const int ERMMICCALCDATA = ERMMAPMICBUSINESSSTATE + 1;
	public const int ERMIMPACT = ERMMICCALCDATA + 1;
	public const int ERMPROBLEM = ERMIMPACT + 1;
	public const int ERMPROBLEMCATEGORY = ERMPROBLEM + 1;
	public const int ERMPROBLEMLOG = ERMPROBLEMCATEGORY + 1;
	public const int ERMPROBLEMTASK = ERMPROBLEMLOG + 1;
	public const int ERMAUTHORIZATION = ERMPROBLEMTASK + 1;
	public const int ERMAUTHORIZATIONGROUP = ERMAUTHORIZATION + 1;
	public const int ERMAUTHORIZATIONTASK = ERMAUTHORIZATIONGROUP + 1;
	public const int ERMWORKFLOWTYPE = ERMAUTHORIZATIONTASK + 1;
	public const int ERMWORKFLOWIMAGE = ERMWORKFLOWTYPE + 1;
	public const int ERMPACKAGE = ERMWORKFLOWIMAGE + 1;
	public const int ERMPACKAGEITEM = ERMPACKAGE + 1;
	public const int ERMPROBLEMKB = ERMPACKAGEITEM + 1;
	public const int ERMERMRFC = ERMPROBLEMKB + 1;
	public const int ERMCATEGORYUSERGROUP = ERMERMRFC + 1;
	public const int INVASSETPAR = ERMCATEGORYUSERGROUP + 1;
	public const int ERMAGENTUSER = INVASSETPAR + 1;
	public const int ERMBUSINESSRULEREACTIONTEMPLATE = ERMAGENTUSER + 1;
	public const int ERMNMGROUPFORM = ERMBUSINESSRULEREACTIONTEMPLATE + 1;
	public const int ERMFORMSERVERFUNCTION = ERMNMGROUPFORM + 1;
	public const int ERMFORMCLIENTFUNCTION = ERMFORMSERVERFUNCTION + 1;
	public const int ERMFORMSERVERFUNCTIONCONTROL = ERMFORMCLIENTFUNCTION + 1;
	public const int ERMFORMCLIENTFUNCTIONCONTROL = ERMFORMSERVERFUNCTIONCONTROL + 1;
	public const int ERMFORMCONTROL = ERMFORMCLIENTFUNCTIONCONTROL + 1;
	/// <summary>
	/// Another + 2 step: ERMMAILBOXFILE skips the value just after ERMFORMCONTROL.
	/// </summary>
	public const int ERMMAILBOXFILE = ERMFORMCONTROL + 2;
	public const int ERMTASKTYPEREPORTPARNAME = ERMMAILBOXFILE + 1;
	public const int ERMDAYLIGHTSAVINGS = ERMTASKTYPEREPORTPARNAME + 1;
	public const int ERMFAVORITE = ERMDAYLIGHTSAVINGS + 1;
	public const int ERMFAVORITEDATA = ERMFAVORITE + 1;
	public const int ERMFAVORITEGROUP = ERMFAVORITEDATA + 1;
	public const int ERMFAVORITEUSERDATA = ERMFAVORITEGROUP + 1;
	public const int ERMCALENDAR = ERMFAVORITEUSERDATA + 1;
	public const int ERMCALENDARPROJECT = ERMCALENDAR + 1;
	public const int ERMCALENDARENTRY = ERMCALENDARPROJECT + 1;
	public const int ERMKBMANAGEMENTAREA = ERMCALENDARENTRY + 1;
	/// <summary>
	/// SLASETTING and the other SLA codes below are chain links as well, so their values stay
	/// inside the ERM bounds despite the prefix.
	/// </summary>
	public const int SLASETTING = ERMKBMANAGEMENTAREA + 1;
	public const int ERMRENDERREPORTRUN = SLASETTING + 1;
	public const int ERMREPORTRUNSUBSCRIBERRENDERFORMAT = ERMRENDERREPORTRUN + 1;
	public const int ERMREPORTTOPIC = ERMREPORTRUNSUBSCRIBERRENDERFORMAT + 1;
	public const int ERMMASTERCOLLECTION = ERMREPORTTOPIC + 1;
	public const int SLACONTRACT = ERMMASTERCOLLECTION + 1;
	public const int SLAGROUP = SLACONTRACT + 1;
	public const int SLAGROUPTYPE = SLAGROUP + 1;
	public const int ERMRENDERFORMAT = SLAGROUPTYPE + 1;
	public const int ERMSUBSCRIBER = ERMRENDERFORMAT + 1;
	public const int ERMSCHEDULERUN = ERMSUBSCRIBER + 1;
	public const int ERMDIMENSIONRATIO = ERMSCHEDULERUN + 1;
	public const int ERMDIMENSIONRATIOREPORT = ERMDIMENSIONRATIO + 1;
	public const int ERMUNIT = ERMDIMENSIONRATIOREPORT + 1;
	public const int ERMPROPERTYSEARCHFILTER = ERMUNIT + 1;
	public const int ERMPROPERTYSEARCHFILTERITEM = ERMPROPERTYSEARCHFILTER + 1;
	public const int ERMSUPPORTTYPE = ERMPROPERTYSEARCHFILTERITEM + 1;
	public const int ERMSUPPORTUNIT = ERMSUPPORTTYPE + 1;
	public const int ERMSUPPORTUNITMATRIX = ERMSUPPORTUNIT + 1;
	public const int ERMSUPPORTUNITENTRY = ERMSUPPORTUNITMATRIX + 1;
	public const int ERMESCALATIONFILTER = ERMSUPPORTUNITENTRY + 1;
	public const int ERMESCALATIONSET = ERMESCALATIONFILTER + 1;
	public const int ERMESCALATIONSETENTRY = ERMESCALATIONSET + 1;
	public const int ERMRESPONSIBLE = ERMESCALATIONSETENTRY + 1;
	public const int ERMRESPONSIBLEENTRY = ERMRESPONSIBLE + 1;
	public const int SLASOURCE = ERMRESPONSIBLEENTRY + 1;
	public const int SLARULETYPE = SLASOURCE + 1;
	public const int ERMESCALATIONTASK = SLARULETYPE + 1;
	public const int ERMPROPERTYSEARCHFILTERNODE = ERMESCALATIONTASK + 1;
	public const int ERMUSERTEXTPAR = ERMPROPERTYSEARCHFILTERNODE + 1;
	public const int ERMKBRATING = ERMUSERTEXTPAR + 1;
	public const int ERMAUTHORIZATIONSUBSTITUTE = ERMKBRATING + 1;
	public const int ERMAUTHORIZATIONTYPE = ERMAUTHORIZATIONSUBSTITUTE + 1;
	public const int ERMTASKORDERLIST = ERMAUTHORIZATIONTYPE + 1;
	public const int ERMTASKORDERLISTTASK = ERMTASKORDERLIST + 1;
	public const int ERMCIRELATION = ERMTASKORDERLISTTASK + 1;
	public const int ERMCIRELATIONTYPE = ERMCIRELATION + 1;
	public const int MODCIRELATION = ERMCIRELATIONTYPE + 1;
	public const int MODCIRELATIONTYPE = MODCIRELATION + 1;
	public const int ERMMAILBOXUIDL = MODCIRELATIONTYPE + 1;
	public const int ERMHELPDESKTEMPLATE = ERMMAILBOXUIDL + 1;
	public const int ERMHELPDESKTEMPLATEPAR = ERMHELPDESKTEMPLATE + 1;
	public const int ERMCIFILE = ERMHELPDESKTEMPLATEPAR + 1;
	public const int ERMUSERTIMEZONE = ERMCIFILE + 1;
	public const int ERMMAILBOXPARMAPPING = ERMUSERTIMEZONE + 1;
	public const int ERMCITYPE = ERMMAILBOXPARMAPPING + 1;
	public const int ERMADDRESS = ERMCITYPE + 1;
	public const int ERMSAPCATS = ERMADDRESS + 1;
	public const int ERMSAPCATSPAR = ERMSAPCATS + 1;
	public const int ERMTASKTIMEPLANNER = ERMSAPCATSPAR + 1;
	public const int ERMTASKTRACKING = ERMTASKTIMEPLANNER + 1;
	public const int ERMSAPCATSPROJECT = ERMTASKTRACKING + 1;
	public const int ERMSAPCATSPROJECTCOMPANY = ERMSAPCATSPROJECT + 1;
	public const int ERMSLATASK = ERMSAPCATSPROJECTCOMPANY + 1;
	public const int ERMURGENCY = ERMSLATASK + 1;
	/// <summary>
	/// ERMMODULEPRIVILEGE ends the chain with a final + 2 step. From ERMFOFORUM at 9744 there are
	/// 142 links, three of them + 2 (here, SCWCURRENTPOSITION and ERMMAILBOXFILE). That gives 9744
	/// + 145 = 9889.
	/// </summary>
	public const int ERMMODULEPRIVILEGE = ERMURGENCY + 2;
	/// <summary>
	/// ERM_MAX_VALUE is one above the last chain member, 9890, so every ERM code satisfies
	/// ERM_MIN_VALUE &lt;= code &lt; ERM_MAX_VALUE. A new last member must be added before this
	/// line, and this line pointed at it, or the new code falls outside the bounds.
	/// </summary>
	public const int ERM_MAX_VALUE = ERMMODULEPRIVILEGE + 1;
	/// <summary>
	/// SCHEDULE = 4096 + 1024 + 256 = 5376. Its members step by 16 rather than 1: SCTASK 5392,
	/// SCSCHEDTASK 5408, SCCUSTOMTASK 5424, SCTASK_EXECUTE 5440 and SCAPPLICATION 5456. Each step
	/// leaves fifteen free values.
	/// </summary>
	public const int SCHEDULE = (1 << 12) + (1 << 10) + (1 << 8);
	public const int SCTASK = SCHEDULE + 16;
	public const int SCSCHEDTASK = SCTASK + 16;
	public const int SCCUSTOMTASK = SCSCHEDTASK + 16;
	/// <summary>
	/// SCCUSTOMTASK_RETURNCODE takes 5425, one of those free values, directly after SCCUSTOMTASK.
	/// SCTASK_EXECUTE is still computed from SCCUSTOMTASK, not from this line, so it stays at 5440.
	/// </summary>
	public const int SCCUSTOMTASK_RETURNCODE = SCCUSTOMTASK + 1;
	public const int SCTASK_EXECUTE = SCCUSTOMTASK + 16;
	public const int SCAPPLICATION = SCTASK_EXECUTE + 16;
	/// <summary>
	/// CLASS = 16384 + 8192 = 24576. Members are fixed offsets from it, mostly multiples of 16 or
	/// 32 up to + 896. Smaller offsets fill in inside a block: CLASS_MENU is + 1, and CLASS_CUSTOM
	/// (+ 32, 24608) has its five variants chained at 24609 to 24613.
	/// </summary>
	public const int CLASS = (1 << 14) + (1 << 13);
	public const int CLASS_MENU = CLASS + 1;
	public const int CLASS_TCP = CLASS + 2;
	public const int CLASS_VARIABLES = CLASS + 3;
	public const int CLASS_PSMID = CLASS + 4;
	public const int CLASS_CUSTOM = CLASS + 32;
	public const int CLASS_CUSTOM_HTTP = CLASS_CUSTOM + 1;
	public const int CLASS_CUSTOM_MENU = CLASS_CUSTOM + 2;
	public const int CLASS_CUSTOM_TCP = CLASS_CUSTOM + 3;
	public const int CLASS_CUSTOM_VARIABLES = CLASS_CUSTOM + 4;
	public const int CLASS_CUSTOM_POLL = CLASS_CUSTOM + 5;
	/// <summary>
	/// The stride changes here from 32 to 16 and back. CLASSVAR is + 64 (24640), CLASSVALUE + 96,
	/// CLASS_PARAMNAME + 112 and CLASS_SUBTYPE + 128 (24704).
	/// </summary>
	public const int CLASSVAR = CLASS + 64;
	public const int CLASSVALUE = CLASS + 96;
	public const int CLASS_PARAMNAME = CLASS + 112;
	public const int CLASS_SUBTYPE = CLASS + 128;
	public const int CLASS_SUBTYPE_CONFIG = CLASS + 160;
	public const int CLASS_SUBTYPE_CONFIG_PARAM = CLASS + 192;
	public const int CLASS_DETECT_SUBTYPE = CLASS + 224;
	/// <summary>
	/// CLASS_RELATION is + 240, which is 24816. Its three dependents step by 2 up to 24822, still
	/// below CLASS_PROPERTY at + 256 (24832).
	/// </summary>
	public const int CLASS_RELATION = CLASS + 240;
	public const int CLASS_RELATION_CONFIG = CLASS_RELATION + 2;
	public const int CLASS_RELATION_CONFIG_PARAM = CLASS_RELATION + 4;
	public const int CLASS_RELATION_TYPE = CLASS_RELATION + 6;
	public const int CLASS_PROPERTY = CLASS + 256;
	public const int CLASS_PROPERTY_VALUE = CLASS + 288;
	public const int CLASS_PROPERTY_UNIT = CLASS + 320;
	public const int CLASS_PROPERTY_SUBTYPE_CONFIG = CLASS + 352;
	public const int CLASS_SEQUENCE_SUBTYPE_CONFIG = CLASS + 368;
	/// <summary>
	/// CLASS_FUNCTION_GROUP_CONFIG (+ 416, 24992) and CLASS_FUNCTION_GROUP_MO (+ 420, 24996) are
	/// only 4 apart, so at most three new values fit between them.
	/// </summary>
	public const int CLASS_FUNCTION_GROUP_CONFIG = CLASS + 416;
	public const int CLASS_FUNCTION_GROUP_MO = CLASS + 420;
	public const int CLASS_VERSION = CLASS + 432;
	public const int CLASS_MAPPING_VALUE = CLASS + 464;
	public const int CLASS_SEQUENCE = CLASS + 480;
	public const int CLASS_SEQUENCE_PROPERTY = CLASS + 496;
	/// <summary>
	/// CLASS_SEQUENCE_PROPERTY_SUB is CLASS + 496 + 2 = 25074. That is inside the 16 values before
	/// CLASS_VARIABLE_DEFINITION at + 512 (25088).
	/// </summary>
	public const int CLASS_SEQUENCE_PROPERTY_SUB = CLASS_SEQUENCE_PROPERTY + 2;
	public const int CLASS_VARIABLE_DEFINITION = CLASS + 512;
	public const int CLASS_VARIABLE_VARIABLE = CLASS + 528;
	public const int CLASS_VARIABLE_INDEX = CLASS + 576;
	public const int CLASS_VARIABLE_INDEX_VALUE = CLASS + 592;
	public const int CLASS_CASE = CLASS + 624;
	public const int CLASS_SWITCH_VAR = CLASS + 640;
	public const int CLASS_CASE_VALUE = CLASS + 672;
	public const int CLASS_PROPERTY_SETVAR = CLASS + 704;
	public const int CLASS_CASE_OPERATION = CLASS + 720;
	public const int CLASS_CASE_RANGE = CLASS + 736;
	public const int CLASS_CASE_CONST = CLASS + 752;
	public const int CLASS_PROPERTY_SUBTYPE_GETMAPPPING = CLASS + 768;
	public const int CLASS_PROPERTY_SUBTYPE_SETMAPPPING = CLASS + 784;
	public const int CLASS_SUBTYPE_SUBTYPE = CLASS + 800;
	public const int CLASS_PROPERTY_RATING = CLASS + 816;
	public const int CLASS_CUSTOM_PROPERTY_RATING = CLASS + 832;
	public const int CLASS_RATING = CLASS + 848;
	public const int CLASS_CUSTOM_RATING = CLASS + 864;
	public const int CLASS_MENU_HIDE = CLASS + 880;
	public const int CLASS_CUSTOM_MENU_HIDE = CLASS + 896;
	/// <summary>
	/// From CLASS_MACRO at + 897 the offsets advance by 1 instead of 16, running from 25473 up to
	/// CLASS_MACRO_CONDITION at + 912 (25488). CLASS_CUSTOM_MENU_HIDE at + 896 (25472) comes
	/// directly before, so no value is free between the hide codes and the macro run.
	/// </summary>
	public const int CLASS_MACRO = CLASS + 897;
	public const int CLASS_MACRO_SUBTYPE_CONFIG = CLASS + 898;
	public const int CLASS_MACRO_COMMAND = CLASS + 899;
	public const int CLASS_MACRO_VALIDRESPONSE = CLASS + 900;
	public const int CLASS_MACRO_ERRORRESPONSE = CLASS + 901;
	public const int CLASS_MACRO_FILTER = CLASS + 902;
	public const int CLASS_MACRO_REQUIRED = CLASS + 903;
	public const int CLASS_MACRO_PARAM_MAPPING = CLASS + 904;
	public const int CLASS_MACRO_PARAM_MAPPING_LIST = CLASS + 905;
	public const int CLASS_GLOBAL = CLASS + 906;
	public const int CLASS_GLOBAL_VALUES = CLASS + 907;
	public const int CLASS_DATASET = CLASS + 908;
	public const int CLASS_DATASET_COLUMN = CLASS + 909;
	public const int CLASS_DATASET_DATA = CLASS + 910;
	public const int CLASS_DATASET_REFERENCE = CLASS + 911;
	public const int CLASS_MACRO_CONDITION = CLASS + 912;
	/// <summary>
	/// CLASS_PROVISIONING (+ 913) is followed by three offsets without a name, 914 to 916, before
	/// CLASS_MO_SEQUENCE at + 917. Three more, 919 to 921, come before PROTOCOL_ORDER at + 922.
	/// PROTOCOL_ORDER_PROPERTY, at + 923 (25499), is the highest CLASS-based value.
	/// </summary>
	public const int CLASS_PROVISIONING = CLASS + 913;
	public const int CLASS_MO_SEQUENCE = CLASS + 917;
	public const int CLASS_MO_SEQUENCE_ITEM = CLASS + 918;
	public const int PROTOCOL_ORDER = CLASS + 922;
	public const int PROTOCOL_ORDER_PROPERTY = CLASS + 923;
	/// <summary>
	/// HCONFIG = 8192 + 4096 = 12288. Its first sub-blocks step by 32, from HMIBVAR at 12320 to
	/// HTHRESHOLDS at 12480. Above that point, smaller steps take over.
	/// </summary>
	public const int HCONFIG = (1 << 13) + (1 << 12);
	public const int HMIBVAR = HCONFIG + 32;
	public const int HMIBVARCONTAINER = HCONFIG + 64;
	public const int HNAME = HCONFIG + 96;
	public const int HSPEED = HCONFIG + 128;
	public const int HSPEEDITEM = HCONFIG + 160;
	public const int HTHRESHOLDS = HCONFIG + 192;
	/// <summary>
	/// HHISTORY is HTHRESHOLDS + 3 = 12483; HHISTDATA follows at 12486, HSPEEDVALUE at 12489 and
	/// HPEAKVALUE at 12490. HPROTOCOL (12484) and HPROPMAN (12487), declared further down, fill the
	/// gaps after HHISTORY and HHISTDATA. Changing any step here can therefore make a value equal
	/// to one of those.
	/// </summary>
	public const int HHISTORY = HCONFIG + 195;
	public const int HHISTDATA = HHISTORY + 3;
	public const int HSPEEDVALUE = HHISTDATA + 3;
	public const int HPEAKVALUE = HSPEEDVALUE + 1;
	/// <summary>
	/// AVAILABILITY_ALL = 8192 + 4096 + 192 + 16 = 12496, six above HPEAKVALUE. Its members run
	/// through AVAILABILITY_50 at 12511 and AVAILABILITY at 12512, then HIDGROUPS at 12513 and
	/// HGROUPNAMES at 12514. These lead directly into HGRAPHITEM at 12515.
	/// </summary>
	public const int AVAILABILITY_ALL = (1 << 13) + (1 << 12) + (1 << 5) * 6 + (1 << 4);
	public const int AVAILABILITY_GROUP = AVAILABILITY_ALL + 1;
	public const int AVAILABILITY_NODE = AVAILABILITY_ALL + 2;
	public const int AVAILABILITY_CONFIG = AVAILABILITY_ALL + 3;
	public const int AVAILABILITY_50 = AVAILABILITY_ALL + 15;
	public const int AVAILABILITY = AVAILABILITY_ALL + 16;
	public const int HIDGROUPS = AVAILABILITY + 1;
	public const int HGROUPNAMES = HIDGROUPS + 1;
	/// <summary>
	/// ARCCONFIG = 12288 + 224 + 7 = 12519, followed by ARCHISTORY at 12520 and ARCVALUEMAP at
	/// 12521. They come right after HTABLEITEM (12518), so every value from 12515 to 12521 is
	/// taken.
	/// </summary>
	public const int ARCCONFIG = (1 << 13) + (1 << 12) + (1 << 5) * 7 + 7;
	public const int ARCHISTORY = ARCCONFIG + 1;
	public const int ARCVALUEMAP = ARCHISTORY + 1;
	/// <summary>
	/// HPROFILE chains from HTHRESHOLDS + 1, which is 12481, although it is declared after the ARC
	/// codes. HPROFILEWND is 12482, HPROTOCOL adds 2 to reach 12484, and HPROPMAN adds 3 to reach
	/// 12487, filling the slots the HHISTORY chain leaves open. Between 12480 and 12490, only 12485
	/// and 12488 stay without a name.
	/// </summary>
	public const int HPROFILE = HTHRESHOLDS + 1;
	public const int HPROFILEWND = HPROFILE + 1;
	public const int HPROTOCOL = HPROFILEWND + 2;
	public const int HPROPMAN = HPROTOCOL + 3;
	/// <summary>
	/// HGRAPHITEM = 12288 + 224 + 3 = 12515. HTABLEITEM is declared next but adds 3 (12518).
	/// HREPORTS (+ 1, 12516) and HREPORT_LOCATION (12517) fill the two values between, so here
	/// declaration order differs from numeric order.
	/// </summary>
	public const int HGRAPHITEM = (1 << 13) + (1 << 12) + (1 << 5) * 7 + 3;
	public const int HTABLEITEM = HGRAPHITEM + 3;
	public const int HREPORTS = HGRAPHITEM + 1;
	public const int HREPORT_LOCATION = HREPORTS + 1;
	/// <summary>
	/// PERSISTENT_WINDOW = 12288 + 224 + 16 = 12528. The six codes after it chain by 1 up to
	/// PATTERN at 12534, two short of HVALUES at 12536.
	/// </summary>
	public const int PERSISTENT_WINDOW = (1 << 13) + (1 << 12) + (1 << 5) * 7 + 16;
	public const int TABLE_WINDOW = PERSISTENT_WINDOW + 1;
	public const int CHART_WINDOW = TABLE_WINDOW + 1;
	public const int CHART = CHART_WINDOW + 1;
	public const int CHART_ITEMS = CHART + 1;
	public const int PATTERNMAPPER = CHART_ITEMS + 1;
	public const int PATTERN = PATTERNMAPPER + 1;
	/// <summary>
	/// HVALUES (12536), HRELATIONS (12537), HPROPERTIES (12540) and the HMIBVARS pair (12542,
	/// 12543) fill the top of the 32-value block that starts at 12512. HMIBVARARRAY is that block's
	/// last value.
	/// </summary>
	public const int HVALUES = (1 << 13) + (1 << 12) + (1 << 5) * 7 + 24;
	public const int HRELATIONS = HVALUES + 1;
	public const int HPROPERTIES = (1 << 13) + (1 << 12) + (1 << 5) * 7 + 28;
	public const int HMIBVARS = (1 << 13) + (1 << 12) + (1 << 5) * 7 + 30;
	public const int HMIBVARARRAY = HMIBVARS + 1;
	/// <summary>
	/// RESPONSE_TIME = 12288 + 512 = 12800. The period variants start at + 2 (12802 to 12806),
	/// leaving 12801 without a name. The availability archive codes start at + 16:
	/// AVAILABILITY_ARCHIVE is 12816, and DAILY to YEARLY are 12817 to 12820.
	/// </summary>
	public const int RESPONSE_TIME = (1 << 13) + (1 << 12) + (1 << 9);
	public const int RESPONSE_TIME_ARCHIVE = RESPONSE_TIME + 2;
	public const int RESPONSE_TIME_DAILY = RESPONSE_TIME + 3;
	public const int RESPONSE_TIME_WEEKLY = RESPONSE_TIME + 4;
	public const int RESPONSE_TIME_MONTHLY = RESPONSE_TIME + 5;
	public const int RESPONSE_TIME_YEARLY = RESPONSE_TIME + 6;
	public const int AVAILABILITY_ARCHIVE = RESPONSE_TIME + 16;
	public const int AVAILABILITY_DAILY = AVAILABILITY_ARCHIVE + 1;
	public const int AVAILABILITY_WEEKLY = AVAILABILITY_ARCHIVE + 2;
	public const int AVAILABILITY_MONTHLY = AVAILABILITY_ARCHIVE + 3;
	public const int AVAILABILITY_YEARLY = AVAILABILITY_ARCHIVE + 4;
	/// <summary>
	/// CHANGE_HISTORY adds 256 to RESPONSE_TIME, giving 13056. That is well clear of the period
	/// codes and below MAP at 13568.
	/// </summary>
	public const int CHANGE_HISTORY = RESPONSE_TIME + (1 << 8);
	/// <summary>
	/// INVLICENSES = 16384 + 1024 + 256 + 32 = 17696. The chain after it opens with a + 5 jump to
	/// INVINTPROPERTIES (17701) and then mostly adds 1. COSTCENTRENODE and INVPORTDESCR step by 2
	/// and AGTNETFLOWAPP by 3, and the chain ends at INVFILETYPE, 17735.
	/// </summary>
	public const int INVLICENSES = (1 << 14) + (1 << 10) + (1 << 8) + (1 << 5);
	public const int INVINTPROPERTIES = INVLICENSES + 5;
	public const int INVSTRINGPROPERTIES = INVINTPROPERTIES + 1;
	public const int DELETETIMEOUT = INVSTRINGPROPERTIES + 1;
	public const int COSTCENTRE = DELETETIMEOUT + 1;
	public const int COSTCENTRENODE = COSTCENTRE + 2;
	public const int INVSRVSETTINGS = COSTCENTRENODE + 1;
	public const int SWPROCESSWHAT = INVSRVSETTINGS + 1;
	public const int SWPROCESSWHERE = SWPROCESSWHAT + 1;
	public const int SWINSTALLEDWHAT = SWPROCESSWHERE + 1;
	public const int SWINSTALLEDWHERE = SWINSTALLEDWHAT + 1;
	public const int INVAGENTSTATUS = SWINSTALLEDWHERE + 1;
	public const int INVASSET = INVAGENTSTATUS + 1;
	public const int INVCONTRACT = INVASSET + 1;
	public const int INVPORTDESCR = INVCONTRACT + 2;
	public const int INVHWMEMORY = INVPORTDESCR + 1;
	public const int INVHWPROCESSOR = INVHWMEMORY + 1;
	public const int INVHWPORT = INVHWPROCESSOR + 1;
	public const int INVHWPROCESSORRANGE = INVHWPORT + 1;
	public const int INVSTDSWLIST = INVHWPROCESSORRANGE + 1;
	public const int INVASSETLOG = INVSTDSWLIST + 1;
	public const int AGTNETFLOW = INVASSETLOG + 1;
	public const int AGTNETFLOWROUTERTRAFFIC = AGTNETFLOW + 1;
	public const int INVPROTOCOLDESCR = AGTNETFLOWROUTERTRAFFIC + 1;
	public const int AGTNETFLOWAPP = INVPROTOCOLDESCR + 3;
	public const int AGTNETFLOWAPPPORTS = AGTNETFLOWAPP + 1;
	public const int AGTNETFLOWINTERFACES = AGTNETFLOWAPPPORTS + 1;
	public const int INVASSETCONTRACT = AGTNETFLOWINTERFACES + 1;
	public const int INVCONTRACTLOG = INVASSETCONTRACT + 1;
	public const int INVCONTRACTTYPE = INVCONTRACTLOG + 1;
	public const int INVFILE = INVCONTRACTTYPE + 1;
	public const int INVFILETYPE = INVFILE + 1;
	/// <summary>
	/// MAP = 8192 + 4096 + 1024 + 256 = 13568. Image and point codes sit at multiples of 16 up to +
	/// 208, with single-step extras inside a block. Examples are MAPHIERARCHYLINK at 13585,
	/// MAPATTACHPOINTS at 13713, and MAPRECTIMAGE at MAPTEXTLINES + 5, which is 13781.
	/// </summary>
	public const int MAP = (1 << 13) + (1 << 12) + (1 << 10) + (1 << 8);
	public const int MAPHIERARCHY = MAP + 16;
	public const int MAPHIERARCHYLINK = MAPHIERARCHY + 1;
	public const int MAPMAPIMAGE = MAP + 32;
	public const int MAPNODEIMAGE = MAP + 48;
	public const int MAPBITMAPIMAGE = MAP + 64;
	public const int MAPNETIMAGE = MAP + 80;
	public const int MAPLINEIMAGE = MAP + 96;
	public const int MAPNETPOINTS = MAP + 112;
	public const int MAPLINEPOINTS = MAP + 128;
	public const int MAPNETATTACHIMAGE = MAP + 144;
	public const int MAPATTACHPOINTS = MAPNETATTACHIMAGE + 1;
	public const int MAPHIERARCHYIMAGE = MAP + 160;
	public const int MAPGOTOIMAGE = MAP + 176;
	public const int MAPTEXTIMAGE = MAP + 192;
	public const int MAPTEXTLINES = MAP + 208;
	public const int MAPRECTIMAGE = MAPTEXTLINES + 5;
	/// <summary>
	/// The last three MAP codes use consecutive offsets 224 to 226 (13792 to 13794) instead of
	/// 16-value steps.
	/// </summary>
	public const int MAPMAPATTR = MAP + 224;
	public const int MAPAUTOMAPEXCLUDE = MAP + 225;
	public const int MAPMOTHRESHOLDS = MAP + 226;
	/// <summary>
	/// INTPROPERTIES = 16384 + 4096 + 1024 + 256 = 21760. The property-kind codes and the settings
	/// after them form a plain + 1 chain of twelve values, ending at USERPROFILESETTINGS, 21771.
	/// </summary>
	public const int INTPROPERTIES = (1 << 14) + (1 << 12) + (1 << 10) + (1 << 8);
	public const int STRINGPROPERTIES = INTPROPERTIES + 1;
	public const int BINPROPERTIES = STRINGPROPERTIES + 1;
	public const int DOUBLEPROPERTIES = BINPROPERTIES + 1;
	public const int BOOLPROPERTIES = DOUBLEPROPERTIES + 1;
	public const int DATETIMEPROPERTIES = BOOLPROPERTIES + 1;
	public const int UUIDPROPERTIES = DATETIMEPROPERTIES + 1;
	public const int TRAPSRV_SETTINGS = UUIDPROPERTIES + 1;
	public const int TRAPSRV_NODEFILTER = TRAPSRV_SETTINGS + 1;
	public const int TRAPSRV_MESSAGEFILTER = TRAPSRV_NODEFILTER + 1;
	public const int CCM = TRAPSRV_MESSAGEFILTER + 1;
	public const int USERPROFILESETTINGS = CCM + 1;
	/// <summary>
	/// TOPTREENODE = 16384 + 8192 + 4096 + 16 = 28688. Each later TOP, filter and AUTO_MAP code
	/// adds 16 to the one before it, so each owns a block of sixteen values. Inserting a line and
	/// pointing the next line at it shifts every later code by 16.
	/// </summary>
	public const int TOPTREENODE = (1 << 14) + (1 << 13) + (1 << 12) + (1 << 4);
	public const int TOPTREE = TOPTREENODE + 16;
	public const int TOPRELATION = TOPTREE + 16;
	public const int TOPSCAN = TOPRELATION + 16;
	public const int TOPSCANIPRANGE = TOPSCAN + 16;
	public const int TOPSCANMONITOR = TOPSCANIPRANGE + 16;
	public const int TOPCONFIG = TOPSCANMONITOR + 16;
	public const int TOPNET = TOPCONFIG + 16;
	public const int TOPCONFIGCOMMUNITY = TOPNET + 16;
	public const int TOPSPECIALADDRESS = TOPCONFIGCOMMUNITY + 16;
	public const int TOPSCANACTION = TOPSPECIALADDRESS + 16;
	public const int TOPSCANEVENT = TOPSCANACTION + 16;
	/// <summary>
	/// TOPPOSITION steps by 32, not 16: TOPSCANEVENT is 28864 and TOPPOSITION is 28896, so the
	/// block at 28880 has no name. Steps of 16 then resume up to TOPCONFIGGROUP at 29136.
	/// </summary>
	public const int TOPPOSITION = TOPSCANEVENT + 32;
	public const int TOPTREECONNECTION = TOPPOSITION + 16;
	public const int TOPADDRESSRELATION = TOPTREECONNECTION + 16;
	public const int TOPTREEFILTER = TOPADDRESSRELATION + 16;
	public const int TOPPARENTS = TOPTREEFILTER + 16;
	public const int TOPPATHSORTING = TOPPARENTS + 16;
	public const int TOPSCANMACRO = TOPPATHSORTING + 16;
	public const int VIEW_FILTER = TOPSCANMACRO + 16;
	public const int NODE_FILTER = VIEW_FILTER + 16;
	public const int AUTO_MAP = NODE_FILTER + 16;
	public const int AUTO_MAP_NODE = AUTO_MAP + 16;
	public const int AUTO_MAP_CONNECTION = AUTO_MAP_NODE + 16;
	public const int AUTO_MAP_CONNECTION_POINT = AUTO_MAP_CONNECTION + 16;
	public const int TOPCONFIGAUTHENTICATION = AUTO_MAP_CONNECTION_POINT + 16;
	public const int TOPAUTOMAPEXCLUDE = TOPCONFIGAUTHENTICATION + 16;
	public const int TOPCONFIGGROUP = TOPAUTOMAPEXCLUDE + 16;
	/// <summary>
	/// RPERMAMAPPLICATIONTYPE = 16384 + 8192 + 4096 + 1024 + 256 = 29952. Every code after it, up
	/// to ERMSCCOMPONENTPAR, is the previous one plus 1 with no gaps. The run mixes RPERM, RPSLA,
	/// ARERM and ERMSC prefixes. The ERMSC codes therefore lie in this run, above ERM_MAX_VALUE,
	/// not in the ERM range.
	/// </summary>
	public const int RPERMAMAPPLICATIONTYPE = (1 << 14) + (1 << 13) + (1 << 12) + (1 << 10) + (1 << 8);
	public const int RPERMAMAPPLICATIONTYPECOLLECTION = RPERMAMAPPLICATIONTYPE + 1;
	public const int RPERMAMAPPLICATIONTYPECOLLECTIONAMAPPLICATIONTYPE = RPERMAMAPPLICATIONTYPECOLLECTION + 1;
	public const int RPERMAMSTATISTICALVALUEGROUPING = RPERMAMAPPLICATIONTYPECOLLECTIONAMAPPLICATIONTYPE + 1;
	public const int RPERMAMSTATISTICALVALUESLAYOUT = RPERMAMSTATISTICALVALUEGROUPING + 1;
	public const int RPERMBASECOLLECTIONAMAPPLICATIONTYPE = RPERMAMSTATISTICALVALUESLAYOUT + 1;
	public const int RPERMBASECOLLECTIONMANAGEDNODE = RPERMBASECOLLECTIONAMAPPLICATIONTYPE + 1;
	public const int RPERMCOMPANY = RPERMBASECOLLECTIONMANAGEDNODE + 1;
	public const int RPERMCOMPANYTYPE = RPERMCOMPANY + 1;
	public const int RPERMCOUNTERCOLLECTION = RPERMCOMPANYTYPE + 1;
	public const int RPERMCOUNTERCOLLECTIONREPORTING = RPERMCOUNTERCOLLECTION + 1;
	public const int RPERMCUSTOMERGROUP = RPERMCOUNTERCOLLECTIONREPORTING + 1;
	public const int RPERMCUSTOMERGROUPCOMPANY = RPERMCUSTOMERGROUP + 1;
	public const int RPERMDEFAULTTEXT = RPERMCUSTOMERGROUPCOMPANY + 1;
	public const int RPERMFORM = RPERMDEFAULTTEXT + 1;
	public const int RPERMFORMTDESCRIPTION = RPERMFORM + 1;
	public const int RPERMGROUP = RPERMFORMTDESCRIPTION + 1;
	public const int RPERMGROUPUSER = RPERMGROUP + 1;
	public const int RPERMLANGUAGE = RPERMGROUPUSER + 1;
	public const int RPERMMANAGEDNODE = RPERMLANGUAGE + 1;
	public const int RPERMMANAGEDNODECOLLECTION = RPERMMANAGEDNODE + 1;
	public const int RPERMMASTERCOLLECTION = RPERMMANAGEDNODECOLLECTION + 1;
	public const int RPERMMASTERCOLLECTIONAMAPPLICATIONTYPECOLLECTION = RPERMMASTERCOLLECTION + 1;
	public const int RPERMPRODUCT = RPERMMASTERCOLLECTIONAMAPPLICATIONTYPECOLLECTION + 1;
	public const int RPERMPRODUCTREPORTSERVER = RPERMPRODUCT + 1;
	public const int RPERMPRODUCTSOURCE = RPERMPRODUCTREPORTSERVER + 1;
	public const int RPERMRENDERFORMAT = RPERMPRODUCTSOURCE + 1;
	public const int RPERMRENDERREPORTRUN = RPERMRENDERFORMAT + 1;
	public const int RPERMREPORT = RPERMRENDERREPORTRUN + 1;
	public const int RPERMREPORTACCOUNTING = RPERMREPORT + 1;
	public const int RPERMREPORTAGGREGATEDAVAILABILITY = RPERMREPORTACCOUNTING + 1;
	public const int RPERMREPORTAMCOUNTERDESCRIPTION = RPERMREPORTAGGREGATEDAVAILABILITY + 1;
	public const int RPERMREPORTAVAILABILITYOVERVIEW = RPERMREPORTAMCOUNTERDESCRIPTION + 1;
	public const int RPERMREPORTAVAILABILITYTIMES = RPERMREPORTAVAILABILITYOVERVIEW + 1;
	public const int RPERMREPORTDEFAULTTEXT = RPERMREPORTAVAILABILITYTIMES + 1;
	public const int RPERMREPORTDETAILGRAPH = RPERMREPORTDEFAULTTEXT + 1;
	public const int RPERMREPORTDETAILPERIODSUM = RPERMREPORTDETAILGRAPH + 1;
	public const int RPERMREPORTDETAILTEXT = RPERMREPORTDETAILPERIODSUM + 1;
	public const int RPERMREPORTDETAILWEEK = RPERMREPORTDETAILTEXT + 1;
	public const int RPERMREPORTEVENTSBYSAP = RPERMREPORTDETAILWEEK + 1;
	public const int RPERMREPORTGLOSSARY = RPERMREPORTEVENTSBYSAP + 1;
	public const int RPERMREPORTIMAGE = RPERMREPORTGLOSSARY + 1;
	public const int RPERMREPORTLAYOUTPROFILE = RPERMREPORTIMAGE + 1;
	public const int RPERMREPORTMASTER = RPERMREPORTLAYOUTPROFILE + 1;
	public const int RPERMREPORTMASTERLONGTEXT = RPERMREPORTMASTER + 1;
	public const int RPERMREPORTOBJECTINFO = RPERMREPORTMASTERLONGTEXT + 1;
	public const int RPERMREPORTPAR = RPERMREPORTOBJECTINFO + 1;
	public const int RPERMREPORTQUERY = RPERMREPORTPAR + 1;
	public const int RPERMREPORTRUN = RPERMREPORTQUERY + 1;
	public const int RPERMREPORTRUNPAR = RPERMREPORTRUN + 1;
	public const int RPERMREPORTRUNSUBSCRIBERRENDERFORMAT = RPERMREPORTRUNPAR + 1;
	public const int RPERMREPORTSERVER = RPERMREPORTRUNSUBSCRIBERRENDERFORMAT + 1;
	public const int RPERMREPORTSLAAVAILABILITY = RPERMREPORTSERVER + 1;
	public const int RPERMREPORTSTRINGLIST = RPERMREPORTSLAAVAILABILITY + 1;
	public const int RPERMREPORTSUMMARY = RPERMREPORTSTRINGLIST + 1;
	public const int RPERMREPORTTABLEDATA = RPERMREPORTSUMMARY + 1;
	public const int RPERMREPORTTEMPLATE = RPERMREPORTTABLEDATA + 1;
	public const int RPERMREPORTTEMPLATETEXT = RPERMREPORTTEMPLATE + 1;
	public const int RPERMREPORTTEXT = RPERMREPORTTEMPLATETEXT + 1;
	public const int RPERMREPORTTEXTINFO = RPERMREPORTTEXT + 1;
	public const int RPERMREPORTTIME = RPERMREPORTTEXTINFO + 1;
	public const int RPERMREPORTTOPIC = RPERMREPORTTIME + 1;
	public const int RPERMSCCATEGORY = RPERMREPORTTOPIC + 1;
	public const int RPERMSCCHANGECUBE = RPERMSCCATEGORY + 1;
	public const int RPERMSCCHANGECUBEREFUSED = RPERMSCCHANGECUBE + 1;
	public const int RPERMSCCHANGECUBESUCCESS = RPERMSCCHANGECUBEREFUSED + 1;
	public const int RPERMSCCHANGECUBEURGENT = RPERMSCCHANGECUBESUCCESS + 1;
	public const int RPERMSCCLOSETIME = RPERMSCCHANGECUBEURGENT + 1;
	public const int RPERMSCCOMPANY = RPERMSCCLOSETIME + 1;
	public const int RPERMSCCOMPONENT = RPERMSCCOMPANY + 1;
	public const int RPERMSCCOMPONENTTYPE = RPERMSCCOMPONENT + 1;
	public const int RPERMSCCOSTCENTER = RPERMSCCOMPONENTTYPE + 1;
	public const int RPERMSCCUBE = RPERMSCCOSTCENTER + 1;
	public const int RPERMSCCUBEDETAIL = RPERMSCCUBE + 1;
	public const int RPERMSCCUBEDYNAMIC = RPERMSCCUBEDETAIL + 1;
	public const int RPERMSCCUBERUN = RPERMSCCUBEDYNAMIC + 1;
	public const int RPERMSCCURRENTTIME = RPERMSCCUBERUN + 1;
	public const int RPERMSCCUSTOMERGROUP = RPERMSCCURRENTTIME + 1;
	public const int RPERMSCCUSTOMERGROUPCOMPANY = RPERMSCCUSTOMERGROUP + 1;
	public const int RPERMSCDEPARTMENT = RPERMSCCUSTOMERGROUPCOMPANY + 1;
	public const int RPERMSCDIMENSIONRATIO = RPERMSCDEPARTMENT + 1;
	public const int RPERMSCDIMENSIONRATIOREPORT = RPERMSCDIMENSIONRATIO + 1;
	public const int RPERMSCGROUP = RPERMSCDIMENSIONRATIOREPORT + 1;
	public const int RPERMSCHEDULERUN = RPERMSCGROUP + 1;
	public const int RPERMSCIMPACT = RPERMSCHEDULERUN + 1;
	public const int RPERMSCITEMTYPE = RPERMSCIMPACT + 1;
	public const int RPERMSCLOCATION = RPERMSCITEMTYPE + 1;
	public const int RPERMSCPACKAGE = RPERMSCLOCATION + 1;
	public const int RPERMSCPACKAGEITEM = RPERMSCPACKAGE + 1;
	public const int RPERMSCPRIORITY = RPERMSCPACKAGEITEM + 1;
	public const int RPERMSCPROBLEMCATEGORY = RPERMSCPRIORITY + 1;
	public const int RPERMSCPROBLEMCUBE = RPERMSCPROBLEMCATEGORY + 1;
	public const int RPERMSCPROBLEMCUBEDETAIL = RPERMSCPROBLEMCUBE + 1;
	public const int RPERMSCPROBLEMDETAILCATEGORY = RPERMSCPROBLEMCUBEDETAIL + 1;
	public const int RPERMSCPROBLEMSTATE = RPERMSCPROBLEMDETAILCATEGORY + 1;
	public const int RPERMSCPROBLEMTASK = RPERMSCPROBLEMSTATE + 1;
	public const int RPERMSCPROJECT = RPERMSCPROBLEMTASK + 1;
	public const int RPERMSCRESPONSETIME = RPERMSCPROJECT + 1;
	public const int RPERMSCSLADETAILS = RPERMSCRESPONSETIME + 1;
	public const int RPERMSCSLADOWNTIME = RPERMSCSLADETAILS + 1;
	public const int RPERMSCSLARULES = RPERMSCSLADOWNTIME + 1;
	public const int RPERMSCSLAUPTIME = RPERMSCSLARULES + 1;
	public const int RPERMSCSTARTTIME = RPERMSCSLAUPTIME + 1;
	public const int RPERMSCSTARTTYPE = RPERMSCSTARTTIME + 1;
	public const int RPERMSCSTATE = RPERMSCSTARTTYPE + 1;
	public const int RPERMSCSUPPORTERGROUPTABLES = RPERMSCSTATE + 1;
	public const int RPERMSCSUPPORTERREQUESTCOUNT = RPERMSCSUPPORTERGROUPTABLES + 1;
	public const int RPERMSCSUPPORTERUSERDATA = RPERMSCSUPPORTERREQUESTCOUNT + 1;
	public const int RPERMSCSUPPORTLEVEL = RPERMSCSUPPORTERUSERDATA + 1;
	public const int RPERMSCSYSTEM = RPERMSCSUPPORTLEVEL + 1;
	public const int RPERMSCTASKLOGREF = RPERMSCSYSTEM + 1;
	public const int RPERMSCTASKPAR = RPERMSCTASKLOGREF + 1;
	public const int RPERMSCTASKTIMES = RPERMSCTASKPAR + 1;
	public const int RPERMSCTASKTYPE = RPERMSCTASKTIMES + 1;
	public const int RPERMSCTASKTYPESTATE = RPERMSCTASKTYPE + 1;
	public const int RPERMSCURL = RPERMSCTASKTYPESTATE + 1;
	public const int RPERMSCUSERDATA = RPERMSCURL + 1;
	public const int RPERMSCWORKFLOWTYPE = RPERMSCUSERDATA + 1;
	public const int RPERMSCYESNO = RPERMSCWORKFLOWTYPE + 1;
	public const int RPERMSELECT = RPERMSCYESNO + 1;
	public const int RPERMSUBSCRIBER = RPERMSELECT + 1;
	public const int RPERMTDESCRIPTION = RPERMSUBSCRIBER + 1;
	public const int RPERMTEXT = RPERMTDESCRIPTION + 1;
	public const int RPERMTEXTTDESCRIPTION = RPERMTEXT + 1;
	public const int RPERMTREE = RPERMTEXTTDESCRIPTION + 1;
	public const int RPERMTREEENTRY = RPERMTREE + 1;
	public const int RPERMTREEIMAGE = RPERMTREEENTRY + 1;
	public const int RPERMTREEPERMISSION = RPERMTREEIMAGE + 1;
	public const int RPERMTREESTRUCTURE = RPERMTREEPERMISSION + 1;
	public const int RPERMUNIT = RPERMTREESTRUCTURE + 1;
	public const int RPERMUSER = RPERMUNIT + 1;
	public const int RPERMUSERDATA = RPERMUSER + 1;
	public const int RPERMUSERDATAADD = RPERMUSERDATA + 1;
	public const int RPERMUSERPRODUCT = RPERMUSERDATAADD + 1;
	/// <summary>
	/// RPSLAAVAILABILITY continues the same + 1 chain from RPERMUSERPRODUCT; the change of prefix
	/// does not start a new base.
	/// </summary>
	public const int RPSLAAVAILABILITY = RPERMUSERPRODUCT + 1;
	public const int RPSLACONNECTION = RPSLAAVAILABILITY + 1;
	public const int RPSLACONTRACT = RPSLACONNECTION + 1;
	public const int RPSLACONTRACTFILE = RPSLACONTRACT + 1;
	public const int RPSLACONTRACTHTTPLINK = RPSLACONTRACTFILE + 1;
	public const int RPSLACONTRACTOBJECT = RPSLACONTRACTHTTPLINK + 1;
	public const int RPSLAGROUP = RPSLACONTRACTOBJECT + 1;
	public const int RPSLAGROUPMAP = RPSLAGROUP + 1;
	public const int RPSLAGROUPTYPE = RPSLAGROUPMAP + 1;
	public const int RPSLAMAINTENANCE = RPSLAGROUPTYPE + 1;
	public const int RPSLAMOTCAPTION = RPSLAMAINTENANCE + 1;
	public const int RPSLAOBJECT = RPSLAMOTCAPTION + 1;
	public const int RPSLAOBJECTAVAILABILITY = RPSLAOBJECT + 1;
	public const int RPSLAOBJECTDOWNTIME = RPSLAOBJECTAVAILABILITY + 1;
	public const int RPSLAOBJECTTHRESHOLDS = RPSLAOBJECTDOWNTIME + 1;
	public const int RPSLAOBJECTTIME = RPSLAOBJECTTHRESHOLDS + 1;
	public const int RPSLAPATCH = RPSLAOBJECTTIME + 1;
	public const int RPSLAPERIOD = RPSLAPATCH + 1;
	public const int RPSLARULETYPE = RPSLAPERIOD + 1;
	public const int RPSLASETTING = RPSLARULETYPE + 1;
	public const int RPSLASOFTWAREINSTANCE = RPSLASETTING + 1;
	public const int RPSLASOFTWAREINSTANCEAM = RPSLASOFTWAREINSTANCE + 1;
	public const int RPSLASOFTWAREINSTANCECOLLECTION = RPSLASOFTWAREINSTANCEAM + 1;
	public const int RPSLASOFTWAREINSTANCECONTRACT = RPSLASOFTWAREINSTANCECOLLECTION + 1;
	public const int RPSLASOFTWAREINSTANCEGROUP = RPSLASOFTWAREINSTANCECONTRACT + 1;
	public const int RPSLASOFTWAREINSTANCEHD = RPSLASOFTWAREINSTANCEGROUP + 1;
	public const int RPSLASOFTWAREINSTANCENM = RPSLASOFTWAREINSTANCEHD + 1;
	public const int RPSLASOFTWARETHRESHOLDS = RPSLASOFTWAREINSTANCENM + 1;
	public const int RPSLASOURCE = RPSLASOFTWARETHRESHOLDS + 1;
	public const int RPSLAVERSION = RPSLASOURCE + 1;
	public const int RPERMSCWORKHOURS = RPSLAVERSION + 1;
	public const int RPERMSCCMDB = RPERMSCWORKHOURS + 1;
	public const int RPERMSCCMDBRAW = RPERMSCCMDB + 1;
	public const int RPERMSCCMDB2 = RPERMSCCMDBRAW + 1;
	public const int RPERMSCCMDBRAW2 = RPERMSCCMDB2 + 1;
	public const int RPERMDISPLAYRANGE = RPERMSCCMDBRAW2 + 1;
	public const int RPERMSCNODEGROUP = RPERMDISPLAYRANGE + 1;
	public const int RPERMSCFUNCTIONGROUP = RPERMSCNODEGROUP + 1;
	public const int RPERMSCNODE = RPERMSCFUNCTIONGROUP + 1;
	public const int RPERMSCCUSTOMGROUP = RPERMSCNODE + 1;
	/// <summary>
	/// ARERMTASK and the seven ARERM codes after it are still links of the same chain, so their
	/// values shift whenever an earlier RPERM link changes.
	/// </summary>
	public const int ARERMTASK = RPERMSCCUSTOMGROUP + 1;
	public const int ARERMTASKLOG = ARERMTASK + 1;
	public const int ARERMTASKPAR = ARERMTASKLOG + 1;
	public const int ARERMHELPDESK = ARERMTASKPAR + 1;
	public const int ARERMRFC = ARERMHELPDESK + 1;
	public const int ARERMFILE = ARERMRFC + 1;
	public const int ARERMMESSAGE = ARERMFILE + 1;
	public const int ARERMAUTHORIZATIONTASK = ARERMMESSAGE + 1;
	public const int RPERMSCSLARESPONSETIME = ARERMAUTHORIZATIONTASK + 1;
	public const int RPERMSCSLA = RPERMSCSLARESPONSETIME + 1;
	public const int ERMSCSOFTWAREGROUP = RPERMSCSLA + 1;
	public const int ERMSCSOFTWAREINSTALLEDWHAT = ERMSCSOFTWAREGROUP + 1;
	public const int RPERMSCSITE = ERMSCSOFTWAREINSTALLEDWHAT + 1;
	public const int RPERMSCWEEKDAYDIFF = RPERMSCSITE + 1;
	public const int RPERMSCDURATIONWORKDAY = RPERMSCWEEKDAYDIFF + 1;
	public const int ERMSCCOMPONENTPAR = RPERMSCDURATIONWORKDAY + 1;
	/// <summary>
	/// REPORTING_MAX_VALUE is one above ERMSCCOMPONENTPAR. 189 links of + 1 from 29952 give 30141,
	/// so this marker is 30142. No separate lower marker is declared; RPERMAMAPPLICATIONTYPE is the
	/// lowest value of the run. A code appended to the run needs this line pointed at it to stay
	/// below the marker.
	/// </summary>
	public const int REPORTING_MAX_VALUE = ERMSCCOMPONENTPAR + 1;
	/// <summary>
	/// NONE is 0, below every other code in the class, so each real code compares greater than
	/// NONE.
	/// </summary>
	public const int NONE = 0;
	/// <summary>
	/// OBJECT_INFO and the DYNAMIC group are small values under 128: OBJECT_INFO 16, DYNAMIC 48,
	/// DYNAMIC_PROP 64, DYNAMIC_INDEX 72 and DYNAMIC_PROPSORT 76. The chained steps halve each
	/// time: 16, 8, 4.
	/// </summary>
	public const int OBJECT_INFO = 1 << 4;
	public const int DYNAMIC = (1 << 5) + (1 << 4);
	public const int DYNAMIC_PROP = DYNAMIC + (1 << 4);
	public const int DYNAMIC_INDEX = DYNAMIC_PROP + (1 << 3);
	public const int DYNAMIC_PROPSORT = DYNAMIC_INDEX + (1 << 2);
	/// <summary>
	/// ERROR is DYNAMIC + 32 = 80, four above DYNAMIC_PROPSORT. Another + 4 step after
	/// DYNAMIC_PROPSORT would reach 80 and equal ERROR.
	/// </summary>
	public const int ERROR = DYNAMIC + (1 << 4) * 2;
	/// <summary>
	/// DYNAMIC_ID is 65536, which is bit 16. It is larger than every other value here, the next
	/// highest being SB + 15 at 36879, so no other code in the class has bit 16 set.
	/// </summary>
	public const int DYNAMIC_ID = 1 << 16;
	/// <summary>
	/// EVENT = 16384, which is bit 14. Parameter codes for six value kinds sit at EVENT + 16 to +
	/// 21 (16400 to 16405). The log, extension and message codes take 32-value steps: EVENT_LOG
	/// 16416, EVENT_LOG_PARAM 16448, EXTENTITY 16480 and EVENT_MESSAGE 16512.
	/// </summary>
	public const int EVENT = 1 << 14;
	public const int EVENT_PARAM_INT = EVENT + 16;
	public const int EVENT_PARAM_DBL = EVENT + 17;
	public const int EVENT_PARAM_STR = EVENT + 18;
	public const int EVENT_PARAM_BOOL = EVENT + 19;
	public const int EVENT_PARAM_DATE = EVENT + 20;
	public const int EVENT_PARAM_OID = EVENT + 21;
	public const int EVENT_LOG = EVENT + (1 << 5);
	public const int EVENT_LOG_PARAM = EVENT + (1 << 5) * 2;
	public const int EXTENTITY = EVENT + (1 << 5) * 3;
	public const int EVENT_MESSAGE = EVENT + (1 << 5) * 4;
	/// <summary>
	/// EVENT_ALARM adds 256, giving 16640, and EVENT_CALL adds 256 + 32, giving 16672. Both lie
	/// above the EVENT_MESSAGE block and below the periodic blocks that start at 16720.
	/// </summary>
	public const int EVENT_ALARM = EVENT + (1 << 8);
	public const int EVENT_CALL = EVENT + (1 << 8) + (1 << 5);
	/// <summary>
	/// EVENT_DAILY = 16384 + 256 + 64 + 16 = 16720. Each periodic block has a fixed layout. Offsets
	/// + 1 to + 6 are the parameter kinds, in the same order as EVENT_PARAM_INT to EVENT_PARAM_OID.
	/// Offset + 7 is the log and + 8 the log parameter, and + 9 to + 15 have no name. For DAILY
	/// that gives 16721 to 16728.
	/// </summary>
	public const int EVENT_DAILY = EVENT + (1 << 8) + (1 << 5) * 2 + 16;
	public const int EVENT_PARAM_INT_DAILY = EVENT_DAILY + 1;
	public const int EVENT_PARAM_DBL_DAILY = EVENT_DAILY + 2;
	public const int EVENT_PARAM_STR_DAILY = EVENT_DAILY + 3;
	public const int EVENT_PARAM_BOOL_DAILY = EVENT_DAILY + 4;
	public const int EVENT_PARAM_DATE_DAILY = EVENT_DAILY + 5;
	public const int EVENT_PARAM_OID_DAILY = EVENT_DAILY + 6;
	public const int EVENT_LOG_DAILY = EVENT_DAILY + 7;
	public const int EVENT_LOG_PARAM_DAILY = EVENT_DAILY + 8;
	/// <summary>
	/// The weekly, monthly and yearly blocks sit at EVENT_DAILY + 16, + 32 and + 48 (16736, 16752
	/// and 16768). Offsets + 9 to + 15 of a block are the only room before the next block, so a
	/// ninth kind per period would have to fit in those seven values.
	/// </summary>
	public const int EVENT_WEEKLY = EVENT_DAILY + 16;
	public const int EVENT_PARAM_INT_WEEKLY = EVENT_WEEKLY + 1;
	public const int EVENT_PARAM_DBL_WEEKLY = EVENT_WEEKLY + 2;
	public const int EVENT_PARAM_STR_WEEKLY = EVENT_WEEKLY + 3;
	public const int EVENT_PARAM_BOOL_WEEKLY = EVENT_WEEKLY + 4;
	public const int EVENT_PARAM_DATE_WEEKLY = EVENT_WEEKLY + 5;
	public const int EVENT_PARAM_OID_WEEKLY = EVENT_WEEKLY + 6;
	public const int EVENT_LOG_WEEKLY = EVENT_WEEKLY + 7;
	public const int EVENT_LOG_PARAM_WEEKLY = EVENT_WEEKLY + 8;
	/// <summary>
	/// EVENT_MONTHLY is 16752 and repeats the same nine-slot layout, ending at
	/// EVENT_LOG_PARAM_MONTHLY, 16760.
	/// </summary>
	public const int EVENT_MONTHLY = EVENT_DAILY + 32;
	public const int EVENT_PARAM_INT_MONTHLY = EVENT_MONTHLY + 1;
	public const int EVENT_PARAM_DBL_MONTHLY = EVENT_MONTHLY + 2;
	public const int EVENT_PARAM_STR_MONTHLY = EVENT_MONTHLY + 3;
	public const int EVENT_PARAM_BOOL_MONTHLY = EVENT_MONTHLY + 4;
	public const int EVENT_PARAM_DATE_MONTHLY = EVENT_MONTHLY + 5;
	public const int EVENT_PARAM_OID_MONTHLY = EVENT_MONTHLY + 6;
	public const int EVENT_LOG_MONTHLY = EVENT_MONTHLY + 7;
	public const int EVENT_LOG_PARAM_MONTHLY = EVENT_MONTHLY + 8;
	/// <summary>
	/// EVENT_YEARLY is 16768. Its last code, EVENT_LOG_PARAM_YEARLY at 16776, is the top of the
	/// EVENT range and lies well below INVLICENSES at 17696.
	/// </summary>
	public const int EVENT_YEARLY = EVENT_DAILY + 48;
	public const int EVENT_PARAM_INT_YEARLY = EVENT_YEARLY + 1;
	public const int EVENT_PARAM_DBL_YEARLY = EVENT_YEARLY + 2;
	public const int EVENT_PARAM_STR_YEARLY = EVENT_YEARLY + 3;
	public const int EVENT_PARAM_BOOL_YEARLY = EVENT_YEARLY + 4;
	public const int EVENT_PARAM_DATE_YEARLY = EVENT_YEARLY + 5;
	public const int EVENT_PARAM_OID_YEARLY = EVENT_YEARLY + 6;
	public const int EVENT_LOG_YEARLY = EVENT_YEARLY + 7;
	public const int EVENT_LOG_PARAM_YEARLY = EVENT_YEARLY + 8;
}
}
