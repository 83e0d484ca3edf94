/*
 * Declares PT, a class of public int constants in namespace VELVENIA with no methods, state or
 * call order; callers read the values by name. The ids sit in separate numeric bands written as
 * hex, decimal or 4096+n sums, and the comments below give each band's span, gaps and strides so a
 * new id can be placed without colliding. Some names share a value, such as MO and MANAGED_OBJECT
 * at 0x2130, so a value need not map back to one name. Every id here is below 0x10000, which
 * leaves bit 16, DYNAMIC = 1<<16, clear to OR onto any of them.
 */
using System;

namespace VELVENIA {
	/// <summary>
	/// This class holds all property ids of the velvenia system.
	/// These property ids are always unique throughout the complete MelnoVia
	/// system. For adding new property ids please search the online documentation
	/// for details about the possible id ranges.
	/// </summary>
	public class PT {
	    // General attribute properties for databaserecords.

	    ///<summary>For testing purposes only. Will be removed in futured versions.</summary>
	    public const int DUMMY                                        = 0x3FFF;
	    
	    /// <summary>SourceStatus field</summary>
	    public const int SOURCESTATUS                                 = 0x4000;
	    ///<summary>This property is used in some browser methods for locking objects</summary>
	    public const int LOCK                                         = 0x4001;
	    ///<summary>Property holding a message reference (number)</summary>
	    public const int MSGREF                                       = 0x4004;

	    ///<summary>Integer parameter (NMSP_PT_Parameter)
	    ///This property is used for microflow counters.</summary>
	    public const int PARAM_INT                                    = 0x4005;
	    ///<summary>Double parameter (NMSP_PT_Parameter)
	    ///This property is used for microflow counters.</summary>
	    public const int PARAM_DBL                                    = 0x4006;
	    ///<summary>String parameter (NMSP_PT_Parameter)
	    ///This property is used for microflow counters.</summary>
	    public const int PARAM_STR                                    = 0x4007;
	    ///<summary>Bool parameter (NMSP_PT_Parameter)
	    ///This property is used for microflow counters.</summary>
	    public const int PARAM_BOOL                                   = 0x4008;
	    ///<summary>Date parameter (NMSP_PT_Parameter)
	    ///This property is used for microflow counters.</summary>
	    public const int PARAM_DATE                                   = 0x4009;
	    ///<summary>OID parameter (NMSP_PT_Parameter)
	    ///This property is used for microflow counters.</summary>
	    public const int PARAM_OID                                    = 0x400A;

	    ///<summary>Alarm variable (0/1)</summary>
	    public const int ALARM                                        = 0x400B;
	    ///<summary>PRIMARY (0) or SECONDARY (1) variable</summary>
	    public const int SECONDARY                                    = 0x400F;

	    ///<summary>Priority (general property)</summary>
	    public const int PRIORITY_P                                   = 0x4010;
	    ///<summary>No priority</summary>
	    public const int PRIORITY_P1                                  = 0x4011;
	    ///<summary>Lowest priority</summary>
	    public const int PRIORITY_P2                                  = 0x4012;
	    ///<summary>Lower priority</summary>
	    public const int PRIORITY_P3                                  = 0x4013;
	    ///<summary>Low priority</summary>
	    public const int PRIORITY_P4                                  = 0x4014;
	    ///<summary>Normal priority</summary>
	    public const int PRIORITY_P5                                  = 0x4015;
	    ///<summary>High priority</summary>
	    public const int PRIORITY_P6                                  = 0x4016;
	    ///<summary>Highest priority</summary>
	    public const int PRIORITY_P7                                  = 0x4017;

	    ///<summary>Priority (general property)</summary>
	    public const int PRIORITY_S                                   = 0x4020;
	    ///<summary>No priority</summary>
	    public const int PRIORITY_S1                                  = 0x4021;
	    ///<summary>Lowest priority</summary>
	    public const int PRIORITY_S2                                  = 0x4022;
	    ///<summary>Lower priority</summary>
	    public const int PRIORITY_S3                                  = 0x4023;
	    ///<summary>Low priority</summary>
	    public const int PRIORITY_S4                                  = 0x4024;
	    ///<summary>Normal priority</summary>
	    public const int PRIORITY_S5                                  = 0x4025;
	    ///<summary>High priority</summary>
	    public const int PRIORITY_S6                                  = 0x4026;
	    ///<summary>Highest priority</summary>
	    public const int PRIORITY_S7                                  = 0x4027;

	    /// <summary>Link type</summary>
	    public const int LINK_TYPE                                    = 0x4050;

		/// <summary>Server stop option</summary>
		public const int SERVER_STOP                                  = 4096+5;
		/// <summary>Database maintenance command</summary>
		public const int DB_COMMAND                                   = 4096+6;
		/// <summary>Velvenia source version in velvenia object</summary>
		public const int SRCVERSION                                   = 4096+7;
		/// <summary>Velvenia source version in velvenia object</summary>
		public const int SRCDBVERSION                                 = 4096+8;
		/// <summary>Velvenia source build in velvenia object</summary>
		public const int SRCBUILD                                     = 4096+9;
		/// <summary>Option velveniaSysId is TRUE (NULL oids set to 1)</summary>
		public const int SYSID                                        = 4096+257;
		/// <summary>Option velveniaSysId is TRUE (NULL oids set to 1)</summary>
		public const int SYSDBID                                      = 4096+258;
		/// <summary>Database backup directory</summary>
		public const int BACKUP_DIR                                   = 4096+293;
		/// <summary>Number of backup versions available when using rotating backup</summary>
		public const int BACKUP_DELETE_DAYS                           = 4096+294;
		/// <summary>IIS controlled during hot backup</summary>
		public const int STOP_IIS                                     = 4096+295;
		/// <summary>Verify database active</summary>
		public const int VERIFYDATA                                   = 4096+512;
		/// <summary>Translate all ids to local ids during export</summary>
		public const int LOCALID                                      = 4096+259;
		/// <summary>Translate all ids to extern ids during export</summary>
		public const int EXTERNID                                     = 4096+260;
		/// <summary>Distribute imported log to client(s)</summary>
		public const int DISTRIBUTION                                 = 4096+261;
		/// <summary>Export to be performed</summary>
		public const int EXPORT                                       = 4096+262;
		/// <summary>Export event to be performed</summary>
		public const int EXPORTEVENT                                  = 4096+263;
		/// <summary>Default import/export port</summary>
		public const int DEFPORT                                      = 4096+267;
		/// <summary>Optimized import without call before read data object</summary>
		public const int NODATAIMPORT                                 = 4096+270;
		/// <summary>Event records have been imported</summary>
		public const int EVENTIMPORT                                  = 4096+271;
		/// <summary>Optimized import of history data, depricated</summary>
		public const int NOSYSUPDATE                                  = 4096+272;
		/// <summary>Local old records created by last export</summary>
		public const int LOCALOT                                      = 4096+273;
		/// <summary>Extern old records created by last export</summary>
		public const int EXTERNOT                                     = 4096+274;
		/// <summary>Export types of LOG databases</summary>
		public const int XTYPE1                                       = 4096+275;
		/// <summary>Export types of INV databases</summary>
		public const int XTYPE2                                       = 4096+276;
		/// <summary>Import source is ODBC database</summary>
		public const int IMPORTMODULE                                 = 4096+277;
		/// <summary>Max. days for hist records when imported via ODBC</summary>
		public const int HISTMAXDAYS                                  = 4096+278;
		/// <summary>Max. days for avail records when imported via ODBC</summary>
		public const int AVAILMAXDAYS                                 = 4096+279;
		/// <summary>Max. days for inv records when imported via ODBC</summary>
		public const int INVMAXDAYS                                   = 4096+280;
		/// <summary>Max. days for agent records when imported via ODBC</summary>
		public const int AGENTMAXDAYS                                 = 4096+281;
		/// <summary>Maintenance task active</summary>
		public const int MSTASK                                       = 4096+282;
		/// <summary>Velvenia config export besides log records export</summary>
		public const int EXPORTHISTCFG                                = 4096+284;
		/// <summary>Override days for archive records when imported</summary>
		public const int ARCHIVEMAXDAYS                               = 4096+285;
		/// <summary>Create events for the records which will be imported</summary>
		public const int SITEIMPORTEVENT                              = 4096+286;
		/// <summary>Import class only active classes</summary>
		public const int ACTIVEIMPORT                                 = 4096+287;
		/// <summary>Last id used for this object</summary>
		public const int LASTID                                       = 4096+288;
		/// <summary>Used settings when monitoring setting were called</summary>
		public const int MONSETTINGS                                  = 4096+289;
		/// <summary>Identification string to corelate different logs</summary>
		public const int STATUSLOG                                    = 4096+290;
		/// <summary>Set status description if needed</summary>
		public const int STATUSDESCR                                  = 4096+291;
		/// <summary>Own status is displayed</summary>
		public const int OWNSTATUS                                    = 4096+292;
		/// <summary>Object does not switch to status intermediate</summary>
		public const int IGNOREFAILCOUNT                              = 4096+316;
		/// <summary>Max. days for response time bevor aggregation</summary>
		public const int RESPMAXDAYS                                  = 4096+296;
		/// <summary>Event time will be adapted to start time if diff to large</summary>
		public const int ADAPTTIME                                    = 4096+297;
		/// <summary>Time offset appended to event time</summary>
		public const int TIMEOFFSET                                   = 4096+298;
		/// <summary>Export cancelled div client conflict</summary>
		public const int CONFLICT_CANCELED                            = 4096+299;
		/// <summary>Count only last events starting from</summary>
		public const int LASTEVENT                                    = 4096+300;
		/// <summary>Override default time for mobject properties</summary>
		public const int RMONDAYS                                     = 4096+301;
		/// <summary>
		/// 4096+302 is 0x112E, decimal 4398. The 4096+n options use n = 5–9, 257–263, 267, 270–282,
		/// 284–316 and 512, which in hex are 0x1005–0x1009, 0x1101–0x1107, 0x110B, 0x110E–0x111A,
		/// 0x111C–0x113C and 0x1200. No constant here takes n = 264–266, 268–269 or 283. The
		/// declarations are not in numeric order: VERIFYDATA at 512 comes before LOCALID at 259,
		/// and IGNOREFAILCOUNT at 316 comes before RESPMAXDAYS at 296. Scan the whole block, not
		/// just its last line, before picking a value.
		/// </summary>
		public const int NOBACKUP                                     = 4096+302;
		/// <summary>Override mismatch/invalid count</summary>
		public const int FAILTOLERANCE                                = 4096+303;
		/// <summary>Override MO properties history time</summary>
		public const int MOPROPDAYS                                   = 4096+304;
		/// <summary>Import events are from state service</summary>
		public const int STATUSIMPORT                                 = 4096+305;
		/// <summary>Backup file renamed with currend sysid</summary>
		public const int BACKUPSYSID                                  = 4096+306;
		/// <summary>Alternative source for export</summary>
		public const int BACKUPSOURCE                                 = 4096+307;
		/// <summary>Some object get a special status during export</summary>
		public const int EXPORTSTATUS                                 = 4096+308;
		/// <summary>Root sysid is an indication for a complete management hierarchy</summary>
		public const int ROOT_SYSID                                   = 4096+309;
		/// <summary>Export event read from file</summary>
		public const int EXPORTMODULE                                 = 4096+310;
		/// <summary>
		/// The PASTEVENT* options continue the 4096+n block in steps of one, from 4096+311 (0x1137)
		/// to 4096+315 (0x113B). IGNOREFAILCOUNT takes 4096+316; a new option should take 4096+317
		/// or later.
		/// </summary>
		public const int PASTEVENTIMPORT                              = 4096+311;
		/// <summary>
		/// 4096+312 = 0x1138 = 4408. C# folds a sum like this at compile time, so it behaves
		/// exactly like writing the literal 4408. As with every const, the folded value is copied
		/// into each assembly that reads it. A changed value in this class therefore reaches
		/// another assembly only after that assembly is recompiled.
		/// </summary>
		public const int PASTEVENTACTION                              = 4096+312;
		public const int PASTEVENTATIME                               = 4096+313;
		public const int PASTEVENTITIME                               = 4096+314;
		/// <summary>
		/// 4096+315 = 0x113B = 4411. The five PASTEVENT* names take 311 to 315 in the order they
		/// are declared, so the name-to-offset pairing depends on that order and on nothing else.
		/// </summary>
		public const int PASTEVENTACOUNT                              = 4096+315;
	    /// <summary>Selector: Property in range ID1-ID2.</summary>
	    public const int SB                                           = 0x9000;
	    /// <summary>Message.</summary>
	    public const int MSG                                          = 0x9001;
	    ///<summary>Virtual property: type as string, type is evaluated in language specific
	    ///dll (if the dll is missing the type is shown in english).</summary>
	    public const int TYPE_AS_STRING                               = 0x9002;
	    ///<summary>Virtual property: status as string, status is evaluated in language specific
	    ///dll (if the dll is missing the status is shown in english).</summary>
	    public const int STATUS_AS_STRING                             = 0x9003;
	    ///<summary>Virtual alias property (read from object velveniaObject).</summary>
	    public const int OBJECTNAME                                   = 0x9004;
	    ///<summary>Virtual property: class as string, class is evaluated in language specific
	    ///dll (if the dll is missing the class is shown in english).</summary>
	    public const int CLASS_AS_STRING                              = 0x9005;
	    /// <summary>
	    /// 0x9006 lies inside the run that starts one above SB (0x9000). From 0x9001 up to 0x91DB
	    /// every value is taken by at least one constant; the first values no constant takes are
	    /// 0x91DC and 0x91DD. A new id placed anywhere below 0x91DB would therefore collide with an
	    /// existing one.
	    /// </summary>
	    public const int EFF_ICON                                     = 0x9006;
	    public const int PARENT_STATUS                                = 0x9007;
	    public const int PARENT_STATUS_AS_STRING                      = 0x9008;
	    public const int EFF_STATUS                                   = 0x9009;
	    /// <summary>
	    /// Each of the two *_AS_STRING names here is one above its base name: PARENT_STATUS 0x9007
	    /// → 0x9008, EFF_STATUS 0x9009 → 0x900A. TYPE_AS_STRING (0x9002), STATUS_AS_STRING (0x9003)
	    /// and CLASS_AS_STRING (0x9005) have no base name in this band, so the +1 pairing cannot be
	    /// assumed for every *_AS_STRING id.
	    /// </summary>
	    public const int EFF_STATUS_AS_STRING                         = 0x900A;
	    /// <summary>Get velveniaEventFilter sorted by id.</summary>
	    public const int EVENTFILTER_SORTED_BY_FILTERID               = 0x900B;
	    /// <summary>
	    /// 0x900C and 0x900D follow EVENTFILTER_SORTED_BY_FILTERID at 0x900B. The other
	    /// *_SORTED_BY_* id, TEMPLATE_SORTED_BY_FILTERID, is at 0x90F3. The sorted ids therefore do
	    /// not form one contiguous range that a single bounds test could cover.
	    /// </summary>
	    public const int ACTION_SORTED_BY_ACTIONID                    = 0x900C;
	    public const int FIELDS_SORTED_BY_INDEX                       = 0x900D;
	    /// <summary>Get property of effective class.</summary>
	    public const int CUSTOM_ICON                                  = 0x900E;
	    /// <summary>Get property of effective class.</summary>
	    public const int CUSTOM_PSMFILE                               = 0x900F;
	    /// <summary>Get property of effective class.</summary>
	    public const int CUSTOM_INHERITMENU                           = 0x9010;
	    /// <summary>Get property of effective class.</summary>
	    public const int CUSTOM_DEFAULTMENU                           = 0x9011;
	    /// <summary>Get property of effective class.</summary>
	    public const int CUSTOM_REMOVE_SUBNODES                       = 0x9012;
	    /// <summary>
	    /// AUTH_TYPE through GOTO_FILTERTARGET take 0x9013 to 0x902B, 25 consecutive values (0x902B
	    /// − 0x9013 = 0x18 = 24, plus one). They group by suffix: the TYPE ids take 0x9013–0x9015
	    /// and the NAME ids 0x9016–0x9018. The prefixes inside each group differ, though: AUTH,
	    /// EVTFWD, POLL for TYPE, but EXEC, EVTFWD, POLL for NAME. No id in this run follows from
	    /// another by a fixed offset.
	    /// </summary>
	    public const int AUTH_TYPE                                    = 0x9013;
	    public const int EVTFWD_TYPE                                  = 0x9014;
	    public const int POLL_TYPE                                    = 0x9015;
	    public const int EXEC_NAME                                    = 0x9016;
	    public const int EVTFWD_NAME                                  = 0x9017;
	    public const int POLL_NAME                                    = 0x9018;
	    /// <summary>
	    /// The eight *_MESSAGE ids run from 0x9019 to 0x9020 in the order AUTH, LOG, FLTFWD, PAGER,
	    /// MAIL, HD, GOTO, EVTFWD. EVTFWD_MESSAGE at 0x9020 is the last of them and sits directly
	    /// below LOG_PRIORITY.
	    /// </summary>
	    public const int AUTH_MESSAGE                                 = 0x9019;
	    public const int LOG_MESSAGE                                  = 0x901A;
	    public const int FLTFWD_MESSAGE                               = 0x901B;
	    public const int PAGER_MESSAGE                                = 0x901C;
	    public const int MAIL_MESSAGE                                 = 0x901D;
	    public const int HD_MESSAGE                                   = 0x901E;
	    public const int GOTO_MESSAGE                                 = 0x901F;
	    public const int EVTFWD_MESSAGE                               = 0x9020;
	    /// <summary>
	    /// LOG, MAIL and HD priority take 0x9021–0x9023. These values are separate from the
	    /// PRIORITY_P and PRIORITY_S families at 0x4010 and 0x4020 and from the plain PRIORITY at
	    /// 0x613, so a check for one of those families does not cover these three.
	    /// </summary>
	    public const int LOG_PRIORITY                                 = 0x9021;
	    public const int MAIL_PRIORITY                                = 0x9022;
	    public const int HD_PRIORITY                                  = 0x9023;
	    public const int PAGER_EXTPROCESS                             = 0x9024;
	    public const int MAIL_EXTPROCESS                              = 0x9025;
	    public const int FLTFWD_HOST                                  = 0x9026;
	    public const int EVTFWD_HOST                                  = 0x9027;
	    public const int MAIL_SUBJECT                                 = 0x9028;
	    public const int HD_SUBJECT                                   = 0x9029;
	    public const int HD_VERSION                                   = 0x902A;
	    public const int GOTO_FILTERTARGET                            = 0x902B;
	    //For modcmdb
	    public const int PARENT_IDS                                   = 0x902C;
	    /// <summary>
	    /// PARENT_NAMES is PARENT_IDS + 1. The //For modcmdb line stands above 0x902C, but nothing
	    /// in the code marks where that group ends; the ids after it continue without a gap.
	    /// </summary>
	    public const int PARENT_NAMES                                 = 0x902D;
	    public const int GROUP_IDS                                    = 0x902E;
	    /// <summary>
	    /// The *_GROUP_IDS names are spread over the band: GROUP_IDS 0x902E, ERM_GROUP_IDS 0x902F,
	    /// POLL_GROUP_IDS 0x9154, MO_GROUP_IDS 0x9194, PROV_GROUP_IDS 0x91AD and EFF_ERM_GROUP_IDS
	    /// 0x91BC. EFF_GROUP_IDS through EFF_POLL_GROUP_IDS take 0x9213–0x9216. A lookup by suffix
	    /// has to list each value separately.
	    /// </summary>
	    public const int ERM_GROUP_IDS                                = 0x902F;
	    /// <summary>
	    /// Each POLL_*ADDRESSES id here (0x9031, 0x9033, 0x9035) is followed by its _AS_STRING form
	    /// one higher. The same base-then-string pairing recurs for HOSTS (0x9115), IP_ADDRESSES
	    /// (0x9117), MAC_ADDRESSES (0x9119), IPV6 (0x91A5), IPX (0x91A7), ATM (0x91A9) and
	    /// HOST_ADDRESSES (0x91AB). ADDRESSES at 0x9030 itself has no string partner.
	    /// </summary>
	    public const int ADDRESSES                                    = 0x9030;
	    public const int POLL_ADDRESSES                               = 0x9031;
	    public const int POLL_ADDRESSES_AS_STRING                     = 0x9032;
	    public const int POLL_IP_ADDRESSES                            = 0x9033;
	    public const int POLL_IP_ADDRESSES_AS_STRING                  = 0x9034;
	    public const int POLL_MAC_ADDRESSES                           = 0x9035;
	    public const int POLL_MAC_ADDRESSES_AS_STRING                 = 0x9036;
	    public const int VENDOR_IDS                                   = 0x9037;
	    public const int SUBNETS                                      = 0x9038;
	    public const int DOMAINS                                      = 0x9039;
	    /// <summary>
	    /// ADDRESS_INDEX is one of several address-related ids kept apart from each other: ADDRESS
	    /// 0x606, ADDRESSTYPE 0x62F, DEFADDRESS 0x65A, ADDRESS_LONG 0x915C, EFF_ADDRESS 0x9184 and
	    /// ADDRESS_HEXSTRING 0x91BD. None of them is derived from another.
	    /// </summary>
	    public const int ADDRESS_INDEX                                = 0x903A;
	    /// <summary>
	    /// From here to 0x905D the ids form a 5 × 7 grid. The rows are the protocols SNMP, HTTP,
	    /// TCP, WINNET and PING, in that order. The columns are INTERVAL, TIMEOUT, RETRIES,
	    /// EXTREQUEST, REQTIME, REQDELAY and REQCOUNT. So id = 0x903B + 7 × row + column. For
	    /// EFF_TCP_REQDELAY: 0x903B + 7 × 2 + 5 = 0x903B + 19 = 0x904E, which matches. Inserting a
	    /// value inside the grid would shift every later entry and break the formula.
	    /// </summary>
	    public const int EFF_SNMP_INTERVAL                            = 0x903B;
	    public const int EFF_SNMP_TIMEOUT                             = 0x903C;
	    public const int EFF_SNMP_RETRIES                             = 0x903D;
	    public const int EFF_SNMP_EXTREQUEST                          = 0x903E;
	    public const int EFF_SNMP_REQTIME                             = 0x903F;
	    public const int EFF_SNMP_REQDELAY                            = 0x9040;
	    public const int EFF_SNMP_REQCOUNT                            = 0x9041;
	    /// <summary>
	    /// Row 1 of the grid: 0x9042 = 0x903B + 7. The HTTP entries keep the same column order as
	    /// SNMP, so EFF_HTTP_REQCOUNT = 0x9042 + 6 = 0x9048.
	    /// </summary>
	    public const int EFF_HTTP_INTERVAL                            = 0x9042;
	    public const int EFF_HTTP_TIMEOUT                             = 0x9043;
	    public const int EFF_HTTP_RETRIES                             = 0x9044;
	    public const int EFF_HTTP_EXTREQUEST                          = 0x9045;
	    public const int EFF_HTTP_REQTIME                             = 0x9046;
	    public const int EFF_HTTP_REQDELAY                            = 0x9047;
	    public const int EFF_HTTP_REQCOUNT                            = 0x9048;
	    public const int EFF_TCP_INTERVAL                             = 0x9049;
	    public const int EFF_TCP_TIMEOUT                              = 0x904A;
	    public const int EFF_TCP_RETRIES                              = 0x904B;
	    public const int EFF_TCP_EXTREQUEST                           = 0x904C;
	    public const int EFF_TCP_REQTIME                              = 0x904D;
	    public const int EFF_TCP_REQDELAY                             = 0x904E;
	    public const int EFF_TCP_REQCOUNT                             = 0x904F;
	    /// <summary>
	    /// Row 3 of the grid: 0x9050 = 0x903B + 21 (0x15). WINNET comes before PING here, which
	    /// matters when comparing with the POLL_DEFAULT ids a few lines below.
	    /// </summary>
	    public const int EFF_WINNET_INTERVAL                          = 0x9050;
	    public const int EFF_WINNET_TIMEOUT                           = 0x9051;
	    public const int EFF_WINNET_RETRIES                           = 0x9052;
	    public const int EFF_WINNET_EXTREQUEST                        = 0x9053;
	    public const int EFF_WINNET_REQTIME                           = 0x9054;
	    public const int EFF_WINNET_REQDELAY                          = 0x9055;
	    public const int EFF_WINNET_REQCOUNT                          = 0x9056;
	    /// <summary>
	    /// Row 4, the last row: 0x9057 = 0x903B + 28 (0x1C). EFF_PING_REQCOUNT at 0x905D = 0x903B +
	    /// 28 + 6 ends the grid.
	    /// </summary>
	    public const int EFF_PING_INTERVAL                            = 0x9057;
	    public const int EFF_PING_TIMEOUT                             = 0x9058;
	    public const int EFF_PING_RETRIES                             = 0x9059;
	    public const int EFF_PING_EXTREQUEST                          = 0x905A;
	    public const int EFF_PING_REQTIME                             = 0x905B;
	    public const int EFF_PING_REQDELAY                            = 0x905C;
	    public const int EFF_PING_REQCOUNT                            = 0x905D;
	    /// <summary>
	    /// 0x905E follows the grid directly and has no HTTP, TCP, WINNET or PING counterpart. The
	    /// related SNMP ids are spread out: SNMP_MIBVAR 0x9071, SNMP_DEFMIBVAR 0x9072,
	    /// EFF_SNMP_MIBVAR_STR 0x9122 and SNMP_MIBVAR_STR 0x9123.
	    /// </summary>
	    public const int EFF_SNMP_MIBVAR                              = 0x905E;
	    /// <summary>
	    /// The five EFF_*_POLL_DEFAULT ids at 0x905F–0x9063 run SNMP, HTTP, TCP, PING, WINNET. That
	    /// swaps the last two compared with the grid above, so the grid's row index cannot be
	    /// reused here: row 3 (WINNET) would give 0x905F + 3 = 0x9062, which is
	    /// EFF_PING_POLL_DEFAULT. The later EFF_HISTORY_POLL_DEFAULT (0x9125), EFF_WMI_POLL_DEFAULT
	    /// (0x91E9) and EFF_BSM_POLL_DEFAULT (0x9209) stand apart from this run.
	    /// </summary>
	    public const int EFF_SNMP_POLL_DEFAULT                        = 0x905F;
	    public const int EFF_HTTP_POLL_DEFAULT                        = 0x9060;
	    public const int EFF_TCP_POLL_DEFAULT                         = 0x9061;
	    public const int EFF_PING_POLL_DEFAULT                        = 0x9062;
	    public const int EFF_WINNET_POLL_DEFAULT                      = 0x9063;
	    /// <summary>
	    /// LOCALDATE is a separate id from DATE (0x60D) and UTCDATE (0x628). MASK at 0x9065 is
	    /// likewise separate from SRCMASK and DSTMASK (0x6D5, 0x6D6).
	    /// </summary>
	    public const int LOCALDATE                                    = 0x9064;
	    public const int MASK                                         = 0x9065;
	    public const int EFF_NAME                                     = 0x9066;
	    public const int PARENT_NAME                                  = 0x9067;
	    public const int NODE_NAME                                    = 0x9068;
	    public const int SUBTYPE_NAME                                 = 0x9069;
	    /// <summary>
	    /// EFF_INTERVAL through EFF_REQCOUNT (0x906A–0x9070) use the same seven-column order as
	    /// each grid row, but without a protocol in the name. So EFF_REQDELAY = 0x906A + 5 =
	    /// 0x906F. The non-EFF counterparts INTERVAL 0x617, TIMEOUT 0x61F, RETRIES 0x620,
	    /// EXTREQUEST 0x2169, REQTIME 0x216B, REQDELAY 0x216C and REQCOUNT 0x216E follow no such
	    /// stride.
	    /// </summary>
	    public const int EFF_INTERVAL                                 = 0x906A;
	    public const int EFF_TIMEOUT                                  = 0x906B;
	    public const int EFF_RETRIES                                  = 0x906C;
	    public const int EFF_EXTREQUEST                               = 0x906D;
	    public const int EFF_REQTIME                                  = 0x906E;
	    public const int EFF_REQDELAY                                 = 0x906F;
	    public const int EFF_REQCOUNT                                 = 0x9070;
	    public const int SNMP_MIBVAR                                  = 0x9071;
	    public const int SNMP_DEFMIBVAR                               = 0x9072;
	    public const int NETWORKS                                     = 0x9073;
	    /// <summary>
	    /// SNMP_GETCOMMUNITY, SNMP_DEFGETCOMMUNITY and EFF_SNMP_GETCOMMUNITY take consecutive
	    /// values in plain, DEF, EFF order. The version triple right after it runs plain 0x9077,
	    /// EFF 0x9078, DEF 0x9079. Triples in this band therefore cannot be read with one fixed
	    /// offset.
	    /// </summary>
	    public const int SNMP_GETCOMMUNITY                            = 0x9074;
	    public const int SNMP_DEFGETCOMMUNITY                         = 0x9075;
	    public const int EFF_SNMP_GETCOMMUNITY                        = 0x9076;
	    public const int SNMP_VERSION                                 = 0x9077;
	    public const int EFF_SNMP_VERSION                             = 0x9078;
	    public const int SNMP_DEFVERSION                              = 0x9079;
	    /// <summary>
	    /// SNMP_PROPERTY (0x907A), EFF_SNMP_PROPERTY (0x90FC), SNMP_PROPERTYREF (0x9101) and its
	    /// string form (0x9102) are separate values. The non-SNMP PROPERTYREF is 0x2176 and
	    /// PROPERTY is 0x105.
	    /// </summary>
	    public const int SNMP_PROPERTY                                = 0x907A;
	    /// <summary>
	    /// HTTP_URL is followed directly by EFF_HTTP_URL. The next seven ids list the plain USER,
	    /// PASSWORD and USEWININET, then DEFLOGIN, then the EFF forms in the same order. So each
	    /// EFF id is its plain id + 4: 0x907D + 4 = 0x9081 (EFF_HTTP_USER), 0x907F + 4 = 0x9083.
	    /// </summary>
	    public const int HTTP_URL                                     = 0x907B;
	    public const int EFF_HTTP_URL                                 = 0x907C;
	    public const int HTTP_USER                                    = 0x907D;
	    public const int HTTP_PASSWORD                                = 0x907E;
	    public const int HTTP_USEWININET                              = 0x907F;
	    public const int HTTP_DEFLOGIN                                = 0x9080;
	    public const int EFF_HTTP_USER                                = 0x9081;
	    public const int EFF_HTTP_PASSWORD                            = 0x9082;
	    public const int EFF_HTTP_USEWININET                          = 0x9083;
	    /// <summary>
	    /// REFERER and HEADER repeat the layout with a shift of 3: the plain pair, then
	    /// HTTP_DEFHEADER, then the EFF pair. So 0x9084 + 3 = 0x9087 and 0x9085 + 3 = 0x9088.
	    /// HTTP_USEPROXY at 0x9089 returns to the plain, DEF, EFF order of one triple.
	    /// </summary>
	    public const int HTTP_REFERER                                 = 0x9084;
	    public const int HTTP_HEADER                                  = 0x9085;
	    public const int HTTP_DEFHEADER                               = 0x9086;
	    public const int EFF_HTTP_REFERER                             = 0x9087;
	    public const int EFF_HTTP_HEADER                              = 0x9088;
	    public const int HTTP_USEPROXY                                = 0x9089;
	    public const int HTTP_DEFUSEPROXY                             = 0x908A;
	    public const int EFF_HTTP_USEPROXY                            = 0x908B;
	    /// <summary>
	    /// HTTP_CONTFLAG through HTTP_CHECKLINKS (0x908C–0x9091) list the same six suffixes in the
	    /// same order as CONTFLAG through CHECKLINKS at 0x20C3–0x20C8. Each HTTP id is the base id
	    /// + 0x6FC9: 0x20C3 + 0x6FC9 = 0x908C and 0x20C8 + 0x6FC9 = 0x9091.
	    /// </summary>
	    public const int HTTP_CONTFLAG                                = 0x908C;
	    public const int HTTP_CONTTEXT                                = 0x908D;
	    public const int HTTP_LOADPAGE                                = 0x908E;
	    public const int HTTP_LOADSOURCES                             = 0x908F;
	    public const int HTTP_LOADALLSOURCES                          = 0x9090;
	    public const int HTTP_CHECKLINKS                              = 0x9091;
	    /// <summary>
	    /// TCP_NAME and TCP_PORT are the only TCP ids between the HTTP block and WINNET_SHARE.
	    /// TCP_PORT is distinct from PORT (0x62E), SRCPORT and DSTPORT (0x6D1, 0x6D2).
	    /// </summary>
	    public const int TCP_NAME                                     = 0x9092;
	    public const int TCP_PORT                                     = 0x9093;
	    /// <summary>
	    /// WINNET_SHARE is followed by its EFF form. Then come the plain USER and PASSWORD,
	    /// WINNET_DEFLOGIN, and EFF USER and PASSWORD, so each EFF id is its plain id + 3: 0x9096 +
	    /// 3 = 0x9099. The non-prefixed SHARE is 0x2100.
	    /// </summary>
	    public const int WINNET_SHARE                                 = 0x9094;
	    public const int EFF_WINNET_SHARE                             = 0x9095;
	    public const int WINNET_USER                                  = 0x9096;
	    public const int WINNET_PASSWORD                              = 0x9097;
	    public const int WINNET_DEFLOGIN                              = 0x9098;
	    public const int EFF_WINNET_USER                              = 0x9099;
	    public const int EFF_WINNET_PASSWORD                          = 0x909A;
	    /// <summary>
	    /// The six SOH_* ids (0x909B–0x90A0) use the suffixes URL, USER, PASSWORD, REFERER, HEADER
	    /// and USEPROXY, in the same order as the HTTP names above. They have no DEF or EFF forms,
	    /// so none of the HTTP offsets applies to them.
	    /// </summary>
	    public const int SOH_URL                                      = 0x909B;
	    public const int SOH_USER                                     = 0x909C;
	    public const int SOH_PASSWORD                                 = 0x909D;
	    public const int SOH_REFERER                                  = 0x909E;
	    public const int SOH_HEADER                                   = 0x909F;
	    public const int SOH_USEPROXY                                 = 0x90A0;
	    public const int SYSDESCR                                     = 0x90A1;
	    public const int SYSCONTACT                                   = 0x90A2;
	    public const int SYSNAME                                      = 0x90A3;
	    public const int SYSLOCATION                                  = 0x90A4;
	    /// <summary>
	    /// SNMP_SETCOMMUNITY and SNMP_TRAPCOMMUNITY have no DEF or EFF partners, unlike
	    /// SNMP_GETCOMMUNITY at 0x9074. The generic GETCOMMUNITY, SETCOMMUNITY and TRAPCOMMUNITY
	    /// sit at 0x608–0x60A, with DEFCOMMUNITY at 0x629.
	    /// </summary>
	    public const int SNMP_SETCOMMUNITY                            = 0x90A5;
	    public const int SNMP_TRAPCOMMUNITY                           = 0x90A6;
	    /// <summary>
	    /// SNMP_INTERVAL through SNMP_REQCOUNT fill 0x90A7–0x90B3 in this order: INTERVAL,
	    /// DEFINTERVAL, TIMEOUT, DEFTIMEOUT, RETRIES, DEFRETRIES, DEFEXTREQUEST, EXTREQUEST,
	    /// DEFREQTIME, REQTIME, REQDELAY, DEFREQCOUNT, REQCOUNT. REQDELAY has no DEF form. The HTTP
	    /// (0x90B4), TCP (0x90C7), WINNET (0x90D4), PING (0x90E3) and HIST (0x9138) blocks repeat
	    /// this exact order. So id = block start + position; for example SNMP_REQTIME = 0x90A7 + 9
	    /// = 0x90B0.
	    /// </summary>
	    public const int SNMP_INTERVAL                                = 0x90A7;
	    public const int SNMP_DEFINTERVAL                             = 0x90A8;
	    public const int SNMP_TIMEOUT                                 = 0x90A9;
	    public const int SNMP_DEFTIMEOUT                              = 0x90AA;
	    public const int SNMP_RETRIES                                 = 0x90AB;
	    public const int SNMP_DEFRETRIES                              = 0x90AC;
	    public const int SNMP_DEFEXTREQUEST                           = 0x90AD;
	    public const int SNMP_EXTREQUEST                              = 0x90AE;
	    public const int SNMP_DEFREQTIME                              = 0x90AF;
	    public const int SNMP_REQTIME                                 = 0x90B0;
	    public const int SNMP_REQDELAY                                = 0x90B1;
	    public const int SNMP_DEFREQCOUNT                             = 0x90B2;
	    public const int SNMP_REQCOUNT                                = 0x90B3;
	    /// <summary>
	    /// 0x90B4 = 0x90A7 + 13, so the HTTP block follows the SNMP block directly. HTTP_REQCOUNT =
	    /// 0x90B4 + 12 = 0x90C0.
	    /// </summary>
	    public const int HTTP_INTERVAL                                = 0x90B4;
	    public const int HTTP_DEFINTERVAL                             = 0x90B5;
	    public const int HTTP_TIMEOUT                                 = 0x90B6;
	    public const int HTTP_DEFTIMEOUT                              = 0x90B7;
	    public const int HTTP_RETRIES                                 = 0x90B8;
	    public const int HTTP_DEFRETRIES                              = 0x90B9;
	    public const int HTTP_DEFEXTREQUEST                           = 0x90BA;
	    public const int HTTP_EXTREQUEST                              = 0x90BB;
	    public const int HTTP_DEFREQTIME                              = 0x90BC;
	    public const int HTTP_REQTIME                                 = 0x90BD;
	    public const int HTTP_REQDELAY                                = 0x90BE;
	    public const int HTTP_DEFREQCOUNT                             = 0x90BF;
	    public const int HTTP_REQCOUNT                                = 0x90C0;
	    /// <summary>
	    /// Six ids, MAC through EFF_POLL_ON_DEMAND_AS_STRING (0x90C1–0x90C6), sit between the HTTP
	    /// and TCP blocks. The TCP block therefore starts at 0x90C7, not at 0x90B4 + 13 = 0x90C1,
	    /// and no single stride spans all the thirteen-id blocks.
	    /// </summary>
	    public const int MAC                                          = 0x90C1;
	    public const int SYSID_AS_STRING                              = 0x90C2;
	    public const int EFF_POLL_ON_DEMAND                           = 0x90C3;
	    public const int SNMP_VERSION_AS_STRING                       = 0x90C4;
	    public const int POLL_ON_DEMAND_AS_STRING                     = 0x90C5;
	    public const int EFF_POLL_ON_DEMAND_AS_STRING                 = 0x90C6;
	    /// <summary>
	    /// The TCP block at 0x90C7 has the same thirteen positions as the SNMP block.
	    /// TCP_DEFREQCOUNT = 0x90C7 + 11 = 0x90D2.
	    /// </summary>
	    public const int TCP_INTERVAL                                 = 0x90C7;
	    public const int TCP_DEFINTERVAL                              = 0x90C8;
	    public const int TCP_TIMEOUT                                  = 0x90C9;
	    public const int TCP_DEFTIMEOUT                               = 0x90CA;
	    public const int TCP_RETRIES                                  = 0x90CB;
	    public const int TCP_DEFRETRIES                               = 0x90CC;
	    public const int TCP_DEFEXTREQUEST                            = 0x90CD;
	    public const int TCP_EXTREQUEST                               = 0x90CE;
	    public const int TCP_DEFREQTIME                               = 0x90CF;
	    public const int TCP_REQTIME                                  = 0x90D0;
	    public const int TCP_REQDELAY                                 = 0x90D1;
	    public const int TCP_DEFREQCOUNT                              = 0x90D2;
	    public const int TCP_REQCOUNT                                 = 0x90D3;
	    /// <summary>
	    /// 0x90D4 = 0x90C7 + 13, so WINNET follows TCP directly. WINNET_REQDELAY = 0x90D4 + 10 =
	    /// 0x90DE.
	    /// </summary>
	    public const int WINNET_INTERVAL                              = 0x90D4;
	    public const int WINNET_DEFINTERVAL                           = 0x90D5;
	    public const int WINNET_TIMEOUT                               = 0x90D6;
	    public const int WINNET_DEFTIMEOUT                            = 0x90D7;
	    public const int WINNET_RETRIES                               = 0x90D8;
	    public const int WINNET_DEFRETRIES                            = 0x90D9;
	    public const int WINNET_DEFEXTREQUEST                         = 0x90DA;
	    public const int WINNET_EXTREQUEST                            = 0x90DB;
	    public const int WINNET_DEFREQTIME                            = 0x90DC;
	    public const int WINNET_REQTIME                               = 0x90DD;
	    public const int WINNET_REQDELAY                              = 0x90DE;
	    public const int WINNET_DEFREQCOUNT                           = 0x90DF;
	    public const int WINNET_REQCOUNT                              = 0x90E0;
	    /// <summary>
	    /// BROWSEAVAIL and SUBTYPE_AS_STRING separate the WINNET block from the PING block, so PING
	    /// starts at 0x90E3 rather than 0x90E1.
	    /// </summary>
	    public const int BROWSEAVAIL                                  = 0x90E1;
	    public const int SUBTYPE_AS_STRING                            = 0x90E2;
	    /// <summary>
	    /// The PING block at 0x90E3 has the thirteen-position layout, with PING_REQCOUNT at 0x90E3
	    /// + 12 = 0x90EF. The alignment on this line and the following ones differs from the rest
	    /// of the band but has no effect on the values.
	    /// </summary>
	    public const int PING_INTERVAL                               = 0x90E3;
	    public const int PING_DEFINTERVAL                            = 0x90E4;
	    public const int PING_TIMEOUT                                = 0x90E5;
	    public const int PING_DEFTIMEOUT                             = 0x90E6;
	    public const int PING_RETRIES                                = 0x90E7;
	    public const int PING_DEFRETRIES                             = 0x90E8;
	    public const int PING_DEFEXTREQUEST                          = 0x90E9;
	    public const int PING_EXTREQUEST                             = 0x90EA;
	    public const int PING_DEFREQTIME                             = 0x90EB;
	    public const int PING_REQTIME                                = 0x90EC;
	    public const int PING_REQDELAY                               = 0x90ED;
	    public const int PING_DEFREQCOUNT                            = 0x90EE;
	    public const int PING_REQCOUNT                               = 0x90EF;
	    /// <summary>
	    /// EFF_POLL_ADDRESS at 0x90F0 begins a run of unrelated single ids that continues through
	    /// 0x9114 with no gap.
	    /// </summary>
	    public const int EFF_POLL_ADDRESS                             = 0x90F0;
	    public const int ROUTERS                                      = 0x90F1;
	    public const int ASSIGNED                                     = 0x90F2;
	    public const int TEMPLATE_SORTED_BY_FILTERID                  = 0x90F3;
	    public const int GROUP_AS_STRING                              = 0x90F4;
	    public const int OBJECTTYPE_AS_STRING                         = 0x90F5;
	    /// <summary>
	    /// MAIN_OBJECTTYPE is followed by its string form, then MAIN_OBJECTID and MAIN_OBJECTNAME.
	    /// SUB_MAIN_OBJECTTYPE and SUB_MAIN_OBJECTID sit far away at 0x91CE–0x91CF, and the plain
	    /// OBJECTID and OBJECTTYPE are 0x639 and 0x63A.
	    /// </summary>
	    public const int MAIN_OBJECTTYPE                              = 0x90F6;
	    public const int MAIN_OBJECTTYPE_AS_STRING                    = 0x90F7;
	    public const int MAIN_OBJECTID                                = 0x90F8;
	    public const int MAIN_OBJECTNAME                              = 0x90F9;
	    /// <summary>
	    /// EFF_PINGRETRY (0x90FA) and PINGRETRY (0x200A) match by name only; their values are not
	    /// linked by any offset.
	    /// </summary>
	    public const int EFF_PINGRETRY                                = 0x90FA;
	    public const int SUBTYPE_TYPE                                 = 0x90FB;
	    public const int EFF_SNMP_PROPERTY                            = 0x90FC;
	    /// <summary>
	    /// EFF_POLLING_STATUS_AS_STRING at 0x90FE has a lower value than its base
	    /// EFF_POLLING_STATUS at 0x9152. The plain POLLING_STATUS is 0x300E. Here the string form
	    /// does not follow its base.
	    /// </summary>
	    public const int EFF_POLL_ENABLE                              = 0x90FD;
	    public const int EFF_POLLING_STATUS_AS_STRING                 = 0x90FE;
	    public const int SUBTYPE_TITLE                                = 0x90FF;
	    /// <summary>
	    /// NODE_TITLE crosses from 0x90FF to 0x9100. The sequence stays gapless across that
	    /// boundary, with SUBTYPE_TITLE just before it.
	    /// </summary>
	    public const int NODE_TITLE                                   = 0x9100;
	    public const int SNMP_PROPERTYREF                             = 0x9101;
	    public const int SNMP_PROPERTYREF_AS_STRING                   = 0x9102;
	    /// <summary>
	    /// LOCK_AS_STRING is unrelated in value to LOCK (0x4001), LOCKED (0x58E), LOCKS (0x71C),
	    /// LOCKSTATION (0x6C9) and LOCKUSER (0x6CA).
	    /// </summary>
	    public const int LOCK_AS_STRING                               = 0x9103;
	    public const int GROUPS_AS_STRING                             = 0x9104;
	    public const int NATIVE                                       = 0x9105;
	    public const int EFF_MENU                                     = 0x9106;
	    public const int SUBMENU                                      = 0x9107;
	    public const int POLLING_TYPE_AS_STRING                       = 0x9108;
	    public const int TIMEOUT_MISMATCH                             = 0x9109;
	    public const int REMEDY_USER                                  = 0x910A;
	    public const int SUBTYPE_ALIAS                                = 0x910B;
	    public const int SUBTYPE_DESCR                                = 0x910C;
	    public const int ALL_LOG_STATES_CLOSED                        = 0x910D;
	    public const int EFF_FUNCTION_GROUP                           = 0x910E;
	    /// <summary>
	    /// The five EFF_*_ENABLE ids at 0x910F–0x9113 use the grid's protocol order SNMP, HTTP,
	    /// TCP, WINNET, PING, so id = 0x910F + row. EFF_ACTIVE follows at 0x9114. The per-protocol
	    /// EFF_*_ACTIVE ids live much higher, at 0x91EB and up.
	    /// </summary>
	    public const int EFF_SNMP_ENABLE                              = 0x910F;
	    public const int EFF_HTTP_ENABLE                              = 0x9110;
	    public const int EFF_TCP_ENABLE                               = 0x9111;
	    public const int EFF_WINNET_ENABLE                            = 0x9112;
	    public const int EFF_PING_ENABLE                              = 0x9113;
	    public const int EFF_ACTIVE                                   = 0x9114;
	    //-new virtual properties
		public const int HOSTS								   = 0x9115;
		/// <summary>
		/// HOSTS_AS_STRING = HOSTS + 1. This begins the base-then-string pairs under the
		/// new-virtual-properties line.
		/// </summary>
		public const int HOSTS_AS_STRING						   = 0x9116;
		/// <summary>
		/// IP_ADDRESSES and IPV4_ADDRESSES are both 0x9117, and the two string forms on the next
		/// lines are both 0x9118. C# rejects two case labels with the same value, so a switch over
		/// ids can name only one of each pair. A dictionary keyed by value and filled from these
		/// fields would meet the same key twice.
		/// </summary>
		public const int IP_ADDRESSES							   = 0x9117;
		public const int IPV4_ADDRESSES						   = 0x9117;
		public const int IP_ADDRESSES_AS_STRING					   = 0x9118;
	    public const int IPV4_ADDRESSES_AS_STRING					   = 0x9118;
	    /// <summary>
	    /// MAC_ADDRESSES (0x9119), POLL_MAC_ADDRESSES (0x9035) and MAC (0x90C1) are three separate
	    /// values; each of the two *_ADDRESSES names has its own string form one above it.
	    /// </summary>
	    public const int MAC_ADDRESSES							   = 0x9119;
		public const int MAC_ADDRESSES_AS_STRING				   = 0x911A;
	    /// <summary>
	    /// EXEC_USER, EXEC_DOMAIN and EXEC_PASSWORD take 0x911B–0x911D. EXEC_NAME, which shares the
	    /// prefix, is at 0x9016.
	    /// </summary>
	    public const int EXEC_USER                                = 0x911B;
	    public const int EXEC_DOMAIN                              = 0x911C;
	    public const int EXEC_PASSWORD                            = 0x911D;
	    //-Special snmp properties
	    public const int SNMP_TRAP_OID                            = 0x911E;
	    //-More virtual properties
	    public const int HASPOLLS                                 = 0x911F;
	    /// <summary>
	    /// SUBTYPE_HASPOLLS = HASPOLLS + 1. The other HAS_* ids (HAS_ACTIVE_POLLS 0x9183,
	    /// HAS_STATISTIC_POLLS 0x918D and so on) are not in this pair.
	    /// </summary>
	    public const int SUBTYPE_HASPOLLS                         = 0x9120;
	    //-This is needed for Table Access
	    public const int SNMP_VALUE_INT                           = 0x9121;
	    /// <summary>
	    /// EFF_SNMP_MIBVAR_STR (0x9122) is one below SNMP_MIBVAR_STR (0x9123), so the EFF form
	    /// comes first here. The non-string EFF_SNMP_MIBVAR (0x905E) is also below SNMP_MIBVAR
	    /// (0x9071).
	    /// </summary>
	    public const int EFF_SNMP_MIBVAR_STR                      = 0x9122;
	    public const int SNMP_MIBVAR_STR                          = 0x9123;
	    /// <summary>
	    /// HISTORY_INTERVAL_DISP and EFF_HISTORY_INTERVAL_DISP (0x9151) are not adjacent. The
	    /// non-DISP HISTORY_INTERVAL is 0x2172.
	    /// </summary>
	    public const int HISTORY_INTERVAL_DISP                    = 0x9124;
	    public const int EFF_HISTORY_POLL_DEFAULT                 = 0x9125;
		/// <summary>
		/// The *_RESPTIME_INTERVAL ids fill 0x9126–0x9137 as six triples for HIST, SNMP, TCP, HTTP,
		/// WINNET and PING. Each triple is ordered plain, DEF…RESPINTERVAL, EFF, so the plain id of
		/// triple k is 0x9126 + 3k; for HTTP, k = 3 gives 0x9126 + 9 = 0x912F. TCP comes before
		/// HTTP here, unlike the grid at 0x903B. The WMI and BSM triples put DEF first and sit at
		/// 0x91E6 and 0x9206.
		/// </summary>
		public const int HIST_RESPTIME_INTERVAL                               = 0x9126;
	    public const int HIST_DEFRESPINTERVAL                     = 0x9127;
	    public const int EFF_HIST_RESPTIME_INTERVAL                         = 0x9128;
	    public const int SNMP_RESPTIME_INTERVAL                               = 0x9129;
	    public const int SNMP_DEFRESPINTERVAL                     = 0x912A;
	    public const int EFF_SNMP_RESPTIME_INTERVAL                         = 0x912B;
	    public const int TCP_RESPTIME_INTERVAL                                = 0x912C;
	    public const int TCP_DEFRESPINTERVAL                      = 0x912D;
	    public const int EFF_TCP_RESPTIME_INTERVAL                          = 0x912E;
	    public const int HTTP_RESPTIME_INTERVAL                               = 0x912F;
	    public const int HTTP_DEFRESPINTERVAL                     = 0x9130;
	    public const int EFF_HTTP_RESPTIME_INTERVAL                         = 0x9131;
	    public const int WINNET_RESPTIME_INTERVAL                             = 0x9132;
	    public const int WINNET_DEFRESPINTERVAL                   = 0x9133;
	    public const int EFF_WINNET_RESPTIME_INTERVAL                       = 0x9134;
	    public const int PING_RESPTIME_INTERVAL                              = 0x9135;
	    public const int PING_DEFRESPINTERVAL                    = 0x9136;
	    public const int EFF_PING_RESPTIME_INTERVAL                         = 0x9137;
	    /// <summary>
	    /// HIST_INTERVAL through HIST_REQCOUNT copy the thirteen-position order of the SNMP block,
	    /// starting at 0x9138. So HIST_DEFREQCOUNT = 0x9138 + 11 = 0x9143. HIST_HISTORY_INTERVAL
	    /// and HIST_DEFHISTINTERVAL add two more at 0x9145–0x9146. The generic DEFHISTINTERVAL is
	    /// 0x704.
	    /// </summary>
	    public const int HIST_INTERVAL							  = 0x9138;
	    public const int HIST_DEFINTERVAL							  = 0x9139;
	    public const int HIST_TIMEOUT							  = 0x913A;
	    public const int HIST_DEFTIMEOUT							  = 0x913B;
	    public const int HIST_RETRIES 							  = 0x913C;
	    public const int HIST_DEFRETRIES							  = 0x913D;
	    public const int HIST_DEFEXTREQUEST						  = 0x913E;
	    public const int HIST_EXTREQUEST						  	  = 0x913F;
	    public const int HIST_DEFREQTIME							  = 0x9140;
	    public const int HIST_REQTIME								  = 0x9141;
	    public const int HIST_REQDELAY							  = 0x9142;
	    public const int HIST_DEFREQCOUNT							  = 0x9143;
	    public const int HIST_REQCOUNT							  = 0x9144;
	    public const int HIST_HISTORY_INTERVAL					  = 0x9145;
	    public const int HIST_DEFHISTINTERVAL					  = 0x9146;
	    /// <summary>
	    /// EFF_HIST_INTERVAL through EFF_HIST_REQCOUNT (0x9147–0x914D) follow the seven-column
	    /// order of the EFF grid rows, so EFF_HIST_REQTIME = 0x9147 + 4 = 0x914B.
	    /// EFF_HIST_HISTORY_INTERVAL at 0x914E has no column in that grid.
	    /// </summary>
	    public const int EFF_HIST_INTERVAL						  = 0x9147;
	    public const int EFF_HIST_TIMEOUT							  = 0x9148;
	    public const int EFF_HIST_RETRIES							  = 0x9149;
	    public const int EFF_HIST_EXTREQUEST						  = 0x914A;
	    public const int EFF_HIST_REQTIME							  = 0x914B;
	    public const int EFF_HIST_REQDELAY						  = 0x914C;
	    public const int EFF_HIST_REQCOUNT						  = 0x914D;
	    public const int EFF_HIST_HISTORY_INTERVAL				  = 0x914E;
	    /// <summary>
	    /// EFF_RESPTIME_INTERVAL, EFF_HISTORY_INTERVAL and EFF_HISTORY_INTERVAL_DISP
	    /// (0x914F–0x9151) carry no protocol name. They are distinct from each protocol's
	    /// EFF_*_RESPTIME_INTERVAL and from EFF_HIST_HISTORY_INTERVAL.
	    /// </summary>
	    public const int EFF_RESPTIME_INTERVAL					  = 0x914F;
	    public const int EFF_HISTORY_INTERVAL					  = 0x9150;
	    public const int EFF_HISTORY_INTERVAL_DISP				  = 0x9151;
	    /// <summary>
	    /// EFF_POLLING_STATUS at 0x9152 is the base whose string form was placed earlier, at
	    /// 0x90FE.
	    /// </summary>
	    public const int EFF_POLLING_STATUS				  		  = 0x9152;
	    /// <summary>
	    /// POLL_GROUPS_AS_STRING (0x9153) comes before POLL_GROUP_IDS (0x9154), the reverse of the
	    /// base-then-string pairs elsewhere. POLL_GROUP_SIZE is at 0x919D.
	    /// </summary>
	    public const int POLL_GROUPS_AS_STRING			  		  = 0x9153;
	    public const int POLL_GROUP_IDS					  		  = 0x9154;
	    /// <summary>
	    /// HAS_CORRELATION, NODE_HAS_CORRELATION (0x9159) and MO_HAS_CORRELATION (0x915A) are
	    /// separate from CORRELATION (0x2178) and EFF_CORRELATION (0x9217).
	    /// </summary>
	    public const int HAS_CORRELATION						  = 0x9155;
	    public const int VALUES_AS_STRING						  = 0x9156;
	    public const int HAS_PROVISIONING_CFG					  = 0x9157;
	    /// <summary>
	    /// MACRO_AS_STRING is not one above MACRO. MACRO is 0x6343 in the 0x6xxx band.
	    /// </summary>
	    public const int MACRO_AS_STRING							= 0x9158;
	    public const int NODE_HAS_CORRELATION						= 0x9159;
	    public const int MO_HAS_CORRELATION							= 0x915A;
	    /// <summary>
	    /// EFF_ELEMENTS (0x915B) pairs by name with ELEMENTS (0x707). EFF_GE_SUBTYPE (0x915D) pairs
	    /// with GE_SUBTYPE (0x2180). Neither pair shares an offset.
	    /// </summary>
	    public const int EFF_ELEMENTS					  	  		  = 0x915B;
	    public const int ADDRESS_LONG					  	  		  = 0x915C;
	    /// <summary>
	    /// GE_SUBTYPE and GE_NODE are adjacent at 0x2180–0x2181, but their EFF forms are not:
	    /// 0x915D and 0x9181.
	    /// </summary>
	    public const int EFF_GE_SUBTYPE					  	  		  = 0x915D;
	    /// <summary>
	    /// ALARM_TYPE is separate from ALARM (0x400B). ALARM_TYPE is the last id before the //V6.4
	    /// group that starts at COMPANY_NAME 0x915F.
	    /// </summary>
	    public const int ALARM_TYPE					  	  		  	  = 0x915E;
	    //V6.4 virtual properties
	    public const int COMPANY_NAME					  	  		  	  = 0x915F;
	    /// <summary>
	    /// The ERM_* ids run 0x9160–0x9165 in the order PRODUCT, GROUP, CONTACTGROUP, COSTCENTRE,
	    /// LOCATION, DEPARTMENT. ERM_GROUP (0x9161) differs from ERMGROUP (0x215B), and
	    /// ERM_COSTCENTRE differs from COSTCENTRE (0x64C), so the underscore changes the id.
	    /// </summary>
	    public const int ERM_PRODUCT								  = 0x9160;
	    public const int ERM_GROUP								  	  = 0x9161;
	    public const int ERM_CONTACTGROUP							  = 0x9162;
	    public const int ERM_COSTCENTRE								  = 0x9163;
	    public const int ERM_LOCATION								  = 0x9164;
	    public const int ERM_DEPARTMENT								  = 0x9165;
	    public const int PROPERTY_AS_STRING							  = 0x9166;
	    /// <summary>
	    /// EFF_VAR_BUFFER_TIMEOUT is far from VAR_BUFFER_TIMEOUT (0x6371). By contrast,
	    /// EFF_MACRO_TIMEOUT sits right next to MACRO_TIMEOUT at 0x6372–0x6373.
	    /// </summary>
	    public const int EFF_VAR_BUFFER_TIMEOUT						  = 0x9167;
	    /// <summary>
	    /// X and Y positions come in adjacent pairs, with Y = X + 1: NODE 0x9168/0x9169, BITMAP
	    /// 0x916A/0x916B, HIER 0x916F/0x9170, TEXT 0x9173/0x9174, GOTO 0x9179/0x917A. The X values
	    /// are not all even (0x916F), so only the +1 rule holds. The generic XPOSITION and
	    /// YPOSITION are 0x60B and 0x60C.
	    /// </summary>
	    public const int NODE_XPOSITION								  = 0x9168;
	    public const int NODE_YPOSITION								  = 0x9169;
	    public const int BITMAP_XPOSITION							  = 0x916A;
	    public const int BITMAP_YPOSITION							  = 0x916B;
	    public const int NET_WIDTH									  = 0x916C;
	    public const int NET_NODE									  = 0x916D;
	    public const int ATTACH_CAPTION								  = 0x916E;
	    public const int HIER_XPOSITION								  = 0x916F;
	    public const int HIER_YPOSITION								  = 0x9170;
	    /// <summary>
	    /// HIER_ICON and HIER_HIERARCHYASCAPTION follow the HIER positions, but HIER_HIERARCHY is
	    /// at 0x917D, after the GOTO ids. The GOTO ids repeat the position, icon, caption order at
	    /// 0x9179–0x917C.
	    /// </summary>
	    public const int HIER_ICON									  = 0x9171;
	    public const int HIER_HIERARCHYASCAPTION					  = 0x9172;
	    public const int TEXT_XPOSITION								  = 0x9173;
	    public const int TEXT_YPOSITION								  = 0x9174;
	    /// <summary>
	    /// LINE_WIDTH and LINE_COLOR (0x9175–0x9176) differ from LINEWIDTH and LINECOLOR (13798 and
	    /// 13799, that is 0x35E6 and 0x35E7), so the underscore selects a different band. The RECT
	    /// pair follows at 0x9177–0x9178.
	    /// </summary>
	    public const int LINE_WIDTH									  = 0x9175;
	    public const int LINE_COLOR									  = 0x9176;
	    public const int RECT_WIDTH									  = 0x9177;
	    public const int RECT_COLOR									  = 0x9178;
	    public const int GOTO_XPOSITION								  = 0x9179;
	    public const int GOTO_YPOSITION								  = 0x917A;
	    public const int GOTO_ICON									  = 0x917B;
	    public const int GOTO_HIERARCHYASCAPTION					  = 0x917C;
	    public const int HIER_HIERARCHY								  = 0x917D;
	    /// <summary>
	    /// HAS_AVAILABILITY is unrelated in value to AVAILABILITY (0x63C), AVAILSTATE (0x91C4) and
	    /// AVAILMODE (0x2189).
	    /// </summary>
	    public const int HAS_AVAILABILITY							  = 0x917E;
	    public const int PARAMETER_AS_STRING						  = 0x917F;
	    /// <summary>
	    /// SUBTYPE_PROP_SIZE (0x9180), SUBTYPE_PROP (0x2123) and SUBTYPE_PROP_DEF (0x91BB) share a
	    /// stem but are not adjacent.
	    /// </summary>
	    public const int SUBTYPE_PROP_SIZE							  = 0x9180;
	    public const int EFF_GE_NODE								  = 0x9181;
	    /// <summary>
	    /// The *_SIZE ids are GROUP_SIZE 0x9182, SCHEDULE_SIZE 0x91A4, POLL_GROUP_SIZE 0x919D,
	    /// MO_GROUP_SIZE 0x919E, PROV_GROUP_SIZE 0x91AE and CALL_SIZE 0x9211. Each one has to be
	    /// named on its own.
	    /// </summary>
	    public const int GROUP_SIZE									  = 0x9182;
	    /// <summary>
	    /// HAS_ACTIVE_POLLS is apart from the run HAS_RESPONSETIME, HAS_STATISTIC_POLLS,
	    /// HAS_SEQUENCE_POLLS and HAS_PROPERTY_POLLS at 0x918C–0x918F, and from HASPOLLS at 0x911F.
	    /// </summary>
	    public const int HAS_ACTIVE_POLLS							  = 0x9183;
	    public const int EFF_ADDRESS								  = 0x9184;
	    public const int EFF_VALUE									  = 0x9185;
	    /// <summary>
	    /// NAT_ADDRESS differs from NATTING (0x218B), NAT_START (0x218D), NAT_END (0x218E) and
	    /// NAT_TYPE (0x218F); VIRTUALSITE at 0x218C sits inside that run.
	    /// </summary>
	    public const int NAT_ADDRESS								  = 0x9186;
	    /// <summary>
	    /// The string forms CONNECTOR, SPEED, DUPLEX and VLAN are consecutive here (0x9187–0x918A),
	    /// but their bases are scattered. CONNECTOR is 17769 (0x4569), DUPLEX 17770 (0x456A) and
	    /// VLAN 17786 (0x457A), all in the decimal band, while SPEED is 0x3026.
	    /// </summary>
	    public const int CONNECTOR_AS_STRING						  = 0x9187;
    	public const int SPEED_AS_STRING							  = 0x9188;
    	public const int DUPLEX_AS_STRING							  = 0x9189;
		public const int VLAN_AS_STRING								  = 0x918A;
		/// <summary>
		/// EFF_AVAILTHRESHOLD pairs by name with AVAILTHRESHOLD (0x218A). It ends the block of EFF,
		/// HAS and string ids whose bases lie elsewhere.
		/// </summary>
		public const int EFF_AVAILTHRESHOLD							  = 0x918B;
		public const int HAS_RESPONSETIME							  = 0x918C;
		public const int HAS_STATISTIC_POLLS						  = 0x918D;
		public const int HAS_SEQUENCE_POLLS							  = 0x918E;
		public const int HAS_PROPERTY_POLLS							  = 0x918F;
		public const int SOURCE_AS_STRING							  = 0x9190;
	    /// <summary>
	    /// The three DATA_RAW_AS_* ids (INT, DOUBLE, DATE) take 0x9191–0x9193. The base DATA_RAW is
	    /// 0x6E0 and DATA_FMT is 0x6E1.
	    /// </summary>
	    public const int DATA_RAW_AS_INT                              = 0x9191;
	    public const int DATA_RAW_AS_DOUBLE                           = 0x9192;
	    public const int DATA_RAW_AS_DATE                             = 0x9193;
	    /// <summary>
	    /// For MO groups the order is IDS 0x9194, AS_STRING 0x9195, and then SIZE far off at
	    /// 0x919E. The PROV group ids use IDS, SIZE, AS_STRING at 0x91AD–0x91AF instead, so no
	    /// common offset exists between these group families.
	    /// </summary>
	    public const int MO_GROUP_IDS                                 = 0x9194;
	    public const int MO_GROUPS_AS_STRING                          = 0x9195;
	    /// <summary>
	    /// SNMP_SEQUENCE and its string form are one apart. SEQUENCE is 0x6104 and
	    /// SEQUENCE_PROPERTY is 0x6105.
	    /// </summary>
	    public const int SNMP_SEQUENCE                                = 0x9196;
	    public const int SNMP_SEQUENCE_AS_STRING                      = 0x9197;
	    /// <summary>
	    /// SHORT_TITLE and LONG_TITLE are separate from SHORTNAME (0x630) and LONGNAME (0x631), and
	    /// from TITLE (0x532).
	    /// </summary>
	    public const int SHORT_TITLE                                  = 0x9198;
	    public const int LONG_TITLE                                   = 0x9199;
	    /// <summary>
	    /// EFF_NODE_TEMPLATE, EFF_MO_TEMPLATE and EFF_POLL_TEMPLATE (0x919A–0x919C) mirror
	    /// NODE_TEMPLATE, MO_TEMPLATE and POLL_TEMPLATE (0x2192–0x2194) in the same order. Each EFF
	    /// id is its base + 0x7008, for example 0x2193 + 0x7008 = 0x919B.
	    /// </summary>
	    public const int EFF_NODE_TEMPLATE                            = 0x919A;
	    public const int EFF_MO_TEMPLATE                              = 0x919B;
	    public const int EFF_POLL_TEMPLATE                            = 0x919C;
	    public const int POLL_GROUP_SIZE                              = 0x919D;
	    public const int MO_GROUP_SIZE                                = 0x919E;
	    public const int VALUE_AS_DOUBLE                              = 0x919F;
	    public const int MO_GROUP                                     = 0x91A0;
	    public const int POLL_TEMPLATE_AS_STRING                      = 0x91A1;
	    /// <summary>
	    /// HAS_SCHEDULES, HAS_ACTIVE_SCHEDULES and SCHEDULE_SIZE end the block before the //ipv6
	    /// line. They differ from SCHEDULE (0x619), USESCHEDULE (0x622) and SCHEDULE_IDS (0x1526).
	    /// </summary>
	    public const int HAS_SCHEDULES                                = 0x91A2;
	    public const int HAS_ACTIVE_SCHEDULES                         = 0x91A3;
	    public const int SCHEDULE_SIZE                                = 0x91A4;
	    //ipv6
	    public const int IPV6_ADDRESSES                              = 0x91A5;
	    /// <summary>
	    /// Each address family here is a base followed by its string form one higher: IPV6 0x91A5,
	    /// IPX 0x91A7, ATM 0x91A9, HOST 0x91AB. The IPv4 pair is at 0x9117–0x9118 under two names
	    /// each.
	    /// </summary>
	    public const int IPV6_ADDRESSES_AS_STRING                    = 0x91A6;
	    public const int IPX_ADDRESSES                                = 0x91A7;
	    public const int IPX_ADDRESSES_AS_STRING                      = 0x91A8;
	    public const int ATM_ADDRESSES                                = 0x91A9;
	    public const int ATM_ADDRESSES_AS_STRING                      = 0x91AA;
	    public const int HOST_ADDRESSES                               = 0x91AB;
	    public const int HOST_ADDRESSES_AS_STRING                     = 0x91AC;
	    /// <summary>
	    /// PROV_GROUP_IDS, PROV_GROUP_SIZE and PROV_GROUPS_AS_STRING (0x91AD–0x91AF) put SIZE
	    /// before AS_STRING. MO groups use a different order, so code written for one family cannot
	    /// assume the other's offsets.
	    /// </summary>
	    public const int PROV_GROUP_IDS                               = 0x91AD;
	    public const int PROV_GROUP_SIZE                              = 0x91AE;
	    public const int PROV_GROUPS_AS_STRING                        = 0x91AF;
	    /// <summary>
	    /// MPLS_AS_STRING and PROVISIONING_NODE_AS_STRING have their bases in the 0x21xx band: MPLS
	    /// 0x21A7 and PROVISIONING_NODE 0x21A5.
	    /// </summary>
	    public const int MPLS_AS_STRING                               = 0x91B0;
	    public const int PROVISIONING_NODE_AS_STRING                  = 0x91B1;
	    //v2.0
	    public const int REFTYPE_AS_STRING                            = 0x91B2;
	    /// <summary>
	    /// EXECUTOR_AS_STRING pairs by name with EXECUTOR (0x21A8). REFTYPE_AS_STRING, just above
	    /// it, pairs with REFTYPE (0x720).
	    /// </summary>
	    public const int EXECUTOR_AS_STRING                           = 0x91B3;
	    /// <summary>
	    /// EFF_EXCLUDE_S pairs by name with EXCLUDE_S, which is 13801 (0x35E9) in the decimal map
	    /// band.
	    /// </summary>
	    public const int EFF_EXCLUDE_S                                = 0x91B4;
	    public const int USER_AS_STRING                               = 0x91B5;
	    public const int ISUSER                                       = 0x91B6;
	    public const int ISSUPPORTER                                  = 0x91B7;
	    public const int SNMP_SOURCE                                  = 0x91B8;
	    /// <summary>
	    /// EFF_PROTOCOL_ORDER itself is 0x6387 in the 0x6xxx band. Only its string and vector forms
	    /// live here, at 0x91B9–0x91BA.
	    /// </summary>
	    public const int EFF_PROTOCOL_ORDER_AS_STRING                 = 0x91B9;
	    public const int EFF_PROTOCOL_ORDER_AS_VECTOR                 = 0x91BA;
	    public const int SUBTYPE_PROP_DEF                             = 0x91BB;
	    public const int EFF_ERM_GROUP_IDS                            = 0x91BC;
	    public const int ADDRESS_HEXSTRING                            = 0x91BD;
	    //install manager
	    public const int GE_IDS                                       = 0x91BE;
        /// <summary>
        /// MO_TYPE_AS_STRING pairs by name with MO_TYPE and MANAGED_OBJECT_TYPE, both 0x2191.
        /// MO_TITLE at 0x91C0 has no base of the same name.
        /// </summary>
        public const int MO_TYPE_AS_STRING                            = 0x91BF;
        public const int MO_TITLE                                     = 0x91C0;
        public const int POLL_STATUS_POLLING                          = 0x91C1;
        public const int POLL_HISTORY_POLLING                         = 0x91C2;
        public const int POLL_EFF_USED                                = 0x91C3;
        public const int AVAILSTATE                                   = 0x91C4;
        //export state service
        public const int NODE_EXPORT                                  = 0x91C5;
        /// <summary>
        /// VALUE_AS_STRING (0x91C6) and VALUE_RAW (0x91C7) differ from VALUE (0x520), VALUE_STRING
        /// (0x521), VALUE_INT (0x706) and VALUE_AS_DOUBLE (0x919F). There are two separate
        /// string-style value ids.
        /// </summary>
        public const int VALUE_AS_STRING                              = 0x91C6;
        public const int VALUE_RAW                                    = 0x91C7;
        /// <summary>
        /// AVAILMODE_AS_STRING pairs with AVAILMODE (0x2189). TYPE_IDS and HINT stand alone.
        /// </summary>
        public const int HINT                                         = 0x91C8;
        public const int TYPE_IDS                                     = 0x91C9;
        public const int AVAILMODE_AS_STRING                          = 0x91CA;
        /// <summary>
        /// EFF_WEIGHT pairs by name with WEIGHT (0x638).
        /// </summary>
        public const int EFF_WEIGHT                                   = 0x91CB;
        /// <summary>
        /// DASHBOARD_XML differs from DASHBOARD_PARAMETER (0x21B4), XML (0x21B5) and XML_FILE
        /// (0x2190).
        /// </summary>
        public const int DASHBOARD_XML                                = 0x91CC;
        public const int ROOT_CLASS                                   = 0x91CD;
        public const int SUB_MAIN_OBJECTTYPE                          = 0x91CE;
        public const int SUB_MAIN_OBJECTID                            = 0x91CF;
        /// <summary>
        /// The WMI ids from 0x91D0 to 0x91EB come as DEF, plain, EFF triples: INTERVAL at 0x91D0,
        /// TIMEOUT 0x91D3, RETRIES 0x91D6, EXTREQUEST 0x91D9, REQTIME 0x91DE and REQCOUNT 0x91E3.
        /// REQDELAY has only its plain and EFF forms, at 0x91E1–0x91E2, and the response-time
        /// triple is at 0x91E6. DEF leads every triple here, while the thirteen-position blocks
        /// start each parameter with the plain form. Positions copied from one layout are wrong in
        /// the other.
        /// </summary>
        public const int WMI_DEFINTERVAL                      = 0x91D0;
        public const int WMI_INTERVAL                         = 0x91D1;
        public const int EFF_WMI_INTERVAL                     = 0x91D2;
        public const int WMI_DEFTIMEOUT                       = 0x91D3;
        public const int WMI_TIMEOUT                          = 0x91D4;
        public const int EFF_WMI_TIMEOUT                      = 0x91D5;
        public const int WMI_DEFRETRIES                       = 0x91D6;
        public const int WMI_RETRIES                          = 0x91D7;
        public const int EFF_WMI_RETRIES                      = 0x91D8;
        public const int WMI_DEFEXTREQUEST                    = 0x91D9;
        public const int WMI_EXTREQUEST                       = 0x91DA;
        public const int EFF_WMI_EXTREQUEST                   = 0x91DB;
        /// <summary>
        /// No constant takes 0x91DC or 0x91DD. The REQTIME triple starts at 0x91DE, not at
        /// EFF_WMI_EXTREQUEST + 1 = 0x91DC. These two are the first values skipped anywhere in the
        /// band above SB.
        /// </summary>
        public const int WMI_DEFREQTIME                       = 0x91DE;
        public const int WMI_REQTIME                          = 0x91DF;
        public const int EFF_WMI_REQTIME                      = 0x91E0;
        /// <summary>
        /// WMI_REQDELAY has no DEF partner, so the next triple starts two values later, at
        /// WMI_DEFREQCOUNT 0x91E3.
        /// </summary>
        public const int WMI_REQDELAY                         = 0x91E1;
        public const int EFF_WMI_REQDELAY                     = 0x91E2;
        public const int WMI_DEFREQCOUNT                      = 0x91E3;
        public const int WMI_REQCOUNT                         = 0x91E4;
        public const int EFF_WMI_REQCOUNT                     = 0x91E5;
        public const int WMI_DEFRESPINTERVAL                  = 0x91E6;
        public const int WMI_RESPTIME_INTERVAL                = 0x91E7;
        public const int EFF_WMI_RESPTIME_INTERVAL            = 0x91E8;
        /// <summary>
        /// EFF_WMI_POLL_DEFAULT, EFF_WMI_ENABLE and EFF_WMI_ACTIVE close the WMI block at
        /// 0x91E9–0x91EB. No constant takes 0x91EC.
        /// </summary>
        public const int EFF_WMI_POLL_DEFAULT                 = 0x91E9;
        public const int EFF_WMI_ENABLE                       = 0x91EA;
        public const int EFF_WMI_ACTIVE                       = 0x91EB;
        /// <summary>
        /// EFF_HIST_ACTIVE, EFF_SNMP_ACTIVE and EFF_HTTP_ACTIVE take 0x91ED–0x91EF. The TCP, WINNET
        /// and PING forms sit exactly 0x20 higher, at 0x920D–0x920F, after the BSM block. The
        /// *_ACTIVE ids are therefore split into two groups by the BSM block.
        /// </summary>
        public const int EFF_HIST_ACTIVE                          = 0x91ED;
        public const int EFF_SNMP_ACTIVE                          = 0x91EE;
        public const int EFF_HTTP_ACTIVE                          = 0x91EF;
	    //V 6.41
        public const int BSM_DEFINTERVAL                      = 0x91F0;
        /// <summary>
        /// Every BSM id is the WMI id with the same suffix plus 0x20. For example BSM_INTERVAL
        /// 0x91F1 = WMI_INTERVAL 0x91D1 + 0x20, and EFF_BSM_ACTIVE 0x920B = EFF_WMI_ACTIVE 0x91EB +
        /// 0x20. The skipped 0x91FC–0x91FD and 0x920C match WMI's 0x91DC–0x91DD and 0x91EC one for
        /// one. A value added to one block breaks this offset unless the other block gets the
        /// matching value.
        /// </summary>
        public const int BSM_INTERVAL                         = 0x91F1;
        public const int EFF_BSM_INTERVAL                     = 0x91F2;
        public const int BSM_DEFTIMEOUT                       = 0x91F3;
        public const int BSM_TIMEOUT                          = 0x91F4;
        public const int EFF_BSM_TIMEOUT                      = 0x91F5;
        public const int BSM_DEFRETRIES                       = 0x91F6;
        public const int BSM_RETRIES                          = 0x91F7;
        public const int EFF_BSM_RETRIES                      = 0x91F8;
        public const int BSM_DEFEXTREQUEST                    = 0x91F9;
        public const int BSM_EXTREQUEST                       = 0x91FA;
        public const int EFF_BSM_EXTREQUEST                   = 0x91FB;
        public const int BSM_DEFREQTIME                       = 0x91FE;
        public const int BSM_REQTIME                          = 0x91FF;
        public const int EFF_BSM_REQTIME                      = 0x9200;
        public const int BSM_REQDELAY                         = 0x9201;
        public const int EFF_BSM_REQDELAY                     = 0x9202;
        public const int BSM_DEFREQCOUNT                      = 0x9203;
        public const int BSM_REQCOUNT                         = 0x9204;
        public const int EFF_BSM_REQCOUNT                     = 0x9205;
        public const int BSM_DEFRESPINTERVAL                  = 0x9206;
        public const int BSM_RESPTIME_INTERVAL                = 0x9207;
        public const int EFF_BSM_RESPTIME_INTERVAL            = 0x9208;
        public const int EFF_BSM_POLL_DEFAULT                 = 0x9209;
        public const int EFF_BSM_ENABLE                       = 0x920A;
        public const int EFF_BSM_ACTIVE                       = 0x920B;
        /// <summary>
        /// 0x920D = EFF_HIST_ACTIVE (0x91ED) + 0x20. This puts the three remaining protocols'
        /// ACTIVE ids at the same 0x20 distance the BSM block keeps from WMI.
        /// </summary>
        public const int EFF_TCP_ACTIVE                          = 0x920D;
        public const int EFF_WINNET_ACTIVE                       = 0x920E;
        public const int EFF_PING_ACTIVE                         = 0x920F;
        //v6.42 temp solution for spooled calls
        public const int POLL_TITLE                              = 0x9210;
        /// <summary>
        /// CALL_SIZE is separate from CALL (0x21A1). CALL_SIZE and POLL_TITLE are the two ids under
        /// the v6.42 line.
        /// </summary>
        public const int CALL_SIZE                               = 0x9211;
	    //v6.43
        public const int EFF_OPEN                                     = 0x9212;
        /// <summary>
        /// EFF_GROUP_IDS, EFF_NODE_GROUP_IDS, EFF_MO_GROUP_IDS and EFF_POLL_GROUP_IDS take
        /// 0x9213–0x9216. They follow EFF_OPEN at 0x9212.
        /// </summary>
        public const int EFF_GROUP_IDS                                = 0x9213;
        public const int EFF_NODE_GROUP_IDS                           = 0x9214;
        public const int EFF_MO_GROUP_IDS                             = 0x9215;
        public const int EFF_POLL_GROUP_IDS                           = 0x9216;
        /// <summary>
        /// EFF_CORRELATION (0x9217), EFF_CORR_COUNT (0x9219) and EFF_CORR_DETAIL (0x921A) are split
        /// by HTTP_PROTOCOL at 0x9218. A range test over the EFF_CORR* names alone would take in
        /// that HTTP id as well.
        /// </summary>
        public const int EFF_CORRELATION                              = 0x9217;
        public const int HTTP_PROTOCOL                                = 0x9218;
        public const int EFF_CORR_COUNT                               = 0x9219;
        public const int EFF_CORR_DETAIL                              = 0x921A;
        /// <summary>
        /// FILTER_AS_STRING at 0x921B is followed by two values no constant takes, 0x921C–0x921D.
        /// LOG_USER at 0x921E is the highest id declared below SB_LAST (0x9FFF). That leaves 0x921F
        /// through 0x9FFE, 3552 values, free inside the band.
        /// </summary>
        public const int FILTER_AS_STRING                             = 0x921B;
	    //6.4
        public const int LOG_USER                                     = 0x921E;

	    ///<summary>Selector: Last virtual property</summary>
        public const int SB_LAST                                      = 0x9FFF;

		/// <summary>Property from a running agent.</summary>
		public const int AGENT                                        = 0x2000;
		/// <summary>Reference to an agent.</summary>
		public const int AGENTREF                                     = 0x2001;
		/// <summary>GE should not be added to a topology.</summary>
		public const int NOTOPOLOGY                                   = 0x2002;
		/// <summary>GE should not be added to a topology, until manually changed.</summary>
		public const int AUTONOTOPOLOGY                               = 0x2003;
		/// <summary>GE should not be discovered.</summary>
		public const int NODISCOVERY                                  = 0x2004;
		/// <summary>This device could used for routing.</summary>
		public const int ROUTERDEV                                    = 0x2005;
		/// <summary>This device could used for layer-II switching.</summary>
		public const int SWITCHDEV                                    = 0x2006;
		/// <summary>This device could used for Ethernet switching (broadcast).</summary>
		public const int HUBDEV                                       = 0x2007;
		/// <summary>This device will get his address from DHCP/BootP.</summary>
		public const int DYNAMICADDRESS                               = 0x2008;
		/// <summary>Browse will check if a device can be converted into another device.</summary>
		public const int BROWSEDEV                                    = 0x2009;
		/// <summary>Browse ping some extra time if pingable was not successful.</summary>
		public const int PINGRETRY                                    = 0x200A;
		/// <summary>Browse does not do any poll tests.</summary>
		public const int POLLDISABLE                                  = 0x200B;
		/// <summary>HTTP is available.</summary>
		public const int HTTP                                         = 0x200C;
		/// <summary>TCP ident is available.</summary>
		public const int TCP                                          = 0x200D;
		/// <summary>WinNet is available.</summary>
		public const int WINNET                                       = 0x200E;
		/// <summary>Use speed to identify network classes.</summary>
		public const int AUTOICON                                     = 0x200F;
		/// <summary>Try to use SNMP over HTTP.</summary>
		public const int SNMPOVERHTTPDEV                              = 0x2010;
		/// <summary>Browse will convert to this type if occurs in system info.</summary>
		public const int SYSINFO                                      = 0x2011;
		/// <summary>Browse will convert to this type if occurs in custom info.</summary>
		public const int CUSTOMINFO                                   = 0x2012;
		/// <summary>Ping should be used (Alternative to TCP port echo).</summary>
		public const int PING                                         = 0x2013;
		/// <summary>Variable should not poll with cyclic schedules.</summary>
		public const int POLL_ON_DEMAND                               = 0x2014;
		/// <summary>WMI device management can be used.</summary>
		public const int WMI                                          = 0x2015;
		/// <summary>Browse/Detect BSM.</summary>
		public const int BSM                                          = 0x2016;

	    /// <summary>
	    /// MO has the same value as MANAGED_OBJECT, 0x2130, declared further down. It sits here,
	    /// ahead of the 0x20xx ids, although its value belongs to the 0x213x run. Either name
	    /// yields the same id, and a switch can list only one of them.
	    /// </summary>
	    public const int MO                                           = 0x2130;
		/// <summary>Subnet bits of IP object (network/subnet)</summary>
		public const int SUBNETBITS                                   = 0x2061;
		/// <summary>DNS name of this object</summary>
		public const int DNSNAME                                      = 0x2241;
		/// <summary>MIB definition choosen for polling</summary>
		public const int POLLTYPE                                     = 0x2243;
		/// <summary>Timestamp when tested created</summary>
		public const int CREATETIME                                   = 0x2244;
		/// <summary>Timestamp of last down event</summary>
		public const int LASTCHANGED                                  = 0x2245;
		/// <summary>Timestamp of last know (MIB2) object change</summary>
		public const int LASTFOUND                                    = 0x2246;
		/// <summary>Timestamp of last status change</summary>
		public const int LASTACTIVE                                   = 0x2247;
		/// <summary>Auto delete handler</summary>
		public const int AUTODELETE                                   = 0x2248;
		/// <summary>Type field of an inventory record.</summary>
		public const int INVTYPE                                      = 0x2249;
		/// <summary>Owner/agent of object</summary>
		public const int AGENTNAME                                    = 0x224A;
		/// <summary>
		/// POLLDETAILS through RESPTIMECONFIG take 0x2080–0x2086 consecutively. They sit between
		/// SUBNETBITS (0x2061) and DEFMIBVAR (0x20A0), and the DNSNAME run at 0x2241–0x224A is
		/// declared before them although its values are higher.
		/// </summary>
		public const int POLLDETAILS                        		= 0x2080;
		public const int LASTRESPONSETIME                   		= 0x2081;
		public const int STATUSPOLL                         		= 0x2082;
		public const int NOTIFYREENTRY                      		= 0x2083;
		public const int NOTIFYALWAYS                       		= 0x2084;
		public const int AVAILCONFIG                        		= 0x2085;
		public const int RESPTIMECONFIG                     		= 0x2086;
		/// <summary>Key value of the hash table</summary>
		public const int DEFMIBVAR                          		= 0x20A0;
		/// <summary>Heartbeat handling</summary>
		public const int CONTFLAG                           		= 0x20C3;
		/// <summary>Heartbeat handling</summary>
		public const int CONTTEXT                           		= 0x20C4;
		/// <summary>
		/// CONTFLAG through CHECKLINKS (0x20C3–0x20C8) are mirrored by the HTTP_* ids at
		/// 0x908C–0x9091 at a fixed +0x6FC9. For example LOADPAGE 0x20C5 + 0x6FC9 = 0x908E,
		/// HTTP_LOADPAGE.
		/// </summary>
		public const int LOADPAGE                           		= 0x20C5;
		public const int LOADSOURCES                        		= 0x20C6;
		public const int LOADALLSOURCES                     		= 0x20C7;
		public const int CHECKLINKS                         		= 0x20C8;
		/// <summary>
		/// USEWININET, DEFHEADER, DEFUSEPROXY and DEFLOGIN (0x20C9–0x20CC) also have HTTP_*
		/// namesakes, but those are not at one offset: HTTP_USEWININET 0x907F, HTTP_DEFHEADER
		/// 0x9086, HTTP_DEFUSEPROXY 0x908A, HTTP_DEFLOGIN 0x9080.
		/// </summary>
		public const int USEWININET                         		= 0x20C9;
		public const int DEFHEADER                          		= 0x20CA;
		public const int DEFUSEPROXY                        		= 0x20CB;
		public const int DEFLOGIN                           		= 0x20CC;
		/// <summary>
		/// SHARE pairs by name with WINNET_SHARE (0x9094) and EFF_WINNET_SHARE (0x9095), with no
		/// shared offset.
		/// </summary>
		public const int SHARE                              		= 0x2100;
		/// <summary>
		/// SUBTYPEID1, SUBTYPEID2 and SUBTYPEPARAM (0x2120–0x2122) parallel MANAGED_OBJECT_ID1,
		/// MANAGED_OBJECT_ID2 and MANAGED_OBJECT_PARAM (0x2132–0x2134) at exactly +0x12. For
		/// example 0x2121 + 0x12 = 0x2133.
		/// </summary>
		public const int SUBTYPEID1                                   = 0x2120;
		public const int SUBTYPEID2                                   = 0x2121;
		public const int SUBTYPEPARAM                                 = 0x2122;
		/// <summary>Attached collection definition of a sub type.</summary>
		public const int SUBTYPE_PROP                                 = 0x2123;
		/// <summary>Collection property holding start and end boundaries of a dual property</summary>
		public const int START_DUAL_SUBTYPE_PROP                      = 0x2124;
		/// <summary>Collection property holding start and end boundaries of a dual property</summary>
		public const int END_DUAL_SUBTYPE_PROP                        = 0x2125;
		/// <summary>
		/// MANAGED_OBJECT is 0x2130, the same value as MO. The next line, MANAGED_OBJECTREF 0x2135,
		/// is declared before MANAGED_OBJECT_ID 0x2131, so the declaration order here is not
		/// numeric.
		/// </summary>
		public const int MANAGED_OBJECT                               = 0x2130;
		/// <summary>
		/// 0x2135 lies above MANAGED_OBJECT_PARAM (0x2134), so the 0x2130–0x2135 run has no hole
		/// even though the lines are out of order.
		/// </summary>
		public const int MANAGED_OBJECTREF                            = 0x2135;
		public const int MANAGED_OBJECT_ID                            = 0x2131;
		public const int MANAGED_OBJECT_ID1                           = 0x2132;
		public const int MANAGED_OBJECT_ID2                           = 0x2133;
		public const int MANAGED_OBJECT_PARAM                         = 0x2134;
		public const int ACT_DATE                                     = 0x2140;
		/// <summary>
		/// INTVAL1, INTVAL2 and STRINGVAL take 0x2150–0x2152. The run continues without a gap
		/// through BROWSE and SNMPOVERHTTP up to 0x219D.
		/// </summary>
		public const int INTVAL1                                      = 0x2150;
		public const int INTVAL2                                      = 0x2151;
		public const int STRINGVAL                                    = 0x2152;
		/// <summary>Browse specific options</summary>
		public const int BROWSE                                       = 0x2153;
		/// <summary>Browse will check for snmp over http</summary>
		public const int SNMPOVERHTTP                                 = 0x2154;
		/// <summary>
		/// CUSTOM1 to CUSTOM3 are CUSTOM1 + 0, +1, +2 (0x2156–0x2158). The plain CUSTOM (0x3092)
		/// and CUSTOMVALUE (0x3091) belong to another band.
		/// </summary>
		public const int CONTACT                                      = 0x2155;
		public const int CUSTOM1                                      = 0x2156;
		public const int CUSTOM2                                      = 0x2157;
		public const int CUSTOM3                                      = 0x2158;
		/// <summary>
		/// STARTRELATION and ENDRELATION are adjacent. They differ from RELATION (0x540),
		/// RELATION_CONFIG (0x6123) and RELATION_TYPE (0x63A3).
		/// </summary>
		public const int STARTRELATION                                = 0x2159;
		public const int ENDRELATION                                  = 0x215A;
		public const int ERMGROUP                                     = 0x215B;
		/// <summary>
		/// CONTEXT through ENGINEID take 0x215C–0x2163, with OLDENGINEID one above ENGINEID. These
		/// constants are only ids; the values they tag are not held here.
		/// </summary>
		public const int CONTEXT                                      = 0x215C;
		public const int SECURITYTYPE                                 = 0x215D;
		public const int SECURITYMODEL                                = 0x215E;
		public const int AUTHPROTOCOL                                 = 0x215F;
		public const int AUTHPASSWORD                                 = 0x2160;
		public const int PRIVPROTOCOL                                 = 0x2161;
		public const int PRIVPASSWORD                                 = 0x2162;
		public const int ENGINEID                                     = 0x2163;
		public const int OLDENGINEID                                  = 0x2164;
		public const int CHANGECOUNT                                  = 0x2165;
		/// <summary>
		/// OID (0x2166) is a separate id from PARAM_OID (0x400A), VAROID (0x304D) and
		/// CLASS_VARIABLES_OID (0x601A).
		/// </summary>
		public const int OID                                          = 0x2166;
		public const int LOGIN                                        = 0x2167;
		/// <summary>
		/// DEFEXTREQUEST through REQCOUNT (0x2168–0x216E) repeat positions 6 to 12 of the
		/// thirteen-position SNMP block. Each SNMP id is the id here + 0x6F45: 0x2168 + 0x6F45 =
		/// 0x90AD, SNMP_DEFEXTREQUEST, and 0x216E + 0x6F45 = 0x90B3, SNMP_REQCOUNT.
		/// </summary>
		public const int DEFEXTREQUEST                                = 0x2168;
		public const int EXTREQUEST                                   = 0x2169;
		public const int DEFREQTIME                                   = 0x216A;
		public const int REQTIME                                      = 0x216B;
		public const int REQDELAY                                     = 0x216C;
		public const int DEFREQCOUNT                                  = 0x216D;
		public const int REQCOUNT                                     = 0x216E;
		/// <summary>
		/// LASTREQCOUNT directly follows REQCOUNT. DEFVERSION (0x2170) is separate from
		/// SNMP_DEFVERSION (0x9079).
		/// </summary>
		public const int LASTREQCOUNT                                 = 0x216F;
		public const int DEFVERSION                                   = 0x2170;
		/// <summary>
		/// POLLING_INTERVAL, HISTORY_INTERVAL and RESPTIME_INTERVAL take 0x2171–0x2173. Each
		/// protocol-specific counterpart lives in the 0x9xxx band with its own layout.
		/// </summary>
		public const int POLLING_INTERVAL                             = 0x2171;
		public const int HISTORY_INTERVAL                             = 0x2172;
		public const int RESPTIME_INTERVAL                            = 0x2173;
		/// <summary>Multi processing polling type</summary>
		public const int POLLING_TYPE                                 = 0x2174;
		public const int CLITYPE                                      = 0x2175;
		/// <summary>Gobal refernce to a  property config.</summary>
		public const int PROPERTYREF                                  = 0x2176;
		/// <summary>Global reference to a threshold definition.</summary>
		public const int THRESHOLDREF                                 = 0x2177;
		/// <summary>Correlation reference (if any).</summary>
		public const int CORRELATION                                  = 0x2178;
		/// <summary>
		/// CORR_RULE through CORR_OBJECT (0x2179–0x217C) follow CORRELATION at 0x2178 in one
		/// unbroken run.
		/// </summary>
		public const int CORR_RULE                                    = 0x2179;
		public const int CORR_FUNCTION                                = 0x217A;
		public const int CORR_VALUE                                   = 0x217B;
		public const int CORR_OBJECT                                  = 0x217C;
		public const int STATUS_TIMESTAMP                             = 0x217D;
		public const int VALUE_TIMESTAMP                              = 0x217E;
		/// <summary>
		/// RESERVATIONREF (0x217F) and KEEP_RESERVATION (0x2184) share a stem but are five apart.
		/// </summary>
		public const int RESERVATIONREF                               = 0x217F;
		public const int GE_SUBTYPE                                   = 0x2180;
		public const int GE_NODE                                      = 0x2181;
		/// <summary>
		/// PROVISIONING (0x2182), PROVISIONING_LOG (0x21A4) and PROVISIONING_NODE (0x21A5) are not
		/// adjacent.
		/// </summary>
		public const int PROVISIONING                                 = 0x2182;
		public const int REFCONFIG                                    = 0x2183;
		public const int KEEP_RESERVATION                             = 0x2184;
		public const int ADDRESSNETREF                                = 0x2185;
		public const int ADDRESSRES                                   = 0x2186;
		public const int TRANSPARENT                                  = 0x2187;
		public const int TRANSPARENT_COLOLR                           = 0x2188;
		public const int AVAILMODE                                    = 0x2189;
		public const int AVAILTHRESHOLD                               = 0x218A;
		/// <summary>
		/// NATTING through NAT_TYPE span 0x218B–0x218F, with VIRTUALSITE at 0x218C inside the run.
		/// </summary>
		public const int NATTING                                      = 0x218B;
		public const int VIRTUALSITE                                  = 0x218C;
		public const int NAT_START                                    = 0x218D;
		public const int NAT_END                                      = 0x218E;
		public const int NAT_TYPE                                     = 0x218F;
		public const int XML_FILE                                     = 0x2190;
		/// <summary>Integer type of managed object</summary>
		public const int MANAGED_OBJECT_TYPE                          = 0x2191;
		/// <summary>
		/// MO_TYPE and MANAGED_OBJECT_TYPE are both 0x2191, a second name pair with one value. As
		/// with MO and MANAGED_OBJECT, a switch can list only one of the two.
		/// </summary>
		public const int MO_TYPE                                      = 0x2191;
		/// <summary>
		/// NODE_TEMPLATE, MO_TEMPLATE and POLL_TEMPLATE (0x2192–0x2194) are the bases of the
		/// EFF_*_TEMPLATE ids at +0x7008. TEMPLATE_TYPE, TEMPLATE_ID and POLL_TEMPLATE_DISTRIBUTION
		/// follow at 0x2195–0x2197.
		/// </summary>
		public const int NODE_TEMPLATE                                = 0x2192;
		public const int MO_TEMPLATE                                  = 0x2193;
		public const int POLL_TEMPLATE                                = 0x2194;
		public const int TEMPLATE_TYPE                                = 0x2195;
		public const int TEMPLATE_ID                                  = 0x2196;
		public const int POLL_TEMPLATE_DISTRIBUTION                   = 0x2197;
		/// <summary>
		/// The six TR_* ids take 0x2198–0x219D.
		/// </summary>
		public const int TR_CLASS                                     = 0x2198;
		public const int TR_GROUP                                     = 0x2199;
		public const int TR_NODE                                      = 0x219A;
		public const int TR_MO                                        = 0x219B;
		public const int TR_NODE_TEMPLATE                             = 0x219C;
		public const int TR_MO_TEMPLATE                               = 0x219D;
		/// <summary>
		/// INVALID_CONFIG is 0x219F. No constant takes 0x219E.
		/// </summary>
		public const int INVALID_CONFIG                               = 0x219F;
		/// <summary>
		/// GE is 0x21A0, the start of the run that ends at NODEGROUP 0x21AA. The value is unrelated
		/// to GE_SUBTYPE (0x2180), GE_NODE (0x2181) and GE_IDS (0x91BE).
		/// </summary>
		public const int GE                                           = 0x21A0;
		public const int CALL                                         = 0x21A1;
		/// <summary>Script attributs - not a pt.</summary>
		public const int SCRIPT                                       = 0x21A2;
		/// <summary>Script schedule item.</summary>
		public const int TASKITEM                                     = 0x21A3;
		/// <summary>Container object for provisioning log</summary>
		public const int PROVISIONING_LOG                             = 0x21A4;
		/// <summary>Attached provisioning config.</summary>
		public const int PROVISIONING_NODE                            = 0x21A5;
		/// <summary>
		/// ROUTING and MPLS sit at 0x21A6–0x21A7 between PROVISIONING_NODE and EXECUTOR.
		/// </summary>
		public const int ROUTING                                      = 0x21A6;
		public const int MPLS                                         = 0x21A7;
		/// <summary>Property to get executor of provisioning log.</summary>
		public const int EXECUTOR                                     = 0x21A8;
		/// <summary>ModCmdb runtime parameters.</summary>
		public const int MODCMDB                                      = 0x21A9;
		/// <summary>Node groups only.</summary>
		public const int NODEGROUP                                    = 0x21AA;
		/// <summary>Push plug-in definition</summary>
		public const int PLUGIN                                       = 0x21B0;
		/// <summary>External adapter.</summary>
		public const int ADAPTER                                      = 0x21B1;
		/// <summary>Sub-agent for push plug-ins.</summary>
		public const int SUBAGENT                                     = 0x21B2;
		/// <summary>
		/// IGNORECOUNT, DASHBOARD_PARAMETER and XML (0x21B3–0x21B5) continue the run that starts at
		/// PLUGIN 0x21B0. No constant takes 0x21AB–0x21AF.
		/// </summary>
		public const int IGNORECOUNT                                  = 0x21B3;
		public const int DASHBOARD_PARAMETER                          = 0x21B4;
		public const int XML                                          = 0x21B5;
		/// <summary>Category ID for BSM integration.</summary>
		public const int BSM_EVENT_CATEGORY                           = 0x21B6;
		/// <summary>Class ID for BSM integration.</summary>
		public const int BSM_EVENT_CLASS                              = 0x21B7;
		/// <summary>List of class IDs.</summary>
		public const int BSM_EVENT_CLASSES                            = 0x21B8;
		/// <summary>List of class IDs.</summary>
		public const int BSM_EVENT_CATEGORIES                         = 0x21B9;
		/// <summary>Container for BSM integration --> Element, Class, RefType.</summary>
		public const int BSM_ELEMENT                                  = 0x21BA;
		/// <summary>The complete node with all childs should be removed.</summary>
		public const int DELETE_NODES                                 = 0x21BB;
		/// <summary>Filter ID for BSM integration.</summary>
		public const int BSM_FILTER_ID                                = 0x21C0;
		/// <summary>The connector type (Velvenia, BSM or SCOM). </summary>
		public const int BSM_CONNECTOR_TYPE                           = 0x21C1;
		/// <summary>Flag if the EventId should be added to synchronization.</summary>
		public const int BSM_PREPEND_EVENT_ID                         = 0x21C2;
		/// <summary>Flag if the event category and class should be added to synchronization.</summary>
		public const int BSM_PREPEND_CAT_CLS                          = 0x21C3;
		/// <summary>Attached rules.</summary>
		public const int BSM_FILTER_CONNECTOR_ADAPTERS                = 0x21C4;
		/// <summary>Attached rules.</summary>
		public const int BSM_FILTER_RULES                             = 0x21C5;
		/// <summary>Integer type of event target</summary>
		public const int BSM_EVENT_TARGET                             = 0x21D0;
		/// <summary>Containes the data for a System Adapter Type.</summary>
		public const int BSM_SAT_NAME                                 = 0x21D1;
		/// <summary>
		/// Each BSM_*_NAME id is followed by its *_REF_TYPE one higher: SAT 0x21D1/0x21D2, MOT
		/// 0x21D3/0x21D4, CAT 0x21D5/0x21D6, CLS 0x21D7/0x21D8. So REF_TYPE = NAME + 1 for all four
		/// pairs.
		/// </summary>
		public const int BSM_SAT_REF_TYPE                             = 0x21D2;
		/// <summary>Containes the data for a MO Type.</summary>
		public const int BSM_MOT_NAME                                 = 0x21D3;
		public const int BSM_MOT_REF_TYPE                             = 0x21D4;
		/// <summary>Containes the data for a Event Category.</summary>
		public const int BSM_CAT_NAME                                 = 0x21D5;
		public const int BSM_CAT_REF_TYPE                             = 0x21D6;
		/// <summary>Containes the data for a Event Class.</summary>
		public const int BSM_CLS_NAME                                 = 0x21D7;
		public const int BSM_CLS_REF_TYPE                             = 0x21D8;
		/// <summary>
		/// CUSTOMTITLE, TTL and BROADCAST end the 0x21xx band at 0x21DB. BROADCAST differs from
		/// BROADCASTS (0x340C) and BROADCAST_RATE (0x3453).
		/// </summary>
		public const int CUSTOMTITLE                                  = 0x21D9;
		public const int TTL                                          = 0x21DA;
		public const int BROADCAST                                    = 0x21DB;

		/// <summary>Scheduler attribute is active on this weekday.</summary>
		public const int SCMASK                                       = 0x1506;
		/// <summary>Repeatrate for a scheduler.</summary>
		public const int SCREPEAT                                     = 0x1507;
		/// <summary>Constraint for a scheduler.</summary>
		public const int SCCONSTRAINT                                 = 0x1508;
		/// <summary>Next execution time stamp [UCT based on  (ULONG)velveniaCore::MAXDATE - &lt;nextexec&gt;  to get normal time format].</summary>
		public const int SCNEXTEXEC                                   = 0x1509;
		/// <summary>
		/// 0x150a is SCNEXTEXEC + 1; hex digits are case-insensitive in C#, so 0x150a equals
		/// 0x150A. No constant takes 0x150B–0x150F, and the next scheduler id is SCTASK at 0x1510.
		/// </summary>
		public const int SCNEXTEXEC_SORT                              = 0x150a;
		/// <summary>Task string.</summary>
		public const int SCTASK                                       = 0x1510;
		/// <summary>Concurrent script process is working.</summary>
		public const int SCWORKING                                    = 0x1511;
		/// <summary>
		/// SCCUSTOMTASK is 0x1512. No constant takes 0x1513, and SCDATA follows at 0x1514.
		/// </summary>
		public const int SCCUSTOMTASK                                 = 0x1512;
		/// <summary>Task data.</summary>
		public const int SCDATA                                       = 0x1514;
		public const int SCRUNLOGGEDON                                = 0x1515;
		public const int SCHIDEWINDOW                                 = 0x1516;
		/// <summary>Stop time UTC.</summary>
		public const int SCSTOPTIME                                   = 0x1517;
		/// <summary>Last time stamp in UTC.</summary>
		public const int SCLASTTIMESTAMP                              = 0x1518;
		/// <summary>
		/// SCLOGIN, SCLOGINUSER, SCLOGINPWD, SCLASTEXEC and SCERROR take 0x1519–0x151D
		/// consecutively. The scheduler band runs 0x1506–0x1529, which lies above the 4096+n
		/// options' highest value, 0x1200.
		/// </summary>
		public const int SCLOGIN                                      = 0x1519;
		public const int SCLOGINUSER                                  = 0x151a;
		public const int SCLOGINPWD                                   = 0x151b;
		public const int SCLASTEXEC                                   = 0x151c;
		public const int SCERROR                                      = 0x151d;
		/// <summary>Task string for scheduled execution (system lock is needed).</summary>
		public const int SCTASK_EXECUTE                               = 0x151e;
		/// <summary>Task running as user.</summary>
		public const int SCUSER_NAME                                  = 0x151f;
		/// <summary>Virtual application name of running task.</summary>
		public const int SCAPPL_NAME                                  = 0x1520;
		/// <summary>Task execution count.</summary>
		public const int SCRUN_COUNT                                  = 0x1521;
		/// <summary>Concurrent script process count.</summary>
		public const int SCWORKING_COUNT                              = 0x1522;
		/// <summary>Task string.</summary>
		public const int SCTASK_NAME                                  = 0x1523;
		/// <summary>TaskName from Schedule object.</summary>
		public const int SCHEDULE_NAME                                = 0x1524;
		/// <summary>Array of ID's of TaskObject.</summary>
		public const int SCTASK_IDS                                   = 0x1525;
		/// <summary>Array of ID's of ScheduleObject.</summary>
		public const int SCHEDULE_IDS                                 = 0x1526;
		/// <summary>
		/// SCRUN_WORKING and SCCUSTOM_EVMSG (0x1527–0x1528) precede RETURNCODE at 0x1529, the
		/// highest value in the scheduler band.
		/// </summary>
		public const int SCRUN_WORKING                                = 0x1527;
		public const int SCCUSTOM_EVMSG                               = 0x1528;
		/// <summary>Property to check return code after execution of a command.</summary>
		public const int RETURNCODE                                   = 0x1529;

	    ///<summary>Nested menu definition. Can have additional properties.</summary>
	    public const int CHILD                                        = 0x6000;
	    public const int SIBLING                                      = 0x6001;
	    /// <summary>
	    /// INHERITMENU, DEFAULTMENU and PSMFILE (0x6002, 0x6003, 0x6005) and REMOVE_SUBNODES
	    /// (0x612F) each have a CUSTOM_* namesake in the virtual band: CUSTOM_INHERITMENU 0x9010,
	    /// CUSTOM_DEFAULTMENU 0x9011, CUSTOM_PSMFILE 0x900F and CUSTOM_REMOVE_SUBNODES 0x9012. No
	    /// single offset maps a base to its CUSTOM_ form.
	    /// </summary>
	    public const int INHERITMENU                                  = 0x6002;
	    public const int DEFAULTMENU                                  = 0x6003;
	    public const int NODETYPE                                     = 0x6004;
	    public const int PSMFILE                                      = 0x6005;
	    ///<summary>True if action should be evaluated on parent class.</summary>
	    public const int INDIRECT                                     = 0x6006;
	    ///<summary>Additional variables for function execution.</summary>
	    public const int VARLIST                                      = 0x6007;
	    ///<summary>Parameterized sub classes for dialog functions.</summary>
	    public const int CLASSVAR                                     = 0x6008;
	    ///<summary>Local caption alias of a class for NodeEditor.</summary>
	    public const int CLASSVALUE                                   = 0x6009;
	    /// <summary>
	    /// MENUID, FUNCTION and ARGUMENTS end the run that begins at CHILD 0x6000, at 0x600C. No
	    /// constant takes 0x600D–0x600F.
	    /// </summary>
	    public const int MENUID                                       = 0x600A;
	    public const int FUNCTION                                     = 0x600B;
	    public const int ARGUMENTS                                    = 0x600C;
	    /// <summary>Custom base class array entry.</summary>
	    public const int CLASS_CUSTOM                                 = 0x6010;
	    /// <summary>
	    /// After CLASS_CUSTOM (0x6010) come plain and CUSTOM alternating: HTTP is 0x6011, MENU and
	    /// CUSTOM_MENU 0x6012–0x6013, TCP and CUSTOM_TCP 0x6014–0x6015. No constant takes
	    /// 0x6016–0x6017.
	    /// </summary>
	    public const int CLASS_CUSTOM_HTTP                            = 0x6011;
	    public const int CLASS_MENU                                   = 0x6012;
	    public const int CLASS_CUSTOM_MENU                            = 0x6013;
	    public const int CLASS_TCP                                    = 0x6014;
	    public const int CLASS_CUSTOM_TCP                             = 0x6015;
	    /// <summary>Variable array entry. &lt;icon, classvar, var, value, oid&gt;</summary>
	    public const int CLASS_VARIABLES_VAR                          = 0x6018;
	    /// <summary>
	    /// CLASS_VARIABLES_VAL and _OID (0x6019–0x601A) are followed by their CLASS_CUSTOM_ forms
	    /// at +2 (0x601B–0x601C). CLASS_VARIABLES_DEFINITION is 0x601D.
	    /// </summary>
	    public const int CLASS_VARIABLES_VAL                          = 0x6019;
	    public const int CLASS_VARIABLES_OID                          = 0x601A;
	    public const int CLASS_CUSTOM_VARIABLES_VAL                   = 0x601B;
	    public const int CLASS_CUSTOM_VARIABLES_OID                   = 0x601C;
	    public const int CLASS_VARIABLES_DEFINITION                   = 0x601D;
		/// <summary>
		/// TOPOLOGYTYPE is 0x601E; no constant takes 0x601F. TOPOLOGY itself is 17771 in the
		/// decimal band.
		/// </summary>
		public const int TOPOLOGYTYPE                         = 0x601E;
		public const int INHERITTCPPORTS                              = 0x6020;
	    public const int CHECKHTTP                                    = 0x6021;
		public const int CHECKSAP                                     = 0x6022;
	    /// <summary>
	    /// CONTAINER (0x6040) and VALUELIST (0x6060) stand alone at multiples of 0x20.
	    /// SUBTYPE_CONFIG (0x60A0) and VENDOR (0x60E0) begin their own short runs at the same kind
	    /// of boundary.
	    /// </summary>
	    public const int CONTAINER                                    = 0x6040;
	    public const int VALUELIST                               = 0x6060;
	    public const int SUBTYPE_CONFIG                                = 0x60A0;
	    public const int SYNTAX                        = 0x60A1;
		public const int DETECT_SUBTYPE                        = 0x60A2;
	    /// <summary>Vendor name for MIB variables</summary>
	    public const int VENDOR                                       = 0x60E0;
	    public const int PARAM_NAME                                   = 0x60E1;
	    public const int FILE_NAME                                    = 0x60E2;
		/// <summary>
		/// MANAGEMENT_TYPE is 0x6101, and the SEQUENCE run starts at 0x6104, so no constant takes
		/// 0x6100, 0x6102 or 0x6103.
		/// </summary>
		public const int MANAGEMENT_TYPE                              = 0x6101;
	    public const int SEQUENCE                                     = 0x6104;
	    public const int SEQUENCE_PROPERTY                            = 0x6105;
	    public const int PROPERTY_VALUE                               = 0x6106;
	    public const int VALUETYPE                                    = 0x6107;
	    public const int OPERATION                                    = 0x6108;
	    public const int CONFIG_VARIABLES                             = 0x6109;
	    /// <summary>
	    /// VARDEF through VARIABLE cover 0x610A–0x610E. No constant takes 0x610D, so VARIABLE is
	    /// not VARIABLE_INDEX + 1.
	    /// </summary>
	    public const int VARDEF                                       = 0x610A;
	    public const int VARIABLE_VAR                                 = 0x610B;
	    public const int VARIABLE_INDEX                               = 0x610C;
	    public const int VARIABLE                                     = 0x610E;
	    public const int VARIABLE_INDEX_VALUE                         = 0x610F;
	    public const int VARPOSITION                                  = 0x6110;
	    /// <summary>
	    /// SWITCH and SWITCH_VAR (0x6111–0x6112) are followed by CASE at 0x6114. No constant takes
	    /// 0x6113.
	    /// </summary>
	    public const int SWITCH                                       = 0x6111;
	    public const int SWITCH_VAR                                   = 0x6112;
	    public const int CASE                                         = 0x6114;
	    public const int CASE_VALUE                                   = 0x6115;
	    public const int PROPERTY_SUBTYPE_CONFIG                      = 0x6116;
	    /// <summary>
	    /// GETVAR and SETVAR (0x6117–0x6118) and GETMAPPING and SETMAPPING (0x611E–0x611F) keep GET
	    /// before SET. No constant takes 0x6119–0x611D.
	    /// </summary>
	    public const int GETVAR                                       = 0x6117;
	    public const int SETVAR                                       = 0x6118;
	    public const int GETMAPPING                                   = 0x611E;
	    public const int SETMAPPING                                   = 0x611F;
	    public const int MAPPINGVALUE                                 = 0x6120;
	    /// <summary>
	    /// FUNCTION_GROUP (0x6121), FUNCTION_GROUP_MO (0x6127) and EFF_FUNCTION_GROUP (0x910E)
	    /// share a stem but no offset.
	    /// </summary>
	    public const int FUNCTION_GROUP                               = 0x6121;
	    public const int CONVERSION                                   = 0x6122;
	    public const int RELATION_CONFIG                              = 0x6123;
	    public const int INVERT                                       = 0x6124;
	    public const int CLASS_CUSTOM_POLL                            = 0x6125;
	    public const int CLASS_RELATION_CONFIG                             = 0x6126;
	    public const int FUNCTION_GROUP_MO                            = 0x6127;
	    public const int SEQUENCE_SUBTYPE_CONFIG                      = 0x6128;
	    public const int SLOT                                         = 0x6129;
	    public const int SUBSLOT                                      = 0x612A;
	    public const int OPERATION_CASE                               = 0x612B;
	    public const int CASETYPE                                     = 0x612C;
	    public const int PROPERTY_SUBTYPE_CONFIG_DUAL                 = 0x612D;
	    public const int CNVT_BEFORE                                  = 0x612E;
	    public const int REMOVE_SUBNODES                              = 0x612F;
	    /// <summary>
	    /// PATHVIEW at 0x6130 is the last of the 0x61xx ids. The next declared value,
	    /// CLASS_PROPERTY_RATING_MO, is 0x6331, a jump of 0x201.
	    /// </summary>
	    public const int PATHVIEW                                     = 0x6130;
	    /// <summary>
	    /// The four CLASS_*PROPERTY_RATING_* ids take 0x6331–0x6334: plain MO, plain PATH, then
	    /// CUSTOM MO and CUSTOM PATH.
	    /// </summary>
	    public const int CLASS_PROPERTY_RATING_MO                     = 0x6331;
	    public const int CLASS_PROPERTY_RATING_PATH                   = 0x6332;
	    public const int CLASS_CUSTOM_PROPERTY_RATING_MO              = 0x6333;
	    public const int CLASS_CUSTOM_PROPERTY_RATING_PATH            = 0x6334;
	    /// <summary>
	    /// PROP1_VALUE1, PROP1_VALUE2, PROP2_VALUE1 and PROP2_VALUE2 are 0x6335 + 2 × (prop − 1) +
	    /// (value − 1). For example PROP2_VALUE1 = 0x6335 + 2 = 0x6337. RATING follows at 0x6339,
	    /// and no constant takes 0x633A–0x633E.
	    /// </summary>
	    public const int PROP1_VALUE1                                 = 0x6335;
	    public const int PROP1_VALUE2                                 = 0x6336;
	    public const int PROP2_VALUE1                                 = 0x6337;
	    public const int PROP2_VALUE2                                 = 0x6338;
	    public const int RATING                                       = 0x6339;
	    public const int PATHVALUE                                    = 0x633F;
	    public const int PSMID                                        = 0x6340;
	    public const int HIDE                                         = 0x6341;
	    public const int MACADDRCFG                                   = 0x6342;
	    public const int MACRO                                        = 0x6343;
	    public const int COMMAND                                      = 0x6344;
	    public const int CONTINUEAFTERERROR                           = 0x6345;
	    public const int SAVE                                         = 0x6346;
	    public const int ERRORDESCR                                   = 0x6347;
	    public const int VALIDRESPONSE                                = 0x6348;
	    public const int ERRORRESPONSE                                = 0x6349;
	    /// <summary>
	    /// STARTVALUE through MAPPINGTYPE use lowercase hex such as 0x634a. C# reads these the same
	    /// as uppercase, and the run stays consecutive from PSMID 0x6340 to MAPPINGTYPE 0x6353.
	    /// </summary>
	    public const int STARTVALUE                                   = 0x634a;
	    public const int ENDVALUE                                     = 0x634b;
	    public const int SEND_CR                                      = 0x634c;
	    public const int REQUIRED                                     = 0x634d;
	    /// <summary>
	    /// PARAM_MAPPING, MAPPING_LIST, MAPPING, VALUE1, VALUE2 and MAPPINGTYPE take 0x634E–0x6353.
	    /// VALUE1 and VALUE2 differ from PROP1_VALUE1 and the other PROP*_VALUE* ids.
	    /// </summary>
	    public const int PARAM_MAPPING                                = 0x634e;
	    public const int MAPPING_LIST                                 = 0x634f;
	    public const int MAPPING                                      = 0x6350;
	    public const int VALUE1                                       = 0x6351;
	    public const int VALUE2                                       = 0x6352;
	    public const int MAPPINGTYPE                                  = 0x6353;
		/// <summary>
		/// The MO_SEQUENCE* and MO_PROPERTIES ids take 0x6360–0x6363. They are unrelated in value
		/// to SNMP_SEQUENCE (0x9196).
		/// </summary>
		public const int MO_SEQUENCEREF				  = 0x6360;
		public const int MO_SEQUENCE_ITEMS			  = 0x6361;
		public const int MO_PROPERTIES				  = 0x6362;
		public const int MO_SEQUENCE_ITEMREF			  = 0x6363;
		/// <summary>
		/// USE_BUFFER, VAR_BUFFER_TIMEOUT, MACRO_TIMEOUT and EFF_MACRO_TIMEOUT take 0x6370–0x6373.
		/// EFF_MACRO_TIMEOUT sits beside its base, unlike EFF_VAR_BUFFER_TIMEOUT at 0x9167.
		/// </summary>
		public const int USE_BUFFER					  = 0x6370;
		public const int VAR_BUFFER_TIMEOUT				  = 0x6371;
		public const int MACRO_TIMEOUT					  = 0x6372;
		public const int EFF_MACRO_TIMEOUT				  = 0x6373;
		public const int REMOVE_MO					  = 0x6380;
		public const int INTERNAL_DESCRIPTION				  = 0x6381;
		public const int ORDER								  = 0x6382;
		public const int DEFORDER								  = 0x6383;
		public const int DEFACTIVE								  = 0x6384;
		/// <summary>
		/// PROTOCOL_ORDER, CUSTOM_PROTOCOL_ORDER and EFF_PROTOCOL_ORDER take 0x6385–0x6387. The EFF
		/// form's string and vector variants are at 0x91B9–0x91BA.
		/// </summary>
		public const int PROTOCOL_ORDER						  = 0x6385;
		public const int CUSTOM_PROTOCOL_ORDER						  = 0x6386;
		public const int EFF_PROTOCOL_ORDER						  = 0x6387;
		/// <summary>
		/// AUTODETECT, REMOVEOPTION, PROP_BASIC, PROP_USUAL and PROP_EXTENDED each form a plain,
		/// DEF, EFF triple. Their plain ids are 0x6388 + 3k: for PROP_EXTENDED, k = 4 gives 0x6388
		/// + 12 = 0x6394. DEF is +1 and EFF is +2 within each triple.
		/// </summary>
		public const int AUTODETECT								  = 0x6388;
		public const int DEFAUTODETECT							  = 0x6389;
		public const int EFF_AUTODETECT						      = 0x638A;
		public const int REMOVEOPTION							  = 0x638B;
		public const int DEFREMOVEOPTION						  = 0x638C;
		public const int EFF_REMOVEOPTION						      = 0x638D;
		public const int PROP_BASIC							      = 0x638E;
		public const int DEFPROP_BASIC							  = 0x638F;
		public const int EFF_PROP_BASIC						      = 0x6390;
		public const int PROP_USUAL							      = 0x6391;
		public const int DEFPROP_USUAL							  = 0x6392;
		public const int EFF_PROP_USUAL						      = 0x6393;
		public const int PROP_EXTENDED							  = 0x6394;
		public const int DEFPROP_EXTENDED						  = 0x6395;
		public const int EFF_PROP_EXTENDED						  = 0x6396;
		/// <summary>
		/// RETURNS is 0x639A. No constant takes 0x6397–0x6399, which lie between EFF_PROP_EXTENDED
		/// and RETURNS.
		/// </summary>
		public const int RETURNS								  = 0x639A;
		/// <summary>
		/// RAW_SQL_SCRIPTS, DB_TYPE, SQLCOMMAND, SQLSCRIPT_ID and PROPERTY_ID take 0x639B–0x639F.
		/// PROPERTY_ID differs from PROPERTY (0x105) and PROPERTYREF (0x2176).
		/// </summary>
		public const int RAW_SQL_SCRIPTS						  = 0x639B;
		public const int DB_TYPE								  = 0x639C;
		public const int SQLCOMMAND							      = 0x639D;
		public const int SQLSCRIPT_ID							  = 0x639E;
		public const int PROPERTY_ID							  = 0x639F;
		public const int USE_ALL_PARAMSETS						  = 0x63A0;
		public const int RESPONSE_PARAM						      = 0x63A1;
		public const int CREATE_ERRORLOG						  = 0x63A2;
		public const int RELATION_TYPE							  = 0x63A3;

		/// <summary>Configuration type.</summary>
		public const int CFGTYPE                                  = 0x3002;
		/// <summary>Utility type for pull-based processes.</summary>
		public const int UTILTYPE                                 = 0x3003;
		/// <summary>History change request id.</summary>
		public const int HCREQID                                  = 0x3005;
		/// <summary>
		/// SCHEDULER is 0x3008. No constant takes 0x3004, 0x3006 or 0x3007, which lie between
		/// UTILTYPE, HCREQID and SCHEDULER.
		/// </summary>
		public const int SCHEDULER                                = 0x3008;
		public const int CFGFLAGS                                 = 0x3009;
		public const int CFGALIAS                                 = 0x300a;
		public const int HCPARAM1                                 = 0x300b;
		public const int HCPARAM2                                 = 0x300c;
		public const int HCKEY                                    = 0x300d;
		/// <summary>
		/// POLLING_STATUS and HISTORY_STATUS take 0x300E–0x300F. EVALUATION is 0x3010, and no
		/// constant takes 0x3011–0x301F.
		/// </summary>
		public const int POLLING_STATUS                           = 0x300e;
		public const int HISTORY_STATUS                           = 0x300f;
		public const int EVALUATION                               = 0x3010;
		/// <summary>
		/// CONFIGID through CONTAINERID take 0x3020–0x3025, and SPEED, SPEEDITEM and HCONTAINER
		/// follow at 0x3026–0x3028. The *ID-to-name distances differ: SPEEDID 0x3021 to SPEED
		/// 0x3026 is 5, and SPEEDITEMID 0x3024 to SPEEDITEM 0x3027 is 3.
		/// </summary>
		public const int CONFIGID                                 = 0x3020;
		public const int SPEEDID                                  = 0x3021;
		public const int MIBVARID                                 = 0x3022;
		public const int THRESHOLDID                              = 0x3023;
		public const int SPEEDITEMID                              = 0x3024;
		public const int CONTAINERID                              = 0x3025;
		public const int SPEED                                    = 0x3026;
		public const int SPEEDITEM                                = 0x3027;
		public const int HCONTAINER                               = 0x3028;
		/// <summary>
		/// The H* ids are declared out of order: HMIBVARSUM 0x3029, HMIBVARARRAY 0x302D, then
		/// HMIBVAR 0x302A, HTHRESHOLDS 0x302B and HHISTORY 0x302E. No constant takes 0x302C.
		/// </summary>
		public const int HMIBVARSUM                               = 0x3029;
		public const int HMIBVARARRAY                             = 0x302d;
		public const int HMIBVAR                                  = 0x302a;
		public const int HTHRESHOLDS                              = 0x302b;
		public const int HHISTORY                                 = 0x302e;
		public const int PROPNAME                                 = 0x302f;
		public const int HVALUES                                  = 0x3030;
		public const int HRELATIONS                               = 0x3031;
		public const int HTHRESHOLD                               = 0x3032;
		public const int DIVIDEND                                 = 0x3033;
		public const int DIVISOR                                  = 0x3034;
		public const int ITEMS                                    = 0x3035;
		public const int JOB                                      = 0x3036;
		public const int HPROPERTIES                              = 0x3037;
		/// <summary>Place an item must have in a pattern - used to get access to data</summary>
		public const int ORIGIN                                   = 0x3038;
		/// <summary>
		/// PERIOD at 0x3039 ends the run from HVALUES. TYPESTRING resumes at 0x3040, and no
		/// constant takes 0x303A–0x303F.
		/// </summary>
		public const int PERIOD                                   = 0x3039;
		public const int TYPESTRING                               = 0x3040;
		public const int DISPLAYTYPE                              = 0x3041;
		public const int TYPEID                                   = 0x3042;
		public const int COLIDENT                                 = 0x3043;
		public const int COLUMN                                   = 0x3044;
		public const int VARSTX                                   = 0x304a;
		public const int VARSTXSTR                                = 0x304b;
		public const int VARMAPCOUNT                              = 0x304c;
		public const int VAROID                                   = 0x304d;
		/// <summary>
		/// HISTORY (0x3060), REQSTATE (0x3062), REQSTRING (0x3063), SPEEDVAL (0x3064) and HISTORYID
		/// (0x3066) leave 0x3061 and 0x3065 free. DATADIR and DATAFILE follow at 0x3067–0x3068.
		/// </summary>
		public const int HISTORY                                  = 0x3060;
		public const int REQSTATE                                 = 0x3062;
		public const int REQSTRING                                = 0x3063;
		public const int SPEEDVAL                                 = 0x3064;
		public const int HISTORYID                                = 0x3066;
		public const int DATADIR                                  = 0x3067;
		public const int DATAFILE                                 = 0x3068;
		public const int HISTDATAITEM                             = 0x306a;
		public const int HISTORYFLAGS                             = 0x306b;
		public const int IDREF                                    = 0x306c;
		public const int IDREFTYPE                                = 0x306d;
		/// <summary>
		/// The seven WND* ids take 0x3071–0x3077 and the GRAPH* ids continue at 0x3078–0x307D. They
		/// differ from PERSISTENT_WINDOW_* at 0x3300 up.
		/// </summary>
		public const int WNDXPOS                                  = 0x3071;
		public const int WNDYPOS                                  = 0x3072;
		public const int WNDXWIDTH                                = 0x3073;
		public const int WNDYWIDTH                                = 0x3074;
		public const int WNDTYPE                                  = 0x3075;
		public const int WNDID                                    = 0x3076;
		public const int WNDFLAGS                                 = 0x3077;
		public const int GRAPHID                                  = 0x3078;
		public const int VALUEID                                  = 0x3079;
		public const int GRAPHTYPE                                = 0x307a;
		public const int GRAPHCOLOR                               = 0x307b;
		public const int GRAPHSTATE                               = 0x307c;
		public const int GRAPHFLAGS                               = 0x307d;
		/// <summary>
		/// SPEED and DUPLEX come in SPEED, DUPLEX pairs with DUPLEX = SPEED + 1: VAR 0x3081/0x3082,
		/// ALIAS 0x3083/0x3084, COM 0x3086/0x3087, ADDR 0x3088/0x3089, VALUE 0x308B/0x308C.
		/// DUPLEXDEF (0x3080), CONSIDERDUP (0x3085) and SPEEDFLAGS (0x308A) break the pairs.
		/// </summary>
		public const int DUPLEXDEF                                = 0x3080;
		public const int SPEEDVAR                                 = 0x3081;
		public const int DUPLEXVAR                                = 0x3082;
		public const int SPEEDALIAS                               = 0x3083;
		public const int DUPLEXALIAS                              = 0x3084;
		public const int CONSIDERDUP                              = 0x3085;
		public const int SPEEDCOM                                 = 0x3086;
		public const int DUPLEXCOM                                = 0x3087;
		public const int SPEEDADDR                                = 0x3088;
		public const int DUPLEXADDR                               = 0x3089;
		public const int SPEEDFLAGS                               = 0x308a;
		public const int SPEEDVALUE                               = 0x308b;
		public const int DUPLEXVALUE                              = 0x308c;
		/// <summary>
		/// IGNORE, CUSTOMVALUE and CUSTOM start a run that continues through PATTERN to TASKREF
		/// (0x3090–0x3097). IGNORE differs from IGNORECOUNT (0x21B3) and IGNOREFAILCOUNT
		/// (4096+316).
		/// </summary>
		public const int IGNORE                                   = 0x3090;
		public const int CUSTOMVALUE                              = 0x3091;
		public const int CUSTOM                                   = 0x3092;
		/// <summary>Pattern index is stored here </summary>
		public const int PATTERN                                  = 0x3093;
		/// <summary>Item index of a pattern is stored here.</summary>
		public const int PATTERNMAP                               = 0x3094;
		/// <summary>Pattern identifier.    </summary>
		public const int PATTERNID                                = 0x3095;
		/// <summary>Reference to other configuration</summary>
		public const int CONFIGREF                                = 0x3096;
		/// <summary>Reference to other task</summary>
		public const int TASKREF                                  = 0x3097;
		/// <summary>
		/// ITEMVAL, ITEMKEY and ITEMTYPE take 0x30A0–0x30A2. DATATABLE is 0x30A5, and no constant
		/// takes 0x30A3–0x30A4.
		/// </summary>
		public const int ITEMVAL                                  = 0x30a0;
		public const int ITEMKEY                                  = 0x30a1;
		public const int ITEMTYPE                                 = 0x30a2;
		public const int DATATABLE                                = 0x30a5;
		/// <summary>
		/// TASKDESCR through TEMPLATEREF run 0x30B0–0x30BE without a gap, including TIMEBASE at
		/// 0x30B7.
		/// </summary>
		public const int TASKDESCR                                = 0x30b0;
		public const int SRCDIR                                   = 0x30b1;
		public const int SRCFILE                                  = 0x30b2;
		public const int DSTDIR                                   = 0x30b3;
		public const int DSTFILE                                  = 0x30b4;
		public const int COMBINE                                  = 0x30b5;
		public const int TASKFLAGS                                = 0x30b6;
		/// <summary>Flags for range specified export.</summary>
		public const int TIMEBASE                                 = 0x30b7;
		public const int TIMEINC                                  = 0x30b8;
		public const int EXECTIME                                 = 0x30b9;
		public const int RANGEDELIM                               = 0x30ba;
		/// <summary>
		/// EXPORTCNT, COMPRESSCNT and DELETECNT take 0x30BB–0x30BD, and EXPORT_FILTER, EXPORT_FILE
		/// and COMPRESS_FILTER take 0x30C1–0x30C3. EXPORT (4096+262) and COMPRESS (0x5A6) belong to
		/// other bands.
		/// </summary>
		public const int EXPORTCNT                                = 0x30bb;
		public const int COMPRESSCNT                              = 0x30bc;
		public const int DELETECNT                                = 0x30bd;
		public const int TEMPLATEREF                              = 0x30be;
		public const int EXPORT_FILTER                            = 0x30c1;
		public const int EXPORT_FILE                              = 0x30c2;
		public const int COMPRESS_FILTER                          = 0x30c3;
		/// <summary>used by export_getConfig, get MO id by source id</summary>
		public const int DATEINT                                  = 0x30e0;
		/// <summary>
		/// GROUPNAME, GROUPID and WEBPOS take 0x3115–0x3117, far above the 0x30xx run. GROUPID
		/// differs from GROUP (0x560) and GROUP_IDS (0x902E).
		/// </summary>
		public const int GROUPNAME                                    = 0x3115;
		public const int GROUPID                                  = 0x3116;
		public const int WEBPOS                                   = 0x3117;
		/// <summary>
		/// CHARTITEM_TITLE through CHARTITEM_POSITION take 0x3200–0x3209, and CHARTITEM itself is
		/// 0x3220. No constant takes 0x320A–0x321F.
		/// </summary>
		public const int CHARTITEM_TITLE                              = 0x3200;
		public const int CHARTITEM_KEY                                = 0x3201;
		public const int CHARTITEM_STYLE                              = 0x3202;
		public const int CHARTITEM_BARSTYLE                           = 0x3203;
		public const int CHARTITEM_TYPE                               = 0x3204;
		public const int CHARTITEM_STATE                              = 0x3205;
		public const int CHARTITEM_COLOR                              = 0x3206;
		public const int CHARTITEM_SHOWMARKS                          = 0x3207;
		public const int CHARTITEM_PENWIDTH                           = 0x3208;
		public const int CHARTITEM_POSITION                           = 0x3209;
		public const int CHARTITEM                                    = 0x3220;
		/// <summary>
		/// CHART_TITLESHOW is 0x3249, one below CHART_ID 0x3250. Between them lie 0x324A–0x324F,
		/// which no constant takes, so the two are not adjacent in value.
		/// </summary>
		public const int CHART_TITLESHOW                              = 0x3249;
		public const int CHART_ID                                = 0x3250;
		public const int CHART_TITLE                          = 0x3251;
		public const int CHART_XAXIS_TITLE                    = 0x3252;
		public const int CHART_XAXIS_TITLESHOW                    = 0x3253;
		public const int CHART_XAXIS_TYPE                     = 0x3254;
		public const int CHART_XAXIS_MIN                      = 0x3255;
		public const int CHART_XAXIS_MAX                      = 0x3256;
		public const int CHART_XAXIS_CURRMIN                  = 0x3257;
		public const int CHART_XAXIS_CURRMAX                  = 0x3258;
		public const int CHART_XAXIS_SCALE                    = 0x3259;
		public const int CHART_XAXIS_SCROLLINC                = 0x325A;
		public const int CHART_YAXIS_TITLE                    = 0x325B;
		/// <summary>
		/// CHART_YAXIS_TITLESHOW is 0x3260, while CHART_YAXIS_TITLE is 0x325B. No constant takes
		/// 0x325C–0x325F.
		/// </summary>
		public const int CHART_YAXIS_TITLESHOW                    = 0x3260;
		public const int CHART_YAXIS_TYPE                     = 0x3261;
		public const int CHART_YAXIS_MIN                      = 0x3262;
		public const int CHART_YAXIS_MAX                      = 0x3263;
		public const int CHART_YAXIS_CURRMIN                  = 0x3264;
		public const int CHART_YAXIS_CURRMAX                  = 0x3265;
		public const int CHART_YAXIS_SCROLLINC                = 0x3266;
		public const int CHART_YAXIS_LOGARITH                 = 0x3267;
		public const int CHART_YAXIS_AUTOMATIC                    = 0x3268;
		/// <summary>
		/// CHART_SHOWPIE is 0x3269 and CHART_SHOW3D is 0x3270. No constant takes 0x326A–0x326F, so
		/// the CHART_* run is not contiguous.
		/// </summary>
		public const int CHART_SHOWPIE                       = 0x3269;
		public const int CHART_SHOW3D                             = 0x3270;
		public const int CHART_SHOWGRADIENT                   = 0x3271;
		public const int CHART_SHOWMARKS                          = 0x3272;
		public const int CHART_SHOWLEGEND                     = 0x3273;
		public const int CHART_GRADIENT_TOP                    = 0x3274;
		public const int CHART_GRADIENT_BOTTOM                    = 0x3275;
		public const int CHART_LEGEND_POS                     = 0x3276;
		public const int CHART_CHART_MODE                              = 0x3277;
		public const int CHART_RESERVERD1                          = 0x3278;
		public const int CHART_RESERVERD2                          = 0x3279;
		/// <summary>
		/// PERSISTENT_WINDOW_* skips 0x3303, and after PERSISTENT_WINDOW_TYPE at 0x3309 the next is
		/// FLAGS at 0x3310, so 0x330A–0x330F are free. The CHART_WINDOW_* ids start at 0x3319 and
		/// jump to 0x3320 for MIN.
		/// </summary>
		public const int PERSISTENT_WINDOW_ID                  = 0x3300;
		public const int PERSISTENT_WINDOW_PROFILE             = 0x3301;
		public const int PERSISTENT_WINDOW_TITLE               = 0x3302;
		public const int PERSISTENT_WINDOW_XPOS                = 0x3304;
		public const int PERSISTENT_WINDOW_YPOS                = 0x3305;
		public const int PERSISTENT_WINDOW_WIDTH               = 0x3306;
		public const int PERSISTENT_WINDOW_HEIGHT              = 0x3307;
		public const int PERSISTENT_WINDOW_STATE               = 0x3308;
		public const int PERSISTENT_WINDOW_TYPE                = 0x3309;
		public const int PERSISTENT_WINDOW_FLAGS               = 0x3310;
		public const int PERSISTENT_WINDOW_VISIBLE             = 0x3311;
		public const int CHART_WINDOW_ID                       = 0x3319;
		public const int CHART_WINDOW_MIN                      = 0x3320;
		public const int CHART_WINDOW_MAX                      = 0x3321;
		public const int CHART_WINDOW_RESERVED1                = 0x3322;
		public const int CHART_WINDOW_RESERVED2                = 0x3323;
		public const int CHART_WINDOW_FLAGS                    = 0x3324;
		public const int CHART_WINDOW_LEGENDVISIBLE            = 0x3325;
		public const int CHART_WINDOW_LEGENDHEIGHT             = 0x3326;
		/// <summary>
		/// TABLE_WINDOW_OBJREF through TABLE_WINDOW_FLAGS take 0x3340–0x3343. CHARTWINDOW and
		/// TABLEWINDOW themselves are 0x6E6 and 0x6E7.
		/// </summary>
		public const int TABLE_WINDOW_OBJREF                   = 0x3340;
		public const int TABLE_WINDOW_RESERVED1                = 0x3341;
		public const int TABLE_WINDOW_RESERVED2                = 0x3342;
		public const int TABLE_WINDOW_FLAGS                    = 0x3343;
		public const int SLA                       = 0x3370;
		/// <summary>
		/// UTIL, OCTETS, FRAMES and ERRORS each form a base, _IN, _OUT triple at 0x3400 + 3k.
		/// ERRORS, for k = 3, is 0x3409, with ERRORS_IN at 0x340A and ERRORS_OUT at 0x340B. After
		/// them the ids are single until DISCARDS, whose triple is at 0x3411–0x3413.
		/// </summary>
		public const int UTIL                                     = 0x3400;
		public const int UTIL_IN                                  = 0x3401;
		public const int UTIL_OUT                                 = 0x3402;
		public const int OCTETS                                   = 0x3403;
		public const int OCTETS_IN                                = 0x3404;
		public const int OCTETS_OUT                               = 0x3405;
		public const int FRAMES                                   = 0x3406;
		public const int FRAMES_IN                                = 0x3407;
		public const int FRAMES_OUT                               = 0x3408;
		public const int ERRORS                                   = 0x3409;
		public const int ERRORS_IN                                = 0x340a;
		public const int ERRORS_OUT                               = 0x340b;
		public const int BROADCASTS                               = 0x340c;
		public const int MULTICASTS                               = 0x340d;
		public const int COLLISIONS                               = 0x340e;
		public const int FWD_CONGESTIONS                          = 0x340f;
		public const int BCK_CONGESTIONS                          = 0x3410;
		public const int DISCARDS                                 = 0x3411;
		public const int DISCARDS_IN                              = 0x3412;
		public const int DISCARDS_OUT                             = 0x3413;
		public const int NEXT_HOP                                 = 0x3414;
		public const int INTERFACE_IN                             = 0x3415;
		public const int INTERFACE_OUT                            = 0x3416;
		public const int TCPFLAGS                                 = 0x3417;
		/// <summary>
		/// SUM_OFFSET_BEGIN (0x3418) and SUM_OFFSET_END (0x3449) bound 50 values inclusive (0x3449
		/// − 0x3418 = 0x31 = 49, plus one). No named constant lies inside that span; the counters
		/// end at TCPFLAGS 0x3417, directly below it.
		/// </summary>
		public const int SUM_OFFSET_BEGIN                         = 0x3418;
		public const int SUM_OFFSET_END                           = 0x3449;
		/// <summary>
		/// ERROR_RATE through FORWARDED_RATE_OUT take 0x3450–0x345B. All of them sit below
		/// RATE_OFFSET_BEGIN.
		/// </summary>
		public const int ERROR_RATE                               = 0x3450;
		public const int ERROR_RATE_IN                            = 0x3451;
		public const int ERROR_RATE_OUT                           = 0x3452;
		public const int BROADCAST_RATE                           = 0x3453;
		public const int MULTICAST_RATE                           = 0x3454;
		public const int COLLISION_RATE                           = 0x3455;
		public const int DISCARD_RATE                             = 0x3456;
		public const int DICARD_RATE_IN                           = 0x3457;
		public const int DISCARD_RATE_OUT                         = 0x3458;
		public const int FORWARED_RATE                            = 0x3459;
		public const int FORWARED_RATE_IN                         = 0x345a;
		public const int FORWARDED_RATE_OUT                       = 0x345b;
		/// <summary>
		/// RATE_OFFSET_BEGIN and RATE_OFFSET_END bound 0x3460–0x3479, 26 values inclusive. No named
		/// constant lies inside.
		/// </summary>
		public const int RATE_OFFSET_BEGIN                        = 0x3460;
		public const int RATE_OFFSET_END                          = 0x3479;
		/// <summary>
		/// MIBVAR_OFFSET_BEGIN and MIBVAR_OFFSET_END bound 0x3480–0x34B2, 51 values inclusive (0x32
		/// = 50, plus one). No named constant lies inside, and the next value is MIN_UTIL at
		/// 0x3500.
		/// </summary>
		public const int MIBVAR_OFFSET_BEGIN                      = 0x3480;
		public const int MIBVAR_OFFSET_END                        = 0x34B2;
		/// <summary>
		/// MIN, MAX and AVG come in triples for UTIL, RESPONSE, ERROR, FWD_CONGESTION and
		/// BCK_CONGESTION. MIN is 0x3500 + 3k, MAX is +1 and AVG is +2. For ERROR, k = 2 gives
		/// MIN_ERROR 0x3506 and AVG_ERROR 0x3508.
		/// </summary>
		public const int MIN_UTIL                                 = 0x3500;
		public const int MAX_UTIL                                 = 0x3501;
		public const int AVG_UTIL                                 = 0x3502;
		public const int MIN_RESPONSE                             = 0x3503;
		public const int MAX_RESPONSE                             = 0x3504;
		public const int AVG_RESPONSE                             = 0x3505;
		public const int MIN_ERROR                                = 0x3506;
		public const int MAX_ERROR                                = 0x3507;
		public const int AVG_ERROR                                = 0x3508;
		public const int MIN_FWD_CONGESTION                       = 0x3509;
		public const int MAX_FWD_CONGESTION                       = 0x350A;
		public const int AVG_FWD_CONGESTION                       = 0x350B;
		public const int MIN_BCK_CONGESTION                       = 0x350C;
		public const int MAX_BCK_CONGESTION                       = 0x350D;
		public const int AVG_BCK_CONGESTION                       = 0x350E;
		/// <summary>
		/// OCTET_SUM and OCTET_SUM_STRING end the triples at 0x350F–0x3510. HIERARCHYLINK, written
		/// in decimal as 13585, is 0x3511, directly above them.
		/// </summary>
		public const int OCTET_SUM                                = 0x350F;
		public const int OCTET_SUM_STRING                         = 0x3510;
		/// <summary>
		/// REPORTINGTYPE is 0x3600, above every 0x35xx map id declared in decimal further down. The
		/// highest of those is MOTHRESHOLDS at 13802 = 0x35EA.
		/// </summary>
		public const int REPORTINGTYPE                            = 0x3600;
		/// <summary>
		/// The decimal ids from here run one by one from 17707 (0x452B) to CONTRACTNUMBER 17815
		/// (0x4597), 109 consecutive values. The run lies above LINK_TYPE (0x4050), the highest
		/// 0x40xx id. Any value inserted inside it would collide, so an addition goes at 17816 or
		/// beyond.
		/// </summary>
		public const int LOGSUCCESS = 17707;
		public const int LOGDELETE = 17708;
		public const int LOGERROR = 17709;
		public const int DELHIST = 17710;
		public const int DELINV = 17711;
		public const int CHECKLAST = 17712;
		/// <summary>
		/// The DO* names sit at different distances from their bases. DODELHIST, DODELINV and
		/// DODELLAST are the base + 3 (17710 → 17713), but DOTERMINACTIVE and DOTERMTIME are 2
		/// below TERMINACTIVE and TERMTIME. DODELSW, DODELNETFLOW and DODELNETFLOWALL are the base
		/// + 1. Each pairing has to be read from its own line.
		/// </summary>
		public const int DODELHIST = 17713;
		public const int DODELINV = 17714;
		public const int DODELLAST = 17715;
		public const int DOTERMINACTIVE = 17716;
		public const int DOTERMTIME = 17717;
		public const int TERMINACTIVE = 17718;
		public const int TERMTIME = 17719;
		public const int UPDATEADDR = 17720;
		public const int DEFPOLLINT = 17721;
		public const int DEFPOLLTYPE = 17722;
		public const int INSTALL = 17723;
		public const int PROCESS = 17724;
		public const int PATH = 17725;
		public const int SERVICEPACK = 17726;
		public const int LICENSE = 17727;
		public const int PROCESSWHERE = 17728;
		public const int COMPONENT = 17729;
		public const int ASSET = 17730;
		public const int RESPONSIBLE = 17731;
		public const int PURCHASE_DATE = 17732;
		public const int DISPOSAL_DATE = 17733;
		public const int MANUFACTURER = 17734;
		public const int MANUFACTURER_CONTACT = 17735;
		public const int SUPPLIER = 17736;
		public const int SUPPLIER_CONTACT = 17737;
		public const int SUPPLIER_INVOICE = 17738;
		public const int COST = 17739;
		public const int EXPIRATION_DATE = 17740;
		public const int EXPIRATION_DAYS = 17741;
		public const int EXPIRATION_FLAG = 17742;
		public const int EXPIRATION_TYPE = 17743;
		public const int GUARANTEE_UNTIL = 17744;
		public const int ECONOMIC_LIFE = 17745;
		public const int DEPRICIATION = 17746;
		public const int HALFYEAR_FLAG = 17747;
		public const int FINANCE_TYPE = 17748;
		public const int FILINGPLACE = 17749;
		public const int CONTRACT_PARTNER = 17750;
		public const int CONTRACT_PARTNER_CONTACT = 17751;
		public const int INTERNAL_NUMBER = 17752;
		public const int CONCLUSION_DATE = 17753;
		public const int INCEPTION_DATE = 17754;
		public const int TOTAL = 17755;
		public const int STIPULATEDVENUE = 17756;
		public const int EXTENSION_DAYS = 17757;
		public const int DECISIONN_TYPE = 17758;
		public const int HARDWARE = 17759;
		public const int SOFTWARE = 17760;
		public const int FIRMWARE = 17761;
		public const int ORDER_NO = 17762;
		public const int GUARANTEE_CONTRACT_NO = 17763;
		public const int DELIVERED_OS = 17764;
		public const int DELIVERED_OSSERIAL_NO = 17765;
		public const int SAP_ASSET = 17766;
		public const int MEMORY = 17767;
		public const int CLOCKRATE = 17768;
		/// <summary>
		/// CONNECTOR 17769 (0x4569), DUPLEX 17770 (0x456A) and, further down, VLAN 17786 (0x457A)
		/// are the bases whose string forms sit together at 0x9187–0x918A. DUPLEX differs from
		/// DUPLEXDEF (0x3080).
		/// </summary>
		public const int CONNECTOR = 17769;
		public const int DUPLEX = 17770;
		public const int TOPOLOGY = 17771;
		public const int USERCHG = 17772;
		public const int CLOCKRATE_LOWER = 17773;
		public const int CLOCKRATE_UPPER = 17774;
		public const int DELIVERY_DATE = 17775;
		public const int DELSW = 17776;
		public const int DODELSW = 17777;
		public const int SWEXE = 17778;
		public const int ASSETREF = 17779;
		/// <summary>
		/// LOGDATE, OBJTYPE, VALUTADATE, LOGTYPE, OLDVALUE and NEWVALUE take 17780–17785. OLDVALUE
		/// and NEWVALUE differ from OLD (0x59D) and NEW (0x59E).
		/// </summary>
		public const int LOGDATE = 17780;
		public const int OBJTYPE = 17781;
		public const int VALUTADATE = 17782;
		public const int LOGTYPE = 17783;
		public const int OLDVALUE = 17784;
		public const int NEWVALUE = 17785;
		public const int VLAN = 17786;
		public const int RAWSPEED = 17787;
		public const int CHASSISTYPE = 17788;
		public const int GBICTYPE = 17789;
		/// <summary>
		/// ROUTERNAME through ROUTERPORT take 17790–17795, except NETFLOWVERSION at 17794 between
		/// ROUTERMAC and ROUTERPORT. These differ from ROUTERS (0x90F1), ROUTERDEV (0x2005) and
		/// EXTERNROUTERID (17814).
		/// </summary>
		public const int ROUTERNAME = 17790;
		public const int ROUTERID = 17791;
		public const int ROUTERIP = 17792;
		public const int ROUTERMAC = 17793;
		public const int NETFLOWVERSION = 17794;
		public const int ROUTERPORT = 17795;
		public const int PROBEID = 17796;
		public const int PROBEPORT = 17797;
		public const int NETFLOWREF = 17798;
		public const int DELNETFLOW = 17799;
		public const int DODELNETFLOW = 17800;
		public const int APP_PORTS = 17801;
		public const int DELNETFLOWALL = 17802;
		public const int DODELNETFLOWALL = 17803;
		/// <summary>
		/// INTERFACECOUNT, SUBNET, INTERFACE1, INTERFACE2, PORT_LOW and PORT_HIGH take 17804–17809.
		/// INTERFACE1 and INTERFACE2 differ from INTERFACE (0x618) and INTERFACE_IN and
		/// INTERFACE_OUT (0x3415, 0x3416).
		/// </summary>
		public const int INTERFACECOUNT = 17804;
		public const int SUBNET = 17805;
		public const int INTERFACE1 = 17806;
		public const int INTERFACE2 = 17807;
		public const int PORT_LOW = 17808;
		public const int PORT_HIGH = 17809;
		public const int FLOWCOUNT = 17810;
		public const int CONTRACTREF = 17811;
		public const int CONTRACTTYPEREF = 17812;
		public const int FILETYPE = 17813;
		public const int EXTERNROUTERID = 17814;
		/// <summary>
		/// CONTRACTNUMBER, 17815 = 0x4597, is the highest value in the decimal run.
		/// </summary>
		public const int CONTRACTNUMBER = 17815;
		/// <summary>
		/// HIERARCHYLINK is 13585 = 0x3511: 3 × 4096 + 5 × 256 + 17 = 13585. That places it
		/// directly above OCTET_SUM_STRING (0x3510) in the 0x35xx range.
		/// </summary>
		public const int HIERARCHYLINK = 13585;
		/// <summary>
		/// NODEIMAGE 13616 = 0x3530 (12288 + 1280 + 48). The *IMAGE and *POINTS ids that follow sit
		/// on multiples of 0x10: BITMAPIMAGE 0x3540, NETIMAGE 0x3550, LINEIMAGE 0x3560, NETPOINTS
		/// 0x3570, LINEPOINTS 0x3580, NETATTACHIMAGE 0x3590, HIERARCHYIMAGE 0x35A0, GOTOIMAGE
		/// 0x35B0, TEXTIMAGE 0x35C0, TEXTLINES 0x35D0 and MAPATTR 0x35E0.
		/// </summary>
		public const int NODEIMAGE = 13616;
		public const int BITMAPIMAGE = 13632;
		public const int NETIMAGE = 13648;
		public const int LINEIMAGE = 13664;
		public const int NETPOINTS = 13680;
		public const int LINEPOINTS = 13696;
		public const int NETATTACHIMAGE = 13712;
		public const int NODEID1 = 13713;
		public const int NODEID2 = 13714;
		public const int IMAGEID1 = 13715;
		public const int IMAGEID2 = 13716;
		/// <summary>
		/// SUBTYPE1 and SUBTYPE2 are adjacent, but the four SUBTYPE*ID* ids interleave by index.
		/// The value is 13719 + (subtype − 1) + 2 × (id − 1). For SUBTYPE2ID2: 13719 + 1 + 2 =
		/// 13722, which matches.
		/// </summary>
		public const int SUBTYPE1 = 13717;
		public const int SUBTYPE2 = 13718;
		public const int SUBTYPE1ID1 = 13719;
		public const int SUBTYPE2ID1 = 13720;
		public const int SUBTYPE1ID2 = 13721;
		public const int SUBTYPE2ID2 = 13722;
		public const int TYPE1 = 13723;
		public const int TYPE2 = 13724;
		public const int HIERARCHY1 = 13725;
		public const int HIERARCHY2 = 13726;
		public const int HIERARCHYIMAGE = 13728;
		public const int HIERARCHYASCAPTION = 13729;
	    public const int GOTOIMAGE = 13744;
		public const int GOTOHIERARCHY = 13745;
	    /// <summary>
	    /// TEXTIMAGE (13760 = 0x35C0) and TEXTLINES (0x35D0) keep the 0x10 grid, but RECTIMAGE is
	    /// 13781 = 0x35D5 and ROUNDED 0x35D6. Not every *IMAGE id is a multiple of 0x10.
	    /// </summary>
	    public const int TEXTIMAGE = 13760;
	    public const int TEXTLINES = 13776;
	    public const int RECTIMAGE = 13781;
	    public const int ROUNDED = 13782;
	    /// <summary>
	    /// MAPATTR (13792 = 0x35E0) through MOTHRESHOLDS (13802 = 0x35EA) run consecutively, eleven
	    /// values.
	    /// </summary>
	    public const int MAPATTR = 13792;
	    public const int USEBITMAP = 13793;
	    public const int BUSINESSVIEW = 13794;
		public const int AUTOMAP = 13795;
		public const int LINE_EXCLUDE = 13796;
		public const int NODE_EXCLUDE = 13797;
		/// <summary>
		/// LINEWIDTH (0x35E6) and LINECOLOR (0x35E7) differ from LINE_WIDTH (0x9175) and LINE_COLOR
		/// (0x9176), so the underscore selects a different id.
		/// </summary>
		public const int LINEWIDTH = 13798;
		public const int LINECOLOR = 13799;
		public const int SHADOW = 13800;
		public const int EXCLUDE_S = 13801;
		/// <summary>
		/// MOTHRESHOLDS, 13802 = 0x35EA, is the last of the decimal map ids and stays below
		/// REPORTINGTYPE at 0x3600.
		/// </summary>
		public const int MOTHRESHOLDS = 13802;
		/// <summary>
		/// COLLECTMODE 21760 = 0x5500 (5 × 4096 + 5 × 256). The run ends at INCLUDE_FILTER 21765 =
		/// 0x5505, and no other band here overlaps 0x55xx.
		/// </summary>
		public const int COLLECTMODE = 21760;
		public const int COLLECTTIME = 21761;
		public const int COLLECTCOUNT = 21762;
		public const int SETTINGREF = 21763;
		public const int EXCLUDE_FILTER = 21764;
		public const int INCLUDE_FILTER = 21765;

		/// <summary>Address/IP collection property attached to address relation.</summary>
		public const int ADDRESSRELATION					= 28689;
		/// <summary>Agent related property attached to NT/CO-Relation.</summary>
		public const int AGENTRELATION					= 28690;
		/// <summary>Agent related property attached to NT/CO-Relation.</summary>
		public const int CLIENTRELATION					= 28691;
		/// <summary>Tree object link of the InTree Object.</summary>
		public const int INTREENODE						= 28705;
		/// <summary>Tree object link of the OutTree Object.</summary>
		public const int OUTTREENODE						= 28706;
		/// <summary>Sub type required to build the NT/CO-Relation for the InTree object.</summary>
		public const int AGENTSUBTYPE						= 28721;
		/// <summary>Sub type required to build the NT/CO-Relation for the OutTree object.</summary>
		public const int CLIENTSUBTYPE					= 28722;
		/// <summary>Action list.</summary>
		public const int ACTIONS							= 28737;
		/// <summary>Start time of an action.</summary>
		public const int STARTTIME						= 28738;
		/// <summary>End time of an action.</summary>
		public const int ENDTIME							= 28739;
		/// <summary>Node list of opened nodes.</summary>
		public const int OPENNODES						= 28740;
		/// <summary>
		/// The decimal ids from ADDRESSRELATION (28689 = 0x7011) to LOGACTIONS (29303 = 0x7277)
		/// form one band. Many groups in it start at a value ending in hex 1: 0x7011, 0x7021,
		/// 0x7031, 0x7041, 0x7051, 0x7061, 0x7071, 0x70B1, 0x70D1, 0x70F1 and 0x7171. TOPIPRANGE,
		/// TOPACTION, TOPEVENT and TASK continue the 0x7041 group at 0x7045–0x7048.
		/// </summary>
		public const int TOPIPRANGE						= 28741;
		public const int TOPACTION						= 28742;
		public const int TOPEVENT							= 28743;
		public const int TASK								= 28744;
		public const int SCAN								= 28753;
		public const int NETTYPE							= 28754;
		public const int STARTADDRESS						= 28755;
		public const int ENDADDRESS						= 28756;
		public const int TOPMONITOR						= 28769;
		public const int TOPCONFIG						= 28770;
		/// <summary>
		/// COMMUNITY is 28785 = 0x7071. The DHCP_NETS, DNS_NETS and EXCLUDE_NETS ids follow at
		/// 0x7072–0x7074, and no constant takes 0x7075–0x7076. COMMUNITY differs from GETCOMMUNITY
		/// (0x608) and DEFCOMMUNITY (0x629).
		/// </summary>
		public const int COMMUNITY						= 28785;
		public const int DHCP_NETS						= 28786;
		public const int DNS_NETS						= 28787;
		public const int EXCLUDE_NETS						= 28788;
		/// <summary>
		/// PARALLELREQ through DETECTINCLUDETOP take 28791–28799 (0x7077–0x707F). PINGTIMEOUT,
		/// SNMPTIMEOUT and SNMPRETRY here differ from PING_TIMEOUT (0x90E5), SNMP_TIMEOUT (0x90A9)
		/// and SNMP_RETRIES (0x90AB).
		/// </summary>
		public const int PARALLELREQ						= 28791;
		public const int LINESPERREQ						= 28792;
		public const int PINGTIMEOUT						= 28793;
		public const int SNMPTIMEOUT						= 28794;
		public const int SNMPRETRY						= 28795;
		public const int HOSTTIMEOUT						= 28796;
		public const int HOSTRETRY						= 28797;
		public const int USENEWNODES						= 28798;
		public const int DETECTINCLUDETOP					= 28799;
		/// <summary>
		/// CHANGENAMES jumps to 29041 = 0x7171 (28672 + 369). LOGMESSAGES and USEHTTPPROXY follow
		/// at 0x7172–0x7173.
		/// </summary>
		public const int CHANGENAMES						= 29041;
		public const int LOGMESSAGES						= 29042;
		public const int USEHTTPPROXY						= 29043;
		/// <summary>
		/// DEBUGLEVEL, SEQADDRESSES and LOGACTIONS take 29301–29303 (0x7275–0x7277). LOGACTIONS is
		/// the highest decimal value here, still below SB at 0x9000 = 36864.
		/// </summary>
		public const int DEBUGLEVEL						= 29301;
		public const int SEQADDRESSES						= 29302;
		public const int LOGACTIONS						= 29303;

		/// <summary>
		/// REQUEST (28849 = 0x70B1) and ERROR (0x70B2) stand apart from the rest of the band. ERROR
		/// differs from ERRORS (0x3409), ERRORSTATUS (0x6C4) and SCERROR (0x151D).
		/// </summary>
		public const int REQUEST							= 28849;
		public const int ERROR							= 28850;

		public const int DAY								= 28881;

		/// <summary>
		/// TREE (28913 = 0x70F1) and SORTTYPE (0x70F2) start the run that continues to 0x710D
		/// through the layout and line ids.
		/// </summary>
		public const int TREE							= 28913;
		public const int SORTTYPE							= 28914;

		/// <summary>
		/// NODE_AS_STRING (28915 = 0x70F3) and ERROR_AS_STRING (0x70F4) lie outside SB..SB_LAST,
		/// unlike the *_AS_STRING ids in the 0x9xxx band. A test against that band does not catch
		/// these two.
		/// </summary>
		public const int NODE_AS_STRING					= 28915;
		public const int ERROR_AS_STRING					= 28916;

		/// <summary>
		/// LAYOUT is 28917 (0x70F5). No constant takes 28918 (0x70F6), and DISTANCE starts at
		/// 28919.
		/// </summary>
		public const int LAYOUT							= 28917;

		public const int DISTANCE                         = 28919;
		public const int FILL_OPTION                      = 28920;
		public const int NODE_FILTER                      = 28921;
		public const int NODES                            = 28922;
		public const int CONNECTIONS                      = 28923;

		/// <summary>
		/// START_NODE, START_MO and START_TITLE (0x70FC–0x70FE) are followed by END_NODE, END_MO
		/// and END_TITLE, so each END id is its START id + 3. For example END_MO = 28925 + 3 =
		/// 28928 = 0x7100, which crosses a 0x100 boundary without a gap.
		/// </summary>
		public const int START_NODE                       = 28924;
        public const int START_MO                         = 28925;
        public const int START_TITLE                      = 28926;
        public const int END_NODE                         = 28927;
        public const int END_MO                           = 28928;
        public const int END_TITLE                        = 28929;
        public const int POINTS                           = 28930;
        public const int NEIGHBOUR_FILTER                 = 28931;
        public const int LINE_FILTER                      = 28932;
        public const int DETECTSNMPV2                     = 28933;
        public const int DETECTSNMPV3                     = 28934;
        public const int NODE_DATA                        = 28935;
        public const int LINE_DATA                        = 28936;
        public const int DETECTWMI                        = 28937;
        public const int DETECTWBEM                       = 28938;
        public const int CHECKTYPE                        = 28939;
        public const int MERGENODES                       = 28940;
        public const int MAX_REQUEST_DURATION             = 28941;

		/// <summary>No property name.</summary>
		public const int NONE                             = 0x00000000;
		/// <summary>Identifier</summary>
		public const int ID                               = 0x00000001;
		/// <summary>HCP return value bodies</summary>
		public const int RETURN                           = 0x00000002;
		/// <summary>HCP exception bodies when client or server has a problem</summary>
		public const int EXCEPTION                        = 0x00000003;
		/// <summary>Property 4 deleted objects</summary>
		public const int DELETED                          = 0x00000004;
		/// <summary>Prototype property of  a sibling or child to use an gobjectList blue  (...iD_Prototype, idCount..../)</summary>
		public const int ID_PROTOTYPE                     = 0x00000005;
		/// <summary>Specific settings of an object: value - keepFlag - settings</summary>
		public const int SETTINGS                         = 0x00000006;
		/// <summary>Object UUID - unique identifier</summary>
		public const int UUID                             = 0x00000007;
		/// <summary>Alias for objects.</summary>
		public const int NAME                             = 0x00000010;
		/// <summary>Description for an object.</summary>
		public const int DESCR                            = 0x00000011;
		/// <summary>Description for an object.</summary>
		public const int DESCRIPTION                      = 0x00000011;
		/// <summary>Number of graphical representation (always relative to caption type)</summary>
		public const int IXPOS                            = 0x00000012;
		/// <summary>Number of graphical representation (always relative to caption type)</summary>
		public const int IXPOS_OLD                        = 0x00000013;
		/// <summary>SelectObject currentIndex and queryIndex count</summary>
		public const int IXCOUNT                          = 0x00000014;

		/// <summary>Object selection, value: package.class.</summary>
		public const int OBJECT                           = 0x00000050;
		/// <summary>Object  extension.</summary>
		public const int OBJECT_EXT                       = 0x00000051;
		/// <summary>Property must be topmost</summary>
		public const int OBJECT_FILTER                    = 0x00000053;
		/// <summary>Condition 1 = boolCNT</summary>
		public const int OBJECT_COND                      = 0x00000054;
		/// <summary>Create union property name internally</summary>
		public const int UNION_PROP                       = 0x00000055;
		/// <summary>Help for client: needed internally</summary>
		public const int ATTR_TYPE                        = 0x00000056;

		/// <summary>Field size (bytes 12 = NUL-byte).</summary>
		public const int LENGTH                           = 0x00000100;

		/// <summary>Property is vector or table</summary>
		public const int PROPERTY                         = 0x00000105;
		/// <summary>Property type and NmspType are sync (consistent)</summary>
		public const int TYPE                             = 0x00000106;
		/// <summary>User property (PT_USER)</summary>
		public const int CUSTOMTYPE                       = 0x00000107;
		/// <summary>Value hold for property of all GE</summary>
		public const int APPLICATION                      = 0x00000110;
		/// <summary>Position</summary>
		public const int MODUL                            = 0x00000111;

		/// <summary>Append-field with identifier</summary>
		public const int AUTOINC                          = 0x00000120;
		public const int UNIQUE                           = 0x00000121;
		public const int INDEX                            = 0x00000122;
		public const int SORT                             = 0x00000123;
		public const int NULLABLE                         = 0x00000124;
		public const int CONNECTION                       = 0x00000125;
		public const int DB_ALIAS                         = 0x00000126;
		public const int DEF_FUN                          = 0x00000127;

		public const int DISTINCT                         = 0x00000180;
		public const int AGGR                             = 0x00000181;
		public const int JOIN                             = 0x00000182;
		public const int SKIP                             = 0x00000183;
		public const int INNERJOIN                        = 0x00000184;
		public const int SUBFILTER                        = 0x00000185;

		public const int TEMP                             = 0x00000400;
		public const int TEMP1                            = 0x00000401;
		public const int TEMP2                            = 0x00000402;
		public const int TEMP3                            = 0x00000403;
		public const int TEMP4                            = 0x00000404;
		public const int TEMP5                            = 0x00000405;
		public const int TEMP6                            = 0x00000406;
		public const int TEMP7                            = 0x00000407;
		public const int TEMP8                            = 0x00000408;
		public const int TEMP9                            = 0x00000409;

		public const int P_1                              = 0x00000411;
		public const int P_2                              = 0x00000412;
		public const int P_3                              = 0x00000413;
		public const int P_4                              = 0x00000414;
		public const int P_5                              = 0x00000415;
		public const int P_6                              = 0x00000416;
		public const int P_7                              = 0x00000417;
		public const int P_8                              = 0x00000418;
		public const int P_9                              = 0x00000419;
		public const int P_10                             = 0x0000041a;
		public const int P_11                             = 0x0000041b;
		public const int P_12                             = 0x0000041c;
		public const int P_13                             = 0x0000041d;
		public const int P_14                             = 0x0000041e;
		public const int P_15                             = 0x0000041f;
		public const int P_16                             = 0x00000420;
		public const int P_17                             = 0x00000421;
		public const int P_18                             = 0x00000422;
		public const int P_19                             = 0x00000423;

		/// <summary>Apply to an object.</summary>
		public const int COMMENT                          = 0x00000500;
		/// <summary>System info held for packet validation</summary>
		public const int SYSTEM                           = 0x00000501;
		/// <summary>Common base name of stored objects</summary>
		public const int IDENTIFIER                       = 0x00000505;
		/// <summary>Package/Database version</summary>
		public const int VERSION                          = 0x00000510;
		public const int DBVERSION                        = 0x00000511;
		public const int BUILD                            = 0x00000512;
		public const int FILEVERSION                      = 0x00000513;

		/// <summary>Property has dynamical value.</summary>
		public const int VALUE                            = 0x00000520;
		public const int VALUE_STRING                     = 0x00000521;
		public const int PEAK                             = 0x00000522;

		public const int CAPTION                          = 0x00000530;
		public const int ALIAS                            = 0x00000531;
		public const int TITLE                            = 0x00000532;
		public const int RELATION                         = 0x00000540;
		public const int HIERARCHY                        = 0x00000541;
		public const int LAYER                            = 0x00000542;
		public const int POSITION                         = 0x00000550;
		/// <summary>Screen position.</summary>
		public const int POS                              = 0x00000550;
		public const int WIDTH                            = 0x00000551;
		public const int HEIGHT                           = 0x00000552;
		public const int ALIGNMENT                        = 0x00000553;
		public const int LEVEL                            = 0x00000554;

		public const int LOCATION                         = 0x00000558;
		public const int TABLE                            = 0x00000559;
		public const int SERVICE                          = 0x0000055A;

		public const int ENABLE                           = 0x0000055B;
		public const int DISABLED                         = 0x0000055C;

		/// <summary>Supporter group.</summary>
		public const int GROUP                            = 0x00000560;

		/// <summary>User role of creator of object.</summary>
		public const int CREATOR                          = 0x00000568;

		/// <summary>Severity value representing the absolute priority in behalf with grade.</summary>
		public const int SEVERITY                         = 0x00000570;
		public const int REASON                           = 0x00000571;
		public const int STATE                            = 0x00000572;
		public const int SRC_ID                           = 0x00000580;
		public const int DST_ID                           = 0x00000581;
		public const int SERVER                           = 0x00000584;
		public const int HOST                             = 0x00000588;
		public const int DEVICE                           = 0x00000589;
		public const int NUMBER                           = 0x0000058A;
		public const int RUN                              = 0x0000058B;

		/// <summary>Client name.</summary>
		public const int CLIENT                           = 0x0000058C;

		public const int CREATED                          = 0x0000058D;
		public const int LOCKED                           = 0x0000058E;
		public const int RANGE                            = 0x0000058F;
		public const int OFFSET                           = 0x00000590;
		/// <summary>Property is restricted.</summary>
		public const int COUNT                            = 0x00000591;
		/// <summary>GUI bitarray, rotor state</summary>
		public const int CONST                            = 0x00000592;

		public const int CONFIG                           = 0x00000593;
		public const int LEFT                             = 0x00000594;
		public const int RIGHT                            = 0x00000595;
		public const int TOP                              = 0x00000596;
		public const int BOTTOM                           = 0x00000597;
		public const int SELECTED                         = 0x00000598;
		public const int VIEW                             = 0x00000599;

		/// <summary>Parameter string.</summary>
		public const int PARAMETERS                       = 0x0000059A;
		public const int FORWARD                          = 0x0000059B;

		public const int SIZE                             = 0x0000059C;
		public const int OLD                              = 0x0000059D;
		public const int NEW                              = 0x0000059E;
		public const int PROTOTYPE                        = 0x0000059F;
		public const int INTERN                           = 0x000005A0;
		public const int EXTERN                           = 0x000005A1;
		/// <summary>Execute once</summary>
		public const int ONCE                             = 0x000005A2;
		/// <summary>User should not see the value</summary>
		public const int HIDDEN                           = 0x000005A3;
		public const int RETRY                            = 0x000005A4;
		public const int PAUSE                            = 0x000005A5;
		/// <summary>Compress file option "compress and move"</summary>
		public const int COMPRESS                         = 0x000005A6;
		public const int COMPRESSRAW                      = 0x000005A7;
		public const int ARCHIVE                          = 0x000005A8;
		public const int USED                             = 0x000005A9;

		public const int INFO                             = 0x000005AA;
		public const int DIR                              = 0x000005AB;
		public const int STOP                             = 0x000005AC;
		/// <summary>Occurs if script was started as a  delayed task (in minutes).</summary>
		public const int DELAY                            = 0x000005AD;

		public const int DOCTYPE                          = 0x000005AE;

		public const int NODE                             = 0x00000600;
		public const int CLASS                            = 0x00000601;
		public const int ICON                             = 0x00000602;
		public const int BITMAP                           = 0x00000603;
		public const int IMAGE                            = 0x00000604;
		public const int STATUS                           = 0x00000605;
		public const int ADDRESS                          = 0x00000606;
		public const int FLAGS                            = 0x00000607;
		public const int GETCOMMUNITY                     = 0x00000608;
		public const int SETCOMMUNITY                     = 0x00000609;
		public const int TRAPCOMMUNITY                    = 0x0000060A;
		public const int XPOSITION                        = 0x0000060B;
		public const int YPOSITION                        = 0x0000060C;
		public const int DATE                             = 0x0000060D;
		public const int TIME                             = 0x0000060E;
		public const int USER                             = 0x0000060F;
		public const int USERGROUP                        = 0x00000610;
		public const int EVENT                            = 0x00000611;
		public const int FILTER                           = 0x00000612;
		public const int PRIORITY                         = 0x00000613;
		public const int MESSAGE                          = 0x00000614;
		public const int LOG                              = 0x00000615;
		public const int MIBVAR                           = 0x00000616;
		public const int INTERVAL                         = 0x00000617;
		public const int INTERFACE                        = 0x00000618;
		public const int SCHEDULE                         = 0x00000619;
		/// <summary>valid not before date</summary>
		public const int START                            = 0x0000061A;
		public const int END                              = 0x0000061B;
		public const int FINISHED                         = 0x00000660;
		public const int THRESHOLD                        = 0x0000061C;
		public const int LOWTHRESHOLD                     = 0x0000061D;
		public const int HIGHTHRESHOLD                    = 0x0000061E;
		public const int TIMEOUT                          = 0x0000061F;
		public const int RETRIES                          = 0x00000620;
		public const int SUBTYPE                          = 0x00000621;
		public const int USESCHEDULE                      = 0x00000622;
		public const int DEFTIMEOUT                       = 0x00000623;
		public const int DEFRETRIES                       = 0x00000624;
		public const int TIMESTAMP                        = 0x00000625;
		public const int PROFILE                          = 0x00000626;
		public const int MAP                              = 0x00000627;
		public const int UTCDATE                          = 0x00000628;
		public const int DEFCOMMUNITY                     = 0x00000629;
		public const int DEFINTERVAL                      = 0x0000062A;
		public const int URL                              = 0x0000062B;
		public const int TEXT                             = 0x0000062C;
		public const int PASSWORD                         = 0x0000062D;
		public const int PORT                             = 0x0000062E;
		public const int ADDRESSTYPE                      = 0x0000062F;
		/// <summary>Same as alias (system)</summary>
		public const int SHORTNAME                        = 0x00000630;
		/// <summary>Same as comment (admin)</summary>
		public const int LONGNAME                         = 0x00000631;
		public const int SERIAL                           = 0x00000632;
		public const int SYSCODE                          = 0x00000633;
		public const int KEY                              = 0x00000634;
		public const int PARENT                           = 0x00000635;
		public const int PARAMETER                        = 0x00000636;
		public const int ZOOM                             = 0x00000637;
		/// <summary>Define how often a property/network object should be found during autodiscovery.</summary>
		public const int WEIGHT                           = 0x00000638;
		public const int OBJECTID                         = 0x00000639;
		public const int OBJECTTYPE                       = 0x0000063A;
		public const int MAINTENANCE                      = 0x0000063B;
		public const int AVAILABILITY                     = 0x0000063C;
		/// <summary>Rename of CURRENT-RESPONSETIME</summary>
		public const int RESPONSETIME                     = 0x0000063D;
		public const int ACTION                           = 0x0000063E;
		public const int SUBJECT                          = 0x0000063F;
		public const int CATEGORY                         = 0x00000640;
		public const int CUSTOMER                         = 0x00000641;
		public const int PROJECT                          = 0x00000642;
		public const int OPERATINGSYSTEM                  = 0x00000643;
		public const int PRODUCT                          = 0x00000644;
		/// <summary>Primary keyword.</summary>
		public const int KEYWORD                          = 0x00000645;
		public const int KEYWORD1                         = 0x00000646;
		public const int KEYWORD2                         = 0x00000647;
		public const int KEYWORD3                         = 0x00000648;
		public const int EMAIL                            = 0x00000649;
		public const int DOMAIN                           = 0x0000064A;
		public const int UNITS                            = 0x0000064B;
		/// <summary>Cost centre name.</summary>
		public const int COSTCENTRE                       = 0x0000064C;
		/// <summary>Virtual containment (physical location).</summary>
		public const int UNIT                             = 0x0000064D;
		public const int DEFAULT                          = 0x0000064E;
		public const int REFERER                          = 0x0000064F;
		public const int HEADER                           = 0x00000650;
		public const int USEPROXY                         = 0x00000651;
		public const int SECTION                          = 0x00000652;
		public const int LOGFILE                          = 0x00000653;
		public const int LOGSIZE                          = 0x00000654;
		public const int POLL                             = 0x00000655;
		public const int SNMP                             = 0x00000656;
		public const int FILE                             = 0x00000657;
		public const int DELETE                           = 0x00000658;
		public const int ACTIVE                           = 0x00000659;
		public const int DEFADDRESS                       = 0x0000065A;
		public const int LOGON                            = 0x0000065B;
		public const int SOURCE                           = 0x0000065C;
		public const int DESTINATION                      = 0x0000065D;
		public const int CONDITION                        = 0x0000065E;
		public const int TEMPLATE                         = 0x0000065F;
		public const int FROM                             = 0x00000661;
		public const int TO                               = 0x00000662;
		public const int STEP                             = 0x00000663;
		public const int CONDITION2                       = 0x00000664;

		/// <summary>System color</summary>
		public const int COLOR                            = 0x000006A0;

		public const int FONT                             = 0x000006B0;
		public const int FONTCOLOR                        = 0x000006B1;
		public const int FONTNAME                         = 0x000006B2;
		public const int FONTSIZE                         = 0x000006B3;
		public const int FONTSTYLE                        = 0x000006B4;
		public const int CHARSET                          = 0x000006B5;
		public const int COMPANY                          = 0x000006C0;
		public const int RIGHTS                           = 0x000006C1;
		public const int FACTOR                           = 0x000006C2;
		public const int DATASOURCE                       = 0x000006C3;
		public const int ERRORSTATUS                      = 0x000006C4;
		public const int SHOWCAPTION                      = 0x000006C5;
		public const int AUTONAME                         = 0x000006C6;
		public const int ORIGINALID                       = 0x000006C7;
		public const int LINK                             = 0x000006C8;
		public const int LOCKSTATION                      = 0x000006C9;
		public const int LOCKUSER                         = 0x000006CA;
		public const int FILL                             = 0x000006CB;
		public const int FILLCOLOR                        = 0x000006CD;
		public const int FILLPATTERN                      = 0x000006CE;
		public const int SRCADDRESS                       = 0x000006CF;
		public const int DSTADDRESS                       = 0x000006D0;
		public const int SRCPORT                          = 0x000006D1;
		public const int DSTPORT                          = 0x000006D2;
		public const int PROTOCOL                         = 0x000006D3;
		public const int TOS                              = 0x000006D4;
		public const int SRCMASK                          = 0x000006D5;
		public const int DSTMASK                          = 0x000006D6;
		public const int STATION_ID                       = 0x000006D7;
		public const int OWNER                            = 0x000006D8;
		public const int RMON                             = 0x000006D9;
		public const int NETWORK                          = 0x000006DA;
		public const int INCLUDE                          = 0x000006DB;
		public const int EXCLUDE                          = 0x000006DC;
		public const int DATA_RAW                         = 0x000006E0;
		public const int DATA_FMT                         = 0x000006E1;
		public const int CHART                            = 0x000006E5;
		public const int CHARTWINDOW                      = 0x000006E6;
		public const int TABLEWINDOW                      = 0x000006E7;
		public const int PATHNAME                         = 0x000006F0;
		public const int COMMANDLINE                      = 0x000006F1;
		public const int SERVICENAME                      = 0x000006F2;
		public const int PHYSICAL_MEM                             = 0x000006F3;
		public const int VIRTUAL_MEM                              = 0x000006F4;
		public const int RUNLEVEL                         = 0x000006F5;
		public const int DEPRUNLEVEL                              = 0x000006F6;
		public const int SVCDEPENDENCY                    = 0x000006F7;
		public const int APPDEPENDENCY                    = 0x000006F8;
		public const int NOHEARTBEAT                      = 0x000006F9;
		public const int MASTER                           = 0x000006FA;
		public const int SLAVE                            = 0x000006FB;
		public const int COPY                             = 0x000006FC;
		public const int COPY_OF                          = 0x000006FD;
		public const int DONE                             = 0x000006FE;
		/// <summary>Item data property: used to write statistic data records</summary>
		public const int MINIMUM                          = 0x00000700;
		public const int MAXIMUM                          = 0x00000701;
		public const int AVERAGE                          = 0x00000702;
		public const int SUMMARY                          = 0x00000703;
		public const int DEFHISTINTERVAL                     = 0x00000704;
		public const int DEFRESPINTERVAL                     = 0x00000705;
		/// <summary>Value as integer</summary>
		public const int VALUE_INT                        = 0x00000706;
		public const int ELEMENTS                         = 0x00000707;
		public const int TRUE                             = 0x00000708;
		public const int FALSE                            = 0x00000709;
		public const int A                                = 0x0000070A;
		public const int B                                = 0x0000070B;
		public const int C                                = 0x0000070C;
		public const int D                                = 0x0000070D;
		public const int E                                = 0x0000070E;
		public const int F                                = 0x0000070F;
		public const int OBJECTS                          = 0x00000711;
		/// <summary>Generic reference properties.</summary>
		public const int COLUMNREF                        = 0x00000710;
		public const int DATASETREF                       = 0x00000712;
		public const int PARAMETERREF                     = 0x00000713;
		public const int REFERENCES                       = 0x00000714;
		public const int SYSTEMREF                        = 0x00000715;
		public const int CENTER                           = 0x00000716;
		public const int STYLE1                           = 0x00000717;
		public const int STYLE2                           = 0x00000718;
		public const int INDEX1                           = 0x00000719;
		public const int INDEX2                           = 0x0000071A;
		public const int INTEGER_VALUE                    = 0x0000071B;
		public const int LOCKS                            = 0x0000071C;
		public const int READS                            = 0x0000071D;
		public const int SORTS                            = 0x0000071E;
		public const int LOCAL                            = 0x0000071F;
		public const int REFTYPE                          = 0x00000720;
		public const int REFID                            = 0x00000721;
		public const int MODSOURCE                        = 0x00000722;
		public const int MODDATE                          = 0x00000723;
		public const int MODDESCR                         = 0x00000724;
		public const int MODSTATUS                        = 0x00000725;
		public const int MODREF                           = 0x00000726;
		public const int MODUSER                          = 0x00000727;
		public const int MODORIG                          = 0x00000728;
		public const int SUBPROJECT                       = 0x00000729;
		public const int CREATEDTIME                      = 0x0000072A;
		public const int TASKLOG                          = 0x0000072B;
		public const int EXTERNAL_REFTYPE                 = 0x0000072C;
		public const int EXTERNAL_REFID                   = 0x0000072D;
		public const int STATUS_CHANGED                   = 0x0000072E;
		public const int KPI                              = 0x0000072F;
		public const int CHANGE_DESC                      = 0x00000730;
		public const int ACTION_DESC                      = 0x00000731;
		public const int REQUESTMODE                      = 0x00000732;
		public const int VIRTUAL                          = 0x00000733;
		public const int ACCESS_TIME                      = 0x00000734;
		/// <summary>BSM entitysync event mask property.</summary>
		public const int TYPESEVENTSMASK                  = 0x00000735;
		/// <summary>BSM entitysync entity mask property.</summary>
		public const int ENTITY_MODE_MASK                 = 0x00000736;
		public const int FILTER_RULES                     = 0x00000737;
		public const int FILTER_RULE                      = 0x00000738;
		public const int ENTITY_TYPE                      = 0x00000739;
		public const int FILTER_USAGES                    = 0x0000073A;
		public const int FILTER_VALUES                    = 0x0000073B;
		public const int PROJECT_DESC                     = 0x0000073C;
		public const int SUBPROJECT_DESC                  = 0x0000073D;
		public const int PROJECT_NAME                     = 0x0000073E;
		public const int NEXT                             = 0x0000073F;
		public const int UNREAD                           = 0x00000740;
		public const int IGNORE_EXT_DEV                   = 0x00000741;
		public const int EXTERNAL_UUID                    = 0x00000742;
		/// <summary>Return external UUID if defined, otherwise return the Velvenia UUID.</summary>
		public const int EFF_UUID                         = 0x00000743;
	    ///<summary>Automatic generated properties are 65536 ORed.
	    ///Use this "is-dynamic-property" macro to perform checks.
	    ///</summary>
		public const int DYNAMIC = 1<<16;
	}
}
