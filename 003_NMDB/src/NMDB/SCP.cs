/*
 * Option bits, each a single power of two, meant to be combined with bitwise OR; without a Flags
 * attribute, ToString prints combinations as plain numbers.
 */
namespace NMDB
{
	public enum SCP
	{
		NONE             = 0x000,
		IDENTITY_INSERT  = 0x002,
		NO_RETURN_UPDATE = 0x004,
		CALL_ASYNC       = 0x008,
		WORKONREF        = 0x010,
		IGNORE_UNKNOWN_OBJECTS = 0x020,
		ROLLBACK         = 0x040,
		TRACE_CHANGE     = 0x080,
		TRUNCATE_DEL     = 0x100,
		NO_SET_CALLER    = 0x200,
		SCP_MULTISHOT    = 0x400,
		SCP_ACK_AFTER_MULTISHOT = 0x800
	};
}
