/*
 * Method codes grouped by high hex digit, such as 0x3x for compaction, 0x4x for backup, 0x5x for
 * log work and 0x8x for queries and other calls.
 */
namespace NMDB
{
	public enum SYSTEM_METHODES
	{
		SERVER_STOP =					0x10,
		/// <summary>
		/// In the compact and backup groups, the low digit picks the variant: 0 for scheduler, 1
		/// for alias, 2 for connection.
		/// </summary>
		SCHEDULER_COMPACT_ALIAS =		0x30,
		COMPACT_ALIAS =					0x31,
		COMPACT_CONNECTION =			0x32,
		SCHEDULER_BACKUP_ALIAS = 		0x40,
		BACKUP_ALIAS =					0x41,
		BACKUP_CONNECTION =				0x42,
		LOG_CLEAR =						0x50,
		UPDATE_LOG_DATA =				0x51,
		PREPAREDB =						0x60,
		REINSTALL =						0x70,
		GET_SYSTEM_ID =					0x80,
		GET_DB_VERSION =				0x83,
		GET_DB_ID =						0x84,
		GET_DB_CNN = 					0x85,
		EXECUTE =						0x86,
		GET_DB_TYPE =					0x87,
		DUMP_NMAPX =					0x88,
		START_REPLICATION_SRV =			0x89,
		GET_SYSTEM_LOCATION =			0x8A,
		GET_DB_LOCATION =				0x8B,
		GET_DB_SPACE_INFO =				0x8C,
		SEND_EVENT =					0x8D,
		SCHEDULER_STOP =				0x8E
	}
}
