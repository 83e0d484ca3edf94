/*
 * Error codes: UNKNOWN is zero and NONE is -1. Client and object codes sit just above the SERVER
 * base (0x01000000), and database codes sit above the DBASE base (0x01010000).
 */
namespace NMDB {
public enum Error
{
	// Unknown
	UNKNOWN									=	0,

	// Server Errors
	SERVER									=	0x01000000,
	/// <summary>
	/// These server codes run from 0x01 to 0x0A as plain values, with no base added.
	/// </summary>
	SERVERNOTFOUND							=	0x01,
	SERVERSTARTFAILED						=	0x02,
	LOGONFAILED								=	0x03,
	CONNECTIONLOST							=	0x04,
	SERVERLOST								=	0x05,
	BREAK									=	0x06,
	USERBREAK								=	0x07,
	SERVERALREADYRUNNING					=	0x08,
	SERVERMAINTENANCE						=	0x09,
	SERVERNOTDBOWNER						=	0x0A,

	// Server Errors

	// Client Errors
	UNKNOWNOBJECTTYPE						=	0x01000001,
	/// <summary>
	/// Client and object codes are SERVER plus 1 through 7, e.g. NEWERVERSIONEXISTS = 0x01000000 +
	/// 7.
	/// </summary>
	TYPEMISMATCH							=	0x01000002,
	UNKNOWNNOTIFICATIONCLIENT				=	0x01000003,
	// Client Errors

	// Object Errors
	UNKNOWNOBJECT							=	0x01000004,
	OBJECTTYPEMISMATCH						=	0x01000005,
	UNKNOWNPROPERTY							=	0x01000006,
	NEWERVERSIONEXISTS						=	0x01000007,
	// Object Errors
	
	// DB-Access Errors
	DBASE									=	0x01010000,
	/// <summary>
	/// Database codes are DBASE plus 1 through 9, e.g. DBASEINTEGRITYVIOLATION = 0x01010000 + 9.
	/// </summary>
	DBASENOTFOUND							=	0x01010001,
	TABLENOTFOUND							=	0x01010002,
	TABLEALREADYEXISTS						=	0x01010003,
	DBASETIMEOUT							=	0x01010004,
	DBASEALIASNOTFOUND						=	0x01010005,
	DBASEACONNECTIONLOST					=	0x01010006,
	DBASEUPGRADENEEDED						=	0x01010007,
	DBASETRANSACTIONLOST					=	0x01010008,
	DBASEINTEGRITYVIOLATION					=	0x01010009,
	// DB-Access Errors
	NONE = -1,
}
}
