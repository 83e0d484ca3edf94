namespace NMDB {
//
//	events
//
//	area
//
// 	1000 - Event area starts here
//	1000 -  SYSTEM EVENTS
//
//	IMPORTANT! Events of severity TRAP (1015, 1018, 1021, ...) must be odd (count) values!

public enum EV_MSG
{
  	TRAPSRV_TRAP = 1010,			//? Trap <%IPV4% (Source IP)> received.
  	/// <summary>
  	/// Count variant of a trap message. Per the rule above it must be odd, like 1015.
  	/// </summary>
  	TRAPSRV_TRAP_COUNT = 1015,		//? Trap <%IPV4% (Source IP)> received. (%DECIMAL% in count, logged to file only)
  	TRAPSRV_TRAP_COMM = 1011,		//? Trap <%IPV4% (Source IP)> received. Open new communication.
  	TRAPSRV_TRAP_COMM_COUNT = 1016,	//? Trap <%IPV4% (Source IP)> received. Open new communication. (%DECIMAL% in count, logged to file only)
  	TRAPSRV_TRAP_INIT = 1012,		//? Trap Server initialisation.
  	TRAPSRV_TRAP_ERR = 1013,		//? Trap Server error.
  	TRAPSRV_TRAP_DONE = 1014,

  	/// <summary>
  	/// Syslog ids mirror the trap layout: base, count (+1), init (+2), error (+3), done (+4).
  	/// </summary>
  	TRAPSRV_SYSLOG = 1020,			//? Syslog <%IPV6% (Source IP)> received.
  	TRAPSRV_SYSLOG_COUNT = 1021,	//? Syslog <%IPV6% (Source IP)> received. (%DECIMAL% in count, logged to file only)
  	TRAPSRV_SYSLOG_INIT = 1022,		//? Syslog Server initialisation.
  	TRAPSRV_SYSLOG_ERR = 1023,		//? Syslog Server error.
  	TRAPSRV_SYSLOG_DONE = 1024,

    /// <summary>
    /// Agent and email blocks follow the same +0 to +4 layout in steps of 10.
    /// </summary>
    TRAPSRV_AGENT = 1030,			//? Agent Msg <%IPV4% (Source IP)> received
    TRAPSRV_AGENT_COUNT = 1031,		//? Agent Msg <%IPV4%> received (%DECIMAL% in count, logged to file only)
    TRAPSRV_AGENT_INIT = 1032,		//? Agent Server initialisation
    TRAPSRV_AGENT_ERR = 1033,		//? Agent Server error
    TRAPSRV_AGENT_DONE = 1034,

  	TRAPSRV_EMAIL = 1040,			//? Email <%IPV4% (Source IP)> received.
  	TRAPSRV_EMAIL_COUNT = 1041,		//? Email <%IPV4% (Source IP)> received. (%DECIMAL% in count, logged to file only)
  	TRAPSRV_EMAIL_INIT = 1042,		//? Email Server initialisation.
  	TRAPSRV_EMAIL_ERR = 1043,		//? Email Server error.
  	TRAPSRV_EMAIL_DONE = 1044,

  // region	Region Area - Netman ------------------ 1050
  	NETMAN_TESTMESSAGE = 1050,		//? TEST> %STR%
  	NETMAN_USERLOGON = 1051,		//? User <%STR% (Username)> connected from <%STR% (Client name)> with <%STR% (Login name)>.
  	NETMAN_USERLOGOFF = 1052,		//? User <%STR% (Login name)> disconnected.
  	NETMAN_NODEADD = 1053,			//? Node <%STR% (Nodename)> added.
  	NETMAN_NODECHANGE = 1054,		//? Node <%STR% (Nodename)> changed.
  	NETMAN_NODEDELETE = 1055,		//? Node <%STR% (Nodename)> deleted.
    // endregion

    // region IDMAIL ------------------ 1100
	  IDMAILDISP_MSG = 1100,        

    // endregion
    
    // region NM-MAIL ------------------ 1101
	  NMMAILDISP_MSG = 1101,          
    // endregion
    
    // region Pager ------------------ 1102
	  PAGERDISP_MSG = 1102,	          
    // endregion

    // region HelpDesk Service Call ------------------ 1103
	  HDCALLDISP_MSG = 1103,          
    // endregion

    // region Critical Change Request ------------------ 1104
	  CCRDISP_MSG  = 1104,            
    // endregion

  // region Region Area - Database --------------- 1700
	  DBSRV_ERROR = 1700,			//? %STR%
	  DBSRV_INFO = 1701,

// region Region POLL SERVER RESPONSE ------------------ 2200-2230
  POLLSRV_NORESPONSE = 2210,	//? No response to poll for object: %STR%
  POLLSRV_NOPINGRESPONSE = 2211,	//? No response from ICMP (ping) poll for object: %STR% (%IPV4% = IP addr)
  POLLSRV_NOSNMPRESPONSE = 2212,	//? No response from SNMP poll for object: %STR% (%IPV4% = IP addr)
  POLLSRV_NODATARESPONSE = 2219,//? Poll %INT% (%STR% tried)

  /// <summary>
  /// Each _EX id is its IPv4 counterpart plus 10 and carries an IPv6 address, for example 2210
  /// becomes 2220.
  /// </summary>
  POLLSRV_NORESPONSE_EX = 2220,	//? No response to poll (%IPV6% = IP addr)
  POLLSRV_NOPINGRESPONSE_EX = 2221,//? No response from ICMP (ping) poll (%IPV6% = IP addr)
  POLLSRV_NOSNMPRESPONSE_EX = 2222,//? No response from SNMP poll (%IPV6% = IP addr)
  POLLSRV_NODATARESPONSE_EX = 2229,	//? No response from poll (%IPV6% = IP addr)

  /// <summary>
  /// Responses use 2231 to 2239 for IPv4 and 2241 to 2249 for IPv6, with the same last digit per
  /// poll type.
  /// </summary>
  POLLSRV_PINGRESPONSE = 2231,	//? ICMP (ping) response received for object: %STR4% (%IPV4% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_SNMPRESPONSE = 2232,	//? SNMP response received for object: %STR4% (%IPV4% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_HTTPRESPONSE = 2233,	//? HTTP response received for object: %STR4% (%IPV4% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_TCPRESPONSE = 2234,	//? TCP response received for object: %STR4% (%IPV4% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_WINNETRESPONSE = 2235,	//? Windows Networking (SMB) response received for object: %STR4% (%IPV4% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_DATARESPONSE = 2239,	//? Poll %STR0% (%INT1%) successful for %INT% / %INT% tried:  %DECIMAL1% = value, %DECIMAL% = response time in msec

  POLLSRV_PINGRESPONSE_EX = 2241,//? ICMP (ping) response received (%IPV6% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_SNMPRESPONSE_EX = 2242,//? SNMP response received (%IPV6% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_HTTPRESPONSE_EX = 2243,//? HTTP response received (%IPV6% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_TCPRESPONSE_EX = 2244,//? TCP response received (%IPV6% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_WINNETRESPONSE_EX = 2245,//? Windows Networking (SMB) response received (%IPV6% = IP addr, %DECIMAL% = response time in msec)
  POLLSRV_DATARESPONSE_EX = 2249,//? Poll %STR0% (%INT1%) successful: %DECIMAL1% = value, %DECIMAL% = response time in msec

  /// <summary>
  /// Error ids keep the last-digit scheme: 2251 to 2259 for IPv4 and 2261 to 2269 for IPv6.
  /// </summary>
  POLLSRV_PINGERROR = 2251,		//? Poll %STR% (%IPV4% = IP addr, %STR3% = poll type)
  POLLSRV_SNMPERROR = 2252,
  POLLSRV_HTTPERROR = 2253,
  POLLSRV_TCPERROR	= 2254,
  POLLSRV_WINNETERROR = 2255,
  POLLSRV_DATAERROR = 2259,

  POLLSRV_POLLERROR_EX = 2260,	//? Poll error (%IPV6% = IP addr, %STR3% = poll type)
  POLLSRV_PINGERROR_EX = 2261,
  POLLSRV_SNMPERROR_EX = 2262,
  POLLSRV_HTTPERROR_EX = 2263,
  POLLSRV_TCPERROR_EX = 2264,
  POLLSRV_WINNETERROR_EX = 2265,
  POLLSRV_DATAERROR_EX = 2269,

  /// <summary>
  /// Send errors use 2271 to 2275. The cluster messages 2276 to 2278 sit between these and 2279,
  /// the data send error.
  /// </summary>
  POLLSRV_PINGSENDERROR = 2271,	//? Poll %STR% (%IPV4% = IP addr, %STR3% = poll type, %STR% = error)
  POLLSRV_SNMPSENDERROR = 2272,
  POLLSRV_HTTPSENDERROR = 2273,
  POLLSRV_TCPSENDERROR = 2274,
  POLLSRV_WINNETSENDERROR = 2275,
  POLLSRV_COMMCLSTART = 2276,	//? Communication Cluster %STR% started
  POLLSRV_COMMCLSTOP = 2277,	//? Communication Cluster %STR% stopped
  POLLSRV_COMMCLERROR = 2278,	//? Communication Cluster %STR% Error: %STR%

  POLLSRV_DATASENDERROR = 2279,	//? Poll %STR% (%STR3% = type) send error: %STR%

// region Region thresholds ------------------ 2280-2299
  THRESHOLD_EXCEEDED = 2280,	//? Threshold exceeded for object: %STR% (%DECIMAL% = current value,  thld: %DECIMAL1% %STR% (%INT%))
  THRESHOLD_RESET = 2281,		//? Threshold condition reset for object: %STR% (%DECIMAL% = current value,  thld: %DECIMAL1% %STR% (%INT%))
  THRESHOLD_IGNORECOUNT = 2282,	//? %DECIMAL% = ignoreCount, %DECIMAL1% = ignoreResetCount

// region Region response time ------------------ 2290-2309
  RESPONSETIME_EXCEEDED = 2290,	//? Response time exceeded for object: %STR% (response time= %DECIMAL% msec,  thld= %DECIMAL1% msec)
  RESPONSETIME_RESET = 2291,	//? Response time condition reset for object: %STR% (response time= %DECIMAL% msec,  thld= %DECIMAL1% msec)
  RESPONSETIME_IGNORECOUNT = 2292,	//? %DECIMAL% = ignoreCount, %DECIMAL1% = ignoreResetCount

// region Region availability maintenance ------------------ 2310-2319
  AVAILMAINTENANCE_BEGIN = 2310,//? Availability maintenance starts (STATE: quiet)
  AVAILMAINTENANCE_END = 2320,	//? Availability maintenance ends (STATE: quiet)

  POLLSRV_CORRELATION = 2350,
  POLLSRV_CORR_LOOP = 2355,

// region HISTSRV_ ------------------ 2500-2599
  HISTSRV_STARTED = 2500,		//? 'History Server' has been started.
  HISTSRV_STOPPED = 2502,		//? 'History Server' has been stopped.
  HISTSRV_POLL_CREATED = 2504,  //? poll for object: %STR% (%INT% = objectpoll id)
  HISTSRV_POLL_SCHEDULED = 2506,  //? poll for object: %STR% (%INT% = objectpoll id)
  HISTSRV_POLL_STOPPED = 2508,  //? poll for object: %STR% (%INT% = objectpoll id)
  HISTSRV_POLL_STARTED = 2510,  //? poll for object: %STR% (%INT% = objectpoll id)
  HISTSRV_POLL_DELETED = 2512,  //? poll for object: %STR% (%INT% = objectpoll id)
  HISTSRV_POLLING_DISABLED = 2513,   // event - polling is disabled
  HISTSRV_POLLING_ENABLED  = 2514,   // event - polling is enabled

  HISTSRV_HIST_STARTED = 2520,	//? scheduled history data tabulation started
  HISTSRV_HIST_STOPPPED	= 2522,	//? scheduled history data tabulation stopped
  HISTSRV_HIST_SCHEDULED = 2524,//? next scheduled history data tabulation: %STR%
  HISTSRV_HIST_DATA_DELETED = 2526, //? history data deleted for object: %STR% (%INT% = objectpoll id)
  HISTSRV_HIST_DATA_COMPRESS = 2528,//? history data compression for object: %STR% (%INT% = objectpoll id, %INT1% = last system time)
  HISTSRV_HIST_DATA_EXPORT = 2530,	//? history data export for object: %STR% (%INT% = objectpoll id, %INT1% = exported system time till)

  HISTSRV_REQUEST_ERROR = 2540,	//? HistoryServer RequestId=%INT%, Error=%ERROR%

// region Region threshold ------------------ 2550-2599
  HISTSRV_THRESHOLD_EXCEEDED = 2550,//? Threshold exceeded for object: %STR% (%INT% = pollObjectTypeId, %DECIMAL% = current value,  thld= %DECIMAL1% (%INT1%)
  HISTSRV_THRESHOLD_HOLD = 2551,
  HISTSRV_THRESHOLD_RESET = 2552,//? Threshold condition reset for object: %STR% (%INT% = pollObjectTypeId, %DECIMAL% = current value,  thld= %DECIMAL1% (%INT1%))
  HISTSRV_THRESHOLD_IGNORECOUNT = 2553, //? %DECIMAL% = ignoreCount, %DECIMAL1% = ignoreResetCount


// 	  3000 - EVENTSRV Event events

  EVENTSRV_MSG = 3000, //? Event message received by finished exec; msg id. is sent in a event string

  /// <summary>
  /// Event server ids from 3100 up. The placeholders name the error source text, file and line.
  /// </summary>
  EVENTSRV_ADO_ERROR = 3100 ,//? Event server ADO error. Description: %STR% in file: %STR1%, line: %INT%, source: %STR2%
  EVENTSRV_AUTH_ADDRERR = 3101 ,//? Event message by ADDRESS: %STR% unauthorized, event length: %INT%
  EVENTSRV_AUTH_NAMEERR = 3102 ,//? Event message by NAME:%STR% unauthorized, event length:%INT%
  EVENTSRV_AUTH_ALIASERR = 3103 ,//? Event message by ALIAS:%STR% unauthorized, event length:%INT%
  EVENTSRV_AUTH_SUCCESS = 3104 ,//? Event message by %STR1%,%STR% authorized, event length:%INT%
  EVENTSRV_FWD_ERROR = 3105 ,//? Error in forwarding message by %STR1%,%STR%, event length:%INT%. Reason:%STR%
  EVENTSRV_EXEC_ERROR = 3106 ,//? Error while executing exec object(name:%STR%)
  EVENTSRV_EXEC_INVALID_OBJECT = 3107 ,//? Exec Object(name:%STR%) will be kept deactivated. Please specify an allowed object for this event

// region Provisioning
  PROVISIONING_CONFIGADDED = 4000 ,//? Provisioning Script '%STR%' added to node '%STR%'
  PROVISIONING_CONFIGCHECKED = 4001 ,//? Provisioning Script '%STR%' checked for node '%STR%'
  PROVISIONING_CONFIGDIFFERENT = 4002 ,//? Provisioning Script '%STR%' failed for node '%STR%'
  PROVISIONING_ERROR = 4003 ,//? Provisioning Script '%STR%' disabled for node '%STR%'

// region Region Schedule server - 5000
  SCHEDULE_ERROR = 5000, //? %STR%
  SCHEDULE_INFO	= 5001,

// region Multisite - 5100
  MULTISITE_ERROR	= 5100, //? %STR%
  MULTISITE_INFO = 5101, //? %STR%

  MULTISITE_NODEADD        = 5102,	//? Node <%STR% (Nodename)> added.
  MULTISITE_NODECHANGE     = 5103,	//? Node <%STR% (Nodename)> changed.
  MULTISITE_NODEDELETE     = 5104 //? Node <%STR% (Nodename)> deleted.
}
}
