/*
 * Bit flags, one per item, from 0x01 to 0x40.
 */
namespace NMDB {
public enum MultisiteNoBackup
{
  NONE = 0x00,
  DISABLEPOLL = 0x01,
	DBBACKUP = 0x02,
	DBCOMPACT = 0x04,
	NMWEBCONSOLE = 0x08,
	SCWEBCONSOLE = 0x10,
	REPORTSERVER = 0x20,
	REPORTRUN = 0x40,
	/// <summary>
	/// The seven bits are distinct, so their sum equals their OR: 0x7F.
	/// </summary>
	COMMON = DISABLEPOLL + DBBACKUP + DBCOMPACT + NMWEBCONSOLE + SCWEBCONSOLE + REPORTSERVER + REPORTRUN
}
}
