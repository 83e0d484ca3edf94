/*
 * Formats, parses and converts dates and times, reads the user's date and language choices from
 * stored settings, loads and saves multilingual report texts through SQL, encrypts and deciphers
 * strings through a late-bound object, and writes a log file. Date and time format choices come
 * from Setting.load under AC_DEFAULT_DATETIMEFORMAT, and the debug flag and log settings come from
 * Registry.read. LogFile.maxSize builds its backup name with DateAndTime.leadingZero. Defaulttext
 * carries one text between calls: getText fills its fields, and setText writes whatever the
 * properties hold at the time it is called.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace NMRCBase
{
	public class DateAndTime
	{
		public DateAndTime()
		{
		}

		/// <summary>
		/// Pads str2 on the left with zeros up to count characters, for example "7" with count 2
		/// gives "07". Longer strings are returned unchanged, never cut.
		/// </summary>
		public static string leadingZero(string str2, long count)
		{
			object i = null;
			object obj1 = null;
			object i_l_str = str2;
			object start = 1;
			object end = count;
			object step = 1;
			// The VB object loop runs i from 1 to count, so a count below 1 skips the loop and
			// str2 comes back as given.
			if (ObjectFlowControl.ForLoopControl.ForLoopInitObj(i, start, end, step, ref obj1, ref i))
			{
				do
				{
					// Each pass adds at most one zero and stops once the length reaches count, so
					// count passes are always enough for any shorter input.
					if (Strings.Len(RuntimeHelpers.GetObjectValue(i_l_str)) < count)
					{
						i_l_str = Operators.ConcatenateObject("0", i_l_str);
					}
				}
				while (ObjectFlowControl.ForLoopControl.ForNextCheckObj(i, obj1, ref i));
			}
			return Conversions.ToString(i_l_str);
		}

		/// <summary>
		/// When style is 0, the style number is read from the setting AC_DEFAULT_DATETIMEFORMAT; a
		/// non-numeric value falls back to 0.
		/// </summary>
		public static string getFormatDate(long style = 0L, string nmdbsrvname = "")
		{
			string getFormatDate;
			if (style == 0L)
			{
				string val = Setting.load("AC_DEFAULT_DATETIMEFORMAT", 0L, nmdbsrvname);

				if (Versioned.IsNumeric(val))
				{
					style = Conversions.ToInteger(val);
				}
				else
				{
					style = 0L;
				}
			}
			long num = style;
			// Styles 1, 2 and 3 map to day/month/year with slashes, day.month.year with dots, and
			// month/day/year. Any other number, including 0, falls through to the first pattern.
			if (num <= 3L & num >= 1L)
			{
				switch ((int)(num - 1L))
				{
					case 0:
						{
							getFormatDate = "dd/MM/yyyy";
							return getFormatDate;
						}
					case 1:
						{
							getFormatDate = "dd.MM.yyyy";
							return getFormatDate;
						}
					case 2:
						{
							getFormatDate = "MM/dd/yyyy";
							return getFormatDate;
						}
				}
			}
			getFormatDate = "dd/MM/yyyy";
			return getFormatDate;
		}

		public static string formatDate(DateTime dt, long style = 0L, string nmdbsrvname = "")
		{
			// The pattern goes to .NET date formatting, where "/" is replaced by the current
			// culture's date separator, so style 1 output can differ between machines.
			return Strings.Format(dt, getFormatDate(style, nmdbsrvname)).ToString();
		}

		/// <summary>
		/// Makes the same style choice as getFormatDate, with a 24-hour time of day added to each
		/// pattern.
		/// </summary>
		public static string getFormatDateTime(long style = 0L, string nmdbsrvname = "")
		{
			string getFormatDateTime;
			if (style == 0L)
			{
				string val = Setting.load("AC_DEFAULT_DATETIMEFORMAT", 0L, nmdbsrvname);

				if (Versioned.IsNumeric(val))
				{
					style = Conversions.ToInteger(val);
				}
				else
				{
					style = 0L;
				}
			}
			long num = style;
			if (num <= 3L & num >= 1L)
			{
				switch ((int)(num - 1L))
				{
					case 0:
						{
							getFormatDateTime = "dd/MM/yyyy HH:mm:ss";
							return getFormatDateTime;
						}
					case 1:
						{
							getFormatDateTime = "dd.MM.yyyy HH:mm:ss";
							return getFormatDateTime;
						}
					case 2:
						{
							getFormatDateTime = "MM/dd/yyyy HH:mm:ss";
							return getFormatDateTime;
						}
				}
			}
			getFormatDateTime = "dd/MM/yyyy HH:mm:ss";
			return getFormatDateTime;
		}

		public static string formatDateTime(DateTime dt, long style = 0L, string nmdbsrvname = "")
		{
			return Strings.Format(dt, getFormatDateTime(style, nmdbsrvname)).ToString();
		}

		/// <summary>
		/// Splits a count of seconds into hours, minutes and seconds, for example 3725 gives 1, 2
		/// and 5 and returns "01:02:05".
		/// </summary>
		public static string secToTime(long lSec)
		{
			string secToTime;
			// Zero returns the placeholder " - " instead of "00:00:00".
			if (lSec == 0L)
			{
				secToTime = " - ";
			}
			else
			{
				long lHour = 0L;
				long lMin = 0L;
				lHour = lSec / 3600L;
				lSec = checked(lSec - lHour * 3600L);
				lMin = lSec / 60L;
				lSec = checked(lSec - lMin * 60L);
				string str_hour = Conversions.ToString(lHour);
				string str_min = Conversions.ToString(lMin);
				string str_sec = Conversions.ToString(lSec);
				// Padding only adds one zero, so hours stay unbounded: 360000 seconds gives
				// "100:00:00".
				if (lHour < 10L)
				{
					str_hour = "0" + str_hour;
				}
				if (lMin < 10L)
				{
					str_min = "0" + str_min;
				}
				if (lSec < 10L)
				{
					str_sec = "0" + str_sec;
				}
				secToTime = str_hour + ":" + str_min + ":" + str_sec;
			}
			return secToTime;
		}

		public static string utc(DateTime dt)
		{
			// Builds a compact year, month, day string with no separators; month 3 and day 7 end
			// the string in "0307". The year is not padded.
			return Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Year(dt)) + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Month(dt)), 2L) + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Day(dt)), 2L);
		}

		public static string NMreportDate(DateTime dt)
		{
			// Returns day.month.year with day and month padded to two digits and the year as is.
			return leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Day(dt)), 2L) + "." + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Month(dt)), 2L) + "." + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Year(dt));
		}

		/// <summary>
		/// Reads a fixed-position string: year from characters 1 to 4, month 5 to 6, day 7 to 8. A
		/// string longer than 8 characters also supplies a time of day.
		/// </summary>
		public static DateTime stringTodate(string datestring)
		{
			DateTime stringTodate;
			if (Strings.Len(datestring) > 8)
			{
				// Hour, minute and second are read from characters 10, 13 and 16, each two wide,
				// so the characters at positions 9, 12 and 15 are skipped as separators.
				// Non-numeric parts make ToInteger throw.
				stringTodate = Microsoft.VisualBasic.DateAndTime.DateSerial(Conversions.ToInteger(Strings.Mid(datestring, 1, 4)), Conversions.ToInteger(Strings.Mid(datestring, 5, 2)), Conversions.ToInteger(Strings.Mid(datestring, 7, 2))).Add(Microsoft.VisualBasic.DateAndTime.TimeSerial(Conversions.ToInteger(Strings.Mid(datestring, 10, 2)), Conversions.ToInteger(Strings.Mid(datestring, 13, 2)), Conversions.ToInteger(Strings.Mid(datestring, 16, 2))).TimeOfDay);
			}
			else
			{
				// DateSerial rolls values that are out of range over into the next unit, so month
				// 13 becomes January of the next year instead of an error.
				stringTodate = Microsoft.VisualBasic.DateAndTime.DateSerial(Conversions.ToInteger(Strings.Mid(datestring, 1, 4)), Conversions.ToInteger(Strings.Mid(datestring, 5, 2)), Conversions.ToInteger(Strings.Mid(datestring, 7, 2)));
			}
			return stringTodate;
		}

		/// <summary>
		/// Returns the same calendar day at 00:00:00 by subtracting each time part of dt in turn.
		/// </summary>
		public static DateTime toMidnight(DateTime dt)
		{
			// Each step reads the value left by the step before. Subtracting whole hours does not
			// change the minute or second fields, so the order does not matter. The fraction of a
			// second goes last.
			dt = Microsoft.VisualBasic.DateAndTime.DateAdd(DateInterval.Hour, checked((double)(0 - Microsoft.VisualBasic.DateAndTime.Hour(dt))), dt);
			dt = Microsoft.VisualBasic.DateAndTime.DateAdd(DateInterval.Minute, checked((double)(0 - Microsoft.VisualBasic.DateAndTime.Minute(dt))), dt);
			dt = Microsoft.VisualBasic.DateAndTime.DateAdd(DateInterval.Second, checked((double)(0 - Microsoft.VisualBasic.DateAndTime.Second(dt))), dt);
			// DateAdd works in whole seconds, so the remaining fraction of a second is removed
			// through the tick count modulo one second.
			dt = dt.AddTicks(-(dt.Ticks % TimeSpan.TicksPerSecond));
			return dt;
		}

		public static string ISO8601(DateTime dt)
		{
			// Gives year-month-day, a "T", then hour, minute and second. The time parts are joined
			// with hyphens, so the result holds no colons.
			return Microsoft.VisualBasic.DateAndTime.Year(dt) + "-" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Month(dt)), 2L) + "-" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Day(dt)), 2L) + "T" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Hour(dt)), 2L) + "-" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Minute(dt)), 2L) + "-" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Second(dt)), 2L);
		}

		public static long secondsSince1970(DateTime dt)
		{
			// Counts whole seconds from midnight at the start of 1970, with dt taken as it is and
			// no time-zone shift. The week arguments only matter for week intervals.
			return Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Second, Conversions.ToDate("1970-1-1 00:00:00"), dt, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
		}

		public static string DBFormat(DateTime dt)
		{
			// Gives year-month-day and a 24-hour time with colons. Hour returns 0 to 23, so no AM
			// or PM marker is needed.
			return Microsoft.VisualBasic.DateAndTime.Year(dt) + "-" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Month(dt)), 2L) + "-" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Day(dt)), 2L) + " " + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Hour(dt)), 2L) + ":" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Minute(dt)), 2L) + ":" + leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Second(dt)), 2L);
		}
	}

	public class DebugClass
	{
		public DebugClass()
		{
		}
		/// <summary>
		/// True only when the registry value Debug is exactly "1", compared case-sensitively. Any
		/// other value, or none, gives false.
		/// </summary>
		public static bool debugState()
		{
			if (Operators.CompareString(Registry.read("Debug", "", "SOFTWARE\\ZALVAREX\\theGuard!\\ReportingConsole\\"), "1", false) == 0)
			{
				return true;
			}
			return false;
		}
	}
	/// <summary>
	/// Holds one report default text: the row id textref, its key name, its uuid, the report it
	/// belongs to, and one string each for EN, DE, IT and ES.
	/// </summary>
	public class Defaulttext
	{
		long myTextref;
		string myKeyname;
		Guid myTextuuid;
		Guid myReportuuid;
		string myEN;
		string myDE;
		string myIT;
		string myES;
		public Defaulttext()
		{
			myTextref = 0L;
			myKeyname = "";
			myEN = "";
			myDE = "";
			myIT = "";
			myES = "";
		}
		public long textref
		{
			get
			{
				return myTextref;
			}
			set
			{
				myTextref = value;
			}
		}
		public string keyname
		{
			get
			{
				return myKeyname;
			}
			set
			{
				myKeyname = value;
			}
		}
		public Guid textuuid
		{
			get
			{
				return myTextuuid;
			}
			set
			{
				myTextuuid = value;
			}
		}
		public Guid reportuuid
		{
			get
			{
				return myReportuuid;
			}
			set
			{
				myReportuuid = value;
			}
		}
		public string EN
		{
			get
			{
				return myEN;
			}
			set
			{
				myEN = value;
			}
		}
		public string DE
		{
			get
			{
				return myDE;
			}
			set
			{
				myDE = value;
			}
		}
		public string IT
		{
			get
			{
				return myIT;
			}
			set
			{
				myIT = value;
			}
		}
		public string ES
		{
			get
			{
				return myES;
			}
			set
			{
				myES = value;
			}
		}
		/// <summary>
		/// Loads the text named keyname that is linked to reportuuid; only the first row is read. On a
		/// non-zero result from execute, every field is reset and false is returned, boxed as object.
		/// </summary>
		public object getText(string keyname, Guid reportuuid)
		{
			string sqlstatement = "";
			Database dbconnection = new Database();
			DataSet rstxt = new DataSet();
			// ISNULL makes DE, IT and ES fall back to EN when they are NULL, and to an empty
			// string when EN is also NULL. The key name is quoted through sqlQuote.
			sqlstatement = "SELECT keyname, textuuid, ISNULL(EN, '') AS EN, ISNULL(ISNULL(DE, EN),'') AS DE, ISNULL(ISNULL(IT, EN),'') AS IT, ISNULL(ISNULL(ES, EN),'') AS ES FROM ErmDefaulttext, ErmReportdefaulttext, ErmReport WHERE ErmReportdefaulttext.defaulttextuuid = ErmDefaulttext.textuuid AND ErmReportdefaulttext.reportuuid = ErmReport.reportuuid AND ErmReportdefaulttext.reportuuid= '" + reportuuid.ToString() + "' AND ErmDefaulttext.keyname = '" + sqlQuote(keyname) + "'";
			var novid = new Guid();
			if (dbconnection.execute(sqlstatement, ref rstxt, "Table") == 0L)
			{
				System.Data.DataRow row_0 = rstxt.Tables[0].Rows[0];
				myKeyname = row_0[0].ToString();
				myTextuuid = row_0[1] == null ? novid : (Guid)row_0[1];
				myEN = row_0[2].ToString();
				myDE = row_0[3].ToString();
				myIT = row_0[4].ToString();
				myES = row_0[5].ToString();
				return true;
			}
			else
			{
				myKeyname = "";
				myTextuuid = Guid.Empty;
				myEN = "";
				myDE = "";
				myIT = "";
				myES = "";
				return false;
			}
		}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a quoted SQL literal; null
		/// becomes an empty string.
		/// </summary>
		static string sqlQuote(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Writes the current fields. When the lookup by textref succeeds, the existing row is
		/// updated; otherwise a new text is inserted and linked to reportuuid. Returns true only
		/// when the last statement run succeeds.
		/// </summary>
		public bool setText()
		{
			string sqlstatement = "";
			DataSet rstxt = new DataSet();
			Guid uuid = System.Guid.NewGuid();
			Database dbconnection = new Database();
			// The branch depends only on the return code of execute for this SELECT.
			sqlstatement = "SELECT * FROM ErmDefaulttext WHERE id=" + myTextref.ToString();
			if (dbconnection.execute(sqlstatement) == 0L)
			{
				// The update never changes keyname or textuuid. An empty DE, IT or ES is stored as
				// NULL, so getText later shows EN in its place.
				sqlstatement = "UPDATE ErmDefaulttext SET EN='" + sqlQuote(myEN) + "'";
				if (Operators.CompareString(myDE, "", false) != 0)
				{
					sqlstatement = sqlstatement + ", DE='" + sqlQuote(myDE) + "'";
				}
				else
				{
					sqlstatement = sqlstatement + ", DE=NULL ";
				}
				if (Operators.CompareString(myIT, "", false) != 0)
				{
					sqlstatement = sqlstatement + ", IT='" + sqlQuote(myIT) + "'";
				}
				else
				{
					sqlstatement = sqlstatement + ", IT=NULL ";
				}
				if (Operators.CompareString(myES, "", false) != 0)
				{
					sqlstatement = sqlstatement + ", ES='" + sqlQuote(myES) + "'";
				}
				else
				{
					sqlstatement = sqlstatement + ", ES=NULL";
				}
				sqlstatement = sqlstatement + " WHERE id=" + Conversions.ToString(myTextref);
			}
			else
			{
				// The new row gets a freshly generated uuid. That uuid stays local, and the
				// myTextuuid field is left unchanged.
				sqlstatement = "INSERT INTO ErmDefaulttext (keyname, textuuid, EN, DE, IT, ES) VALUES('" + sqlQuote(myKeyname) + "','" + uuid.ToString() + "', '" + sqlQuote(myEN) + "'";
				if (Operators.CompareString(myDE, "", false) != 0)
				{
					sqlstatement = sqlstatement + ", '" + sqlQuote(myDE) + "'";
				}
				else
				{
					sqlstatement = sqlstatement + ", NULL";
				}
				if (Operators.CompareString(myIT, "", false) != 0)
				{
					sqlstatement = sqlstatement + ", '" + sqlQuote(myIT) + "'";
				}
				else
				{
					sqlstatement = sqlstatement + ", NULL";
				}
				if (Operators.CompareString(myES, "", false) != 0)
				{
					sqlstatement = sqlstatement + ", '" + sqlQuote(myES) + "'";
				}
				else
				{
					sqlstatement = sqlstatement + ", NULL";
				}
				sqlstatement = sqlstatement + ")";
				// If the text insert fails, the method returns before the link row is written.
				if (dbconnection.execute(sqlstatement) != 0L)
				{
					return false;
				}
				// Links the new text to myReportuuid; the final execute below runs this insert.
				sqlstatement = "INSERT INTO ErmReportDefaulttext (reportuuid, textuuid) VALUES('" + myReportuuid.ToString() + "', '" + uuid.ToString() + "')";
			}
			return (dbconnection.execute(sqlstatement) == 0L);
		}
	}
	public class Encryption
	{
		object myObjE;
		public Encryption()
		{
		}
		/// <summary>
		/// Converts the input to a string and passes it to the late-bound encrypt method. An empty
		/// input returns "" without calling it.
		/// </summary>
		public static string encrypt(object strIn)
		{
			string encrypt = null;
			object objE = new TGENSCRIPTLib.EncryptClass();
			strIn = Conversions.ToString(strIn);
			if (Strings.Len(RuntimeHelpers.GetObjectValue(strIn)) > 0)
			{
				object[] callArgs = { RuntimeHelpers.GetObjectValue(strIn) };
				bool[] LateBinding_flag = { true };
				object LateBinding_PT = NewLateBinding.LateGet(objE, null, "encrypt", callArgs, null, null, LateBinding_flag);
				// The late-bound call may write back to its by-reference argument; the copied-back
				// value goes into strIn but is not used in the result.
				if (LateBinding_flag[0])
				{
					strIn = RuntimeHelpers.GetObjectValue(callArgs[0]);
				}
				encrypt = Conversions.ToString(LateBinding_PT);
			}
			else
			{
				encrypt = "";
			}
			return encrypt;
		}

		/// <summary>
		/// Calls the late-bound decipher method on the input converted to a string, and returns ""
		/// for empty input.
		/// </summary>
		public static string decipher(object strIn)
        {
            string ret;
            object objE = new TGENSCRIPTLib.EncryptClass();
            strIn = Conversions.ToString(strIn);
            if (Strings.Len(RuntimeHelpers.GetObjectValue(strIn)) > 0)
            {
                object[] decipherArgs = { RuntimeHelpers.GetObjectValue(strIn) };
                bool[] copyBack = { true };
                object result = NewLateBinding.LateGet(objE, null, "decipher", decipherArgs, null, null, copyBack);
                if (copyBack[0])
                {
                    strIn = RuntimeHelpers.GetObjectValue(decipherArgs[0]);
                }
                ret = Conversions.ToString(result);
            }
            else
            {
                ret = "";
            }

            // When deciphering yields an empty string for a non-empty input, the input itself is
            // returned, so text that was never encrypted passes through unchanged.
            if (Strings.Len(ret) == 0 & Strings.Len(RuntimeHelpers.GetObjectValue(strIn)) > 0)
            {
                ret = Conversions.ToString(strIn);
            }
            return ret;
        }
	}


	public class Language
	{
		public Language()
		{
		}
		/// <summary>
		/// Reads AC_DEFAULT_LANGUAGEREF for userRef with no server name; a missing or non-numeric
		/// value gives 1.
		/// </summary>
		public static int getUserLanguageRef(int userRef = 0)
		{
			string lngstr = Setting.load("AC_DEFAULT_LANGUAGEREF", userRef, "");
			if (Versioned.IsNumeric(lngstr))
			{
				return Conversions.ToInteger(lngstr);
			}
			return 1;
		}
		/// <summary>
		/// Reads AC_DEFAULT_DATETIMEFORMAT for userRef; a non-numeric value gives 1. Out-of-range
		/// numbers are left to the callers' default cases.
		/// </summary>
		public static int getUserDateTimeFormatRef(int userRef = 0)
		{
			string dtfstr = Setting.load("AC_DEFAULT_DATETIMEFORMAT", userRef, "");
			if (Versioned.IsNumeric(dtfstr))
			{
				return Conversions.ToInteger(dtfstr);
			}
			return 1;
		}
		/// <summary>
		/// Uses the same 1 to 3 mapping as getFormatDate, but an out-of-range number gives
		/// dd.MM.yyyy, not dd/MM/yyyy.
		/// </summary>
		public static string getUserDateFormat(int userRef = 0)
		{
			switch (getUserDateTimeFormatRef(userRef))
			{
				case 1:
				{
					return "dd/MM/yyyy";
				}
				case 2:
				{
					return "dd.MM.yyyy";
				}
				case 3:
				{
					return "MM/dd/yyyy";
				}
				default:
				{
					return "dd.MM.yyyy";
				}
			}
		}
		/// <summary>
		/// Style 1 uses a 12-hour clock with an AM/PM designator, while styles 2 and 3 and the
		/// default use 24 hours.
		/// </summary>
		public static string getUserDateAndTimeFormat(int userRef = 0)
		{
			switch (getUserDateTimeFormatRef(userRef))
			{
				case 1:
				{
					return "dd/MM/yyyy hh:mm:ss tt";
				}
				case 2:
				{
					return "dd.MM.yyyy HH:mm:ss";
				}
				case 3:
				{
					return "MM/dd/yyyy HH:mm:ss";
				}
				default:
				{
					return "dd.MM.yyyy HH:mm:ss";
				}
			}
		}
	}
	/// <summary>
	/// Appends timestamped lines to one file. Error, warning and info lines are always written;
	/// debug lines depend on the debug flag, the level and the category.
	/// </summary>
	public class LogFile
	{
		public const string CAT_NMRCBASE = "NMRCBase";
		public const string CAT_SQL = "SQL";
		public const string CAT_LOGFILE = "Logfile";
		public const string CAT_NMRCREPORT = "tNMCReport";
		public const string CAT_TGRCWEB = "tGRCWeb";
		public const string C_LOGFILE = "\\theGuard!\\log\\NMRCBase.log";
		long myLogLevel;
		string myLogCategory;
		string myLogFilename;
		bool myDebug;
		/// <summary>
		/// Size limit in bytes, checked by maxSize against FileLen; it defaults to 200.
		/// </summary>
		long myMaxLogSize;
		public string LogFilename
		{
			get
			{
				return myLogFilename;
			}
			set
			{
				myLogFilename = value;
			}
		}
		public long LogLevel
		{
			get
			{
				return myLogLevel;
			}
			set
			{
				myLogLevel = value;
			}
		}
		public string LogCategory
		{
			get
			{
				return myLogCategory;
			}
			set
			{
				myLogCategory = value;
			}
		}
		public long maxLogSize
		{
			get
			{
				return myMaxLogSize;
			}
			set
			{
				myMaxLogSize = value;
			}
		}
		/// <summary>
		/// Starts from fixed defaults, then overrides each one from the registry when a value is
		/// present. The log path becomes the install directory plus C_LOGFILE.
		/// </summary>
		public LogFile()
		{
			myLogLevel = 0L;
			myLogCategory = "";
			myLogFilename = "C:\\NMRCBase.log";
			myDebug = false;
			myMaxLogSize = 200L;
			string tmp = Registry.read("InstallDir", "", "SOFTWARE\\ZALVAREX\\theGuard!\\Setup\\");
			if (Operators.CompareString(tmp, "", false) != 0)
			{
				myLogFilename = tmp + C_LOGFILE;
			}
			tmp = Registry.read("LogLevel", "", "SOFTWARE\\ZALVAREX\\theGuard!\\ReportingConsole\\");
			if (Operators.CompareString(tmp, "", false) != 0)
			{
				// ToInteger throws on a non-numeric LogLevel value, so construction fails in that
				// case.
				myLogLevel = Conversions.ToInteger(tmp);
			}
			tmp = Registry.read("LogCategory", "", "SOFTWARE\\ZALVAREX\\theGuard!\\ReportingConsole\\");
			if (Operators.CompareString(tmp, "", false) != 0)
			{
				myLogCategory = tmp;
			}
			tmp = Registry.read("Debug", "", "SOFTWARE\\ZALVAREX\\theGuard!\\ReportingConsole\\");
			if (Operators.CompareString(tmp, "1", false) == 0)
			{
				myDebug = true;
			}
		}
		/// <summary>
		/// Uses type 1. The level passed is the configured LogLevel, which write ignores for this
		/// type.
		/// </summary>
		public void errorLog(string logText, string logCat = "", string logFileFunctionName = "", long logRow = 0L)
		{
			write(logText, 1L, LogLevel, logCat, logFileFunctionName, logRow);
		}
		public void warningLog(string logText, string logCat = "", string logFileFunctionName = "", long logRow = 0L)
		{
			write(logText, 2L, LogLevel, logCat, logFileFunctionName, logRow);
		}
		public void infoLog(string logText, string logCat = "", string logFileFunctionName = "", long logRow = 0L)
		{
			write(logText, 3L, LogLevel, logCat, logFileFunctionName, logRow);
		}
		/// <summary>
		/// Uses type 0, the only type filtered by the debug flag, logLevel and logCat.
		/// </summary>
		public void debugLog(string logText, long logLevel = 0L, string logCat = "", string logFileFunctionName = "", long logRow = 0L)
		{
			write(logText, 0L, logLevel, logCat, logFileFunctionName, logRow);
		}
		/// <summary>
		/// Builds each line as [time][TYPE][CATEGORY][function][row]text, leaving out tags whose
		/// value is empty or zero. The type labels are padded to seven characters so the columns
		/// line up.
		/// </summary>
		void write(string logText, long logType = 0L, long logLevel = 0L, string logCat = "", string logFileFunctionName = "", long logRow = 0L)
		{
			string logCategoryTag;
			string logFunctionTag;
			string logRowTag = "";
			logCategoryTag = "";
			logFunctionTag = "";
			string logDateTime = "[" + System.DateTime.Now.ToString() + "]";
			if (logRow != 0L)
			{
				logRowTag = "[" + Conversions.ToString(logRow) + "]";
			}
			if (Operators.CompareString(logFileFunctionName, "", false) != 0)
			{
				logFunctionTag = "[" + logFileFunctionName + "]";
			}
			if (Operators.CompareString(logCat, "", false) != 0)
			{
				logCategoryTag = "[" + Strings.UCase(logCat) + "]";
			}
			switch (logType)
			{
				case 1L:
				{
					stream(logDateTime + "[ERROR  ]" + logCategoryTag + logFunctionTag + logRowTag + logText);
					break;
				}
				case 2L:
				{
					stream(logDateTime + "[WARNING]" + logCategoryTag + logFunctionTag + logRowTag + logText);
					break;
				}
				case 3L:
				{
					stream(logDateTime + "[INFO   ]" + logCategoryTag + logFunctionTag + logRowTag + logText);
					break;
				}
				default:
				{
					// Operator precedence groups this as debug on, and logLevel at or above the
					// configured level, and a category match. With LogLevel 3, debugLog at level 5
					// is written and at level 2 is not.
					if (myDebug && logLevel >= myLogLevel && Operators.CompareString(myLogCategory, "", false) == 0 | Strings.InStr(Strings.UCase(myLogCategory), "ALL", CompareMethod.Binary) > 0 | Strings.InStr(Strings.UCase(myLogCategory), Strings.UCase(logCat), CompareMethod.Binary) > 0)
					{
						stream(logDateTime + "[DEBUG  ]" + logCategoryTag + logFunctionTag + logRowTag + logText);
					}
					break;
				}
			}
		}
		/// <summary>
		/// Opens, writes one line and closes the file on every call. Any exception is swallowed and
		/// gives false, which write does not check.
		/// </summary>
		bool stream(string text)
		{
			try
			{
				System.IO.StreamWriter st;
				if (System.IO.File.Exists(myLogFilename))
				{
					st = System.IO.File.AppendText(myLogFilename);
				}
				else
				{
					st = System.IO.File.CreateText(myLogFilename);
				}
				st.WriteLine(text);
				st.Close();
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// Once the file exceeds maxLogSize bytes, it is copied to a .bak name and deleted, so the
		/// next write starts a new file. A missing file is left to the next write.
		/// </summary>
		public void maxSize()
		{
			// write never calls this, so rollover happens only when a caller invokes it.
			if (System.IO.File.Exists(myLogFilename) && FileSystem.FileLen(myLogFilename) > myMaxLogSize)
			{
				string backupFilename = "";
				// The name keeps the path up to its first dot and adds "_", the current time as
				// fourteen digits and ".bak"; the default path gives C:\NMRCBase_ followed by
				// those digits and .bak.
				backupFilename = Strings.Left(myLogFilename, checked(Strings.InStr(myLogFilename, ".", CompareMethod.Binary) - 1)) + "_" + DateAndTime.leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Year(System.DateTime.Now)), 4L) + DateAndTime.leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Month(System.DateTime.Now)), 2L) + DateAndTime.leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Day(System.DateTime.Now)), 2L) + "" + DateAndTime.leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Hour(System.DateTime.Now)), 2L) + DateAndTime.leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Minute(System.DateTime.Now)), 2L) + DateAndTime.leadingZero(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Second(System.DateTime.Now)), 2L) + ".bak";
				System.IO.File.Copy(myLogFilename, backupFilename);
				System.IO.File.Delete(myLogFilename);
			}
		}
	}
}
