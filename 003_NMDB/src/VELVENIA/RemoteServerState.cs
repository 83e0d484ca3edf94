namespace VELVENIA
{
    public enum RemoteServerState
    {
        NONE = 0,

        WAITUPDATE = 5, // needed for update network model

  		RESTORE = 9,

		NM_POLLING = 10, // NMJOB

		WAITRESTOREREADY = 12,
		WAITRESTORE =13,

        IM_RUNNING = 14, // MM

        NM_RUNNING = 15, // M

		BACKUP = 16,
		
		MONITOR = 18,                                      // Monitor

		WANTMONITOR = 19,

		MSS_CONNECT = 25, // STARTJOB is calling
		MSS_ERROR = 26, // STARTJOB is calling
		MSS_WRONGVER = 27,// STARTJOB is calling
		NO_MSS = 28,// STARTJOB is calling
		NO_MSBS = 29,// Backup / Restore Service for DM is not running / not available
		RUNNING = 30,// STARTJOB is running
		UNREACHABLE = 31, // job snmp poll fail
		ERROR = 32, // job snmp poll fail
		WRONGDBID = 33, // job snmp poll fail
		WRONGVERSION = 34, // job snmp poll fail
		NOLICENCE = 35, // job snmp poll fail
		BACKUPCONFLICT = 36,         // Backup Conflict with Primary Server

		CANCELCONFLICT = 37,        // Rueckfrage , ob Backup canceled kann

		BACKUPREADY = 40,

		/// <summary>
		/// WANTBACKUP and WANTRESTORE are 7 and 8, below RESTORE at 9 though listed last.
		/// Comparisons and sorting go by these numbers, not by position.
		/// </summary>
		WANTBACKUP = 7,
		WANTRESTORE = 8,
    }
}
