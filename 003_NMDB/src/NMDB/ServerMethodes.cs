namespace NMDB
{

	/// <summary>
	/// Gives a list of methods identifiers which are used to expose methods
	/// in nmdbid server. When calling post method, this one is used to define 
	/// the destination method on server side to be called.
	/// </summary>
	public enum ServerMethodes
	{
		/// <summary>
		/// Values are listed out of numeric order and are sent as numbers, so each must stay fixed
		/// and unique between 10 and 35.
		/// </summary>
		ADD_CLIENT = 31,
		DEL_L = 15,
		EXEC = 35,
		CREATE_L = 19,
		CREATE_O = 18,
		DEL_O = 16,
		DEL_OC = 17,
		GET_PWC = 11,
		GET_WC = 10,
		NOTIFY_ADD = 28,
		NOTIFY_CHANGE = 26,
		NOTIFY_ERROR = 29,
		NOTIFY_INIT = 25,
		NOTIFY_REMOVE = 27,
		PING = 30,
		REM_NOTIFICATIONCLIENT = 24,
		RESET_NOTIFICATIONCLIENT = 23,
		SET_LC = 13,
		SET_NOTIFICATIONCLIENT = 22,
		SET_O = 12,
		SET_OC = 14,
		SYNC = 33,
		SYNC_NOTIFICATIONCLIENT = 32,
		TOUCH = 20,
		VERSION = 21,
		COPY = 34,
	}
}
