/*
 * Wraps SQL Server access around one connection string, which the constructor fills from the
 * registry through initRC and which initAM or initSC can overwrite with stored settings. Every
 * query method opens its own SqlConnection from that string. Each method logs the query text and
 * turns failures into return codes instead of throwing. Higher-level helpers such as
 * lastInsertedID, validateDate, detectDBLanguage and exists are all built on the DataSet overload
 * of execute. The date helpers also share the cached myDBLanguage, which is filled on first use.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace NMRCBase
{
    public class Database
    {
        private const string LOG_CAT = "SQL";
        private string myHost;
        private string myName;
        private string myUser;
        private string myPassword;
        private string myDBLanguage;
        private long myLastInsertID;
        private string myConnectionString;
        /// <summary>
        /// Timeout in seconds for SqlCommand. Only the non-query execute overload applies it, cast
        /// to int.
        /// </summary>
        private long myCommandTimeout;
        /// <summary>
        /// Set only by initRC, initAM and initSC, so it reports how the current connection string
        /// was parsed or built.
        /// </summary>
        private bool myIntegratedSecurity;
        private LogFile myObjLogFile;

        public string host
        {
            get { return myHost; }
            set { myHost = value; }
        }

        public string name
        {
            get { return myName; }
            set { myName = value; }
        }

        public string user
        {
            get { return myUser; }
            set { myUser = value; }
        }

        public string password
        {
            get { return myPassword; }
            set { myPassword = value; }
        }

        public bool integratedSecurity
        {
            get { return myIntegratedSecurity; }
        }

        /// <summary>
        /// Exposed as text. Setting a non-numeric value makes Conversions.ToLong throw, and the
        /// stored timeout is left unchanged.
        /// </summary>
        public string commandTimeout
        {
            get { return Conversions.ToString(myCommandTimeout); }
            set { myCommandTimeout = Conversions.ToLong(value); }
        }

        public string connectionString()
        {
            return myConnectionString;
        }

        public object open()
        {
            return null;
        }

        /// <summary>
        /// Sets empty defaults and a 60-second timeout, then loads the registry connection string.
        /// A new instance is therefore usable without calling an init method.
        /// </summary>
        public Database()
        {
            myHost = "";
            myName = "";
            myUser = "";
            myPassword = "";
            myDBLanguage = "";
            myConnectionString = "";
            myCommandTimeout = 60L;
            myIntegratedSecurity = false;
            myObjLogFile = new LogFile();
            myObjLogFile.infoLog("If you read this, you need a database object", "", "", 0);
            initRC();
        }

        /// <summary>
        /// Loads the connection string from the registry, falls back to a built-in
        /// integrated-security string when the value is empty, and strips an OLE DB provider prefix
        /// that SqlConnection does not accept. It then fills host, name, user and password from the
        /// string. Returns true only when it could parse a complete set of settings.
        /// </summary>
        public bool initRC()
        {
            string DB_DATA_SOURCE = "";
            myConnectionString = Registry.read("Database", "", @"SOFTWARE\ZALVAREX\theGuard!\ReportingConsole\");

            if (Operators.CompareString(myConnectionString, "", false) == 0)
            {
                myConnectionString = "Initial Catalog=SLA;Data Source=localhost;Integrated Security=SSPI;";
            }
            if ((Strings.InStr((myConnectionString), ("Provider"), CompareMethod.Binary) != 0))
            {
                myConnectionString = Strings.Replace((myConnectionString), ("Provider=SQLOLEDB.1;"), "", 1, -1, CompareMethod.Binary);
            }

            // Integrated security is parsed by position, not by key. Host is the text after the
            // last '=', and name is the text after the last '=' in the part before the last ';'.
            // For example, "Integrated Security=SSPI;Initial Catalog=db;Data Source=srv" gives
            // host "srv" and name "db".
            if (Strings.InStr(myConnectionString, "SSPI", CompareMethod.Binary) != 0)
            {
                myHost = Strings.Right(myConnectionString, Strings.Len(myConnectionString) - Strings.InStrRev(myConnectionString, "=", -1, CompareMethod.Binary));
                DB_DATA_SOURCE = Strings.Left(myConnectionString, Strings.InStrRev(myConnectionString, ";", -1, CompareMethod.Binary) - 1);
                myName = Strings.Right(DB_DATA_SOURCE, Strings.Len(DB_DATA_SOURCE) - Strings.InStrRev(DB_DATA_SOURCE, "=", -1, CompareMethod.Binary));
                myPassword = "";
                myUser = "";
                myIntegratedSecurity = true;
                return true;
            }
            else if (Strings.Len(myConnectionString) > 5)
            {
                string[] DB_SETTING_ARRAY = Strings.Split(myConnectionString, ";", -1, CompareMethod.Binary);
                // Matches each ';' segment by upper-cased substring, so key case does not matter.
                // The value is whatever follows the segment's last '='.
                for (long j = 0, loopTo = Information.UBound(DB_SETTING_ARRAY, 1); j <= loopTo; j++)
                {
                    if (Strings.InStr(Strings.UCase(DB_SETTING_ARRAY[(int)j]), "USER ID", CompareMethod.Binary) > 0)
                    {
                        myUser = Strings.Right(DB_SETTING_ARRAY[(int)j], Strings.Len(DB_SETTING_ARRAY[(int)j]) - Strings.InStrRev(DB_SETTING_ARRAY[(int)j], "=", -1, CompareMethod.Binary));
                    }

                    else if (Strings.InStr(Strings.UCase(DB_SETTING_ARRAY[(int)j]), "PASSWORD", CompareMethod.Binary) > 0)
                    {
                        myPassword = Strings.Right(DB_SETTING_ARRAY[(int)j], Strings.Len(DB_SETTING_ARRAY[(int)j]) - Strings.InStrRev(DB_SETTING_ARRAY[(int)j], "=", -1, CompareMethod.Binary));
                        // The stored password is enciphered. The connection string gets the
                        // deciphered value so that SqlConnection can log in, and myPassword holds
                        // the deciphered value too.
                        myConnectionString = Strings.Replace(myConnectionString, myPassword, Encryption.decipher(myPassword), 1, -1, CompareMethod.Binary);
                        myPassword = Encryption.decipher(myPassword);
                    }
                    else if (Strings.InStr(Strings.UCase(DB_SETTING_ARRAY[(int)j]), "INITIAL CATALOG", CompareMethod.Binary) > 0)
                    {
                        myName = Strings.Right(DB_SETTING_ARRAY[(int)j], Strings.Len(DB_SETTING_ARRAY[(int)j]) - Strings.InStrRev(DB_SETTING_ARRAY[(int)j], "=", -1, CompareMethod.Binary));
                    }

                    else if (Strings.InStr(Strings.UCase(DB_SETTING_ARRAY[(int)j]), "DATA SOURCE", CompareMethod.Binary) > 0)
                    {
                        myHost = Strings.Right(DB_SETTING_ARRAY[(int)j], Strings.Len(DB_SETTING_ARRAY[(int)j]) - Strings.InStrRev(DB_SETTING_ARRAY[(int)j], "=", -1, CompareMethod.Binary));
                    }
                }

                myIntegratedSecurity = false;
                // Succeeds only if user, password, host and name were all found. A missing key
                // leaves its field at its previous value.
                if ((Operators.CompareString(myUser, "", false) != 0) & (Operators.CompareString(myPassword, "", false) != 0) & (Operators.CompareString(myHost, "", false) != 0) & (Operators.CompareString(myName, "", false) != 0))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces the current connection with one built from the alarm manager settings. The
        /// password is deciphered before it is embedded. The return value is always null.
        /// </summary>
        public object initAM()
        {
            //initialize settings for the alarmmanager
            myHost = Setting.load("DB_AM_HOST", 0L, "");
            myName = Setting.load("DB_AM_NAME", 0L, "");
            myPassword = Encryption.decipher(Setting.load("DB_AM_PASSWORD", 0L, ""));
            myUser = Setting.load("DB_AM_USER", 0L, "");
            myIntegratedSecurity = false;
            myConnectionString = "Persist Security Info=False;User ID=" + myUser + ";PASSWORD=" + myPassword + ";Initial Catalog=" + myName + ";Data Source=" + myHost;
            return null;
        }

        /// <summary>
        /// Same as initAM but reads the DB_HD_* settings for the service center.
        /// </summary>
        public object initSC()
        {
            //initialize settings for the servicecenter
            myHost = Setting.load("DB_HD_HOST", 0L, "");
            myName = Setting.load("DB_HD_NAME", 0L, "");
            myPassword = Encryption.decipher(Setting.load("DB_HD_PASSWORD", 0L, ""));
            myUser = Setting.load("DB_HD_USER", 0L, "");
            myIntegratedSecurity = false;
            myConnectionString = "Persist Security Info=False;User ID=" + myUser + ";PASSWORD=" + myPassword + ";Initial Catalog=" + myName + ";Data Source=" + myHost;
            return null;
        }

        /// <summary>
        /// Runs a query and fills a fresh DataSet into ds. Returns 0 on success and -1 on any
        /// exception, after logging the error with the query. If Open fails, ds keeps the caller's
        /// object; if Fill fails, ds is the new empty DataSet. This overload does not set
        /// CommandTimeout.
        /// </summary>
        public long execute(string queryString, ref DataSet ds, string DataSetName = "")
        {
            long function_return_value = default;
            try
            {
                using (SqlConnection conn = new SqlConnection(myConnectionString))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = new SqlCommand(queryString, conn);
                    ds = new DataSet();
                    da.Fill(ds);
                    conn.Close();
                    myObjLogFile.debugLog(queryString, 0L, LOG_CAT, "Database.execute.DataSet", 0L);
                    function_return_value = 0L;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                myObjLogFile.errorLog(ex.ToString() + ":SQL-Query:" + queryString, LOG_CAT, "execute", 0L);
                function_return_value = -1L;
                ProjectData.ClearProjectError();
            }
            return function_return_value;
        }

        /// <summary>
        /// Runs a statement without results using myCommandTimeout. Returns 0 on success or -1
        /// after logging the VB error number and description with the query.
        /// </summary>
        public long execute(string queryString)
        {
            long function_return_value = default;
            try
            {
                using (SqlConnection conn = new SqlConnection(myConnectionString))
                {
                    SqlCommand command = new SqlCommand(queryString);
                    command.Connection = conn;
                    conn.Open();
                    command.CommandTimeout = (int)myCommandTimeout;
                    command.ExecuteNonQuery();
                    command.Connection.Close();
                    myObjLogFile.debugLog(queryString, 0L, LOG_CAT, "Database.execute", 0L);
                    function_return_value = 0L;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                myObjLogFile.errorLog(Conversions.ToString(Information.Err().Number) + ":" + Information.Err().Description + ":SQL-Query:" + queryString, LOG_CAT, "execute", 0L);
                function_return_value = -1L;
                ProjectData.ClearProjectError();
            }
            return function_return_value;
        }

        /// <summary>
        /// IDENT_CURRENT reports the last identity value generated for the named table in any
        /// session. Single quotes in the name are doubled before it is embedded. Returns 0 if the
        /// query fails.
        /// </summary>
        public long lastInsertedID(string tablename)
        {
            DataSet ds = new DataSet();
            string queryString = "SELECT IDENT_CURRENT('" + Strings.Replace(tablename, "'", "''", 1, -1, CompareMethod.Binary) + "') as lastinsertedid";
            if (execute(queryString, ref ds, "LASTINSERTID") == 0L)
            {
                DataRow dr;
                dr = ds.Tables[0].Rows[0];
                return Conversions.ToLong(dr[0]);
            }

            return 0L;
        }

        /// <summary>
        /// Converts the first column of the first row to long. Any failure, including a value that
        /// cannot be converted, is logged and returns 0, which cannot be told apart from a real 0
        /// result. The finally block closes the connection on both paths.
        /// </summary>
        public long executeScalar(string queryString)
        {
            long function_return_value = default;

            SqlConnection conn = new SqlConnection(myConnectionString);
            SqlCommand command = new SqlCommand(queryString, conn);
            try
            {
                conn.Open();
                long rowCount = Conversions.ToLong(command.ExecuteScalar());
                conn.Close();
                myObjLogFile.debugLog(queryString, 0L, LOG_CAT, "Database.executeScalar", 0L);
                function_return_value = rowCount;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                myObjLogFile.errorLog(ex.ToString(), LOG_CAT, "ExecuteScalar", 0L);
                function_return_value = 0L;
                ProjectData.ClearProjectError();
            }
            finally
            {
                conn.Close();
            }

            return function_return_value;
        }

        /// <summary>
        /// Returns an open reader: 0 if it has rows, -2 if it is empty, -1 on error. Because of
        /// CommandBehavior.CloseConnection, the connection stays open until the caller closes
        /// dataReader. The connection is closed here only on the error path.
        /// </summary>
        public long executeDR(string queryString, ref SqlDataReader dataReader)
        {
            long function_return_value = default;

            SqlConnection conn = new SqlConnection(myConnectionString);
            SqlCommand command = new SqlCommand(queryString, conn);
            try
            {
                conn.Open();
                dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
                myObjLogFile.debugLog(queryString, 0L, LOG_CAT, "Database.execute", 0L);
                if (dataReader.HasRows)
                {
                    function_return_value = 0L;
                }
                else
                {
                    function_return_value = -2L;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                myObjLogFile.errorLog(ex.ToString(), LOG_CAT, "Execute with DataReader", 0L);
                function_return_value = -1L;
                conn.Close();
                ProjectData.ClearProjectError();
            }

            return function_return_value;
        }

        /// <summary>
        /// Builds a SQL datetime literal "date hh:mm:ss.000". Day, month, hour, minute and second
        /// each pass through leadingZero with width 2, and the date part is checked by
        /// validateDate.
        /// </summary>
        public object dateTo(object dDay, object dMonth, object dYear, object dHour, object dMin, object dsec)
        {
            object function_return_value = default;
            function_return_value = validateDate(DateAndTime.leadingZero(Conversions.ToString(dDay), 2L), DateAndTime.leadingZero(Conversions.ToString(dMonth), 2L), dYear) + " " + DateAndTime.leadingZero(Conversions.ToString(dHour), 2L) + ":" + DateAndTime.leadingZero(Conversions.ToString(dMin), 2L) + ":" + DateAndTime.leadingZero(Conversions.ToString(dsec), 2L) + ".000";
            return function_return_value;
        }

        /// <summary>
        /// Builds a year-first date string whose field order follows the server language and asks
        /// the server's isDate to check it. An invalid date is retried with the day lowered by one
        /// until it is accepted or the day reaches 1. For example, day 31 of month 04 is rejected,
        /// and the retry with 30 is returned. If the query itself fails, the first string is
        /// returned unchecked.
        /// </summary>
        public string validateDate(object dDay, object dMonth, object dYear)
        {
            string function_return_value = default;
            DataSet ds = new DataSet();
            // The language is detected once per instance and cached in myDBLanguage.
            if (Operators.CompareString(myDBLanguage, "", false) == 0)
            {
                detectDBLanguage();
            }

            DataRow dr;
            string queryString;
            // DE servers read the middle field of a year-first string as the day, so day and month
            // swap places.
            if (Operators.CompareString(myDBLanguage, "DE", false) == 0)
            {
                queryString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dYear, "-"), dDay), "-"), dMonth));
            }
            else
            {
                queryString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dYear, "-"), dMonth), "-"), dDay));
            }
            string SQLquery = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT isDate('", Strings.Replace(queryString, "'", "''", 1, -1, CompareMethod.Binary)), "') as validdate"));
            if (execute(SQLquery, ref ds, "validatedate") == 0L)
            {
                dr = ds.Tables[0].Rows[0];
                if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(dr[0], 1, false), Conversions.ToInteger(dDay) - 1 <= 0)))
                {
                    if (Operators.CompareString(myDBLanguage, "DE", false) == 0)
                    {
                        queryString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dYear, "-"), dDay), "-"), dMonth));
                    }
                    else
                    {
                        queryString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dYear, "-"), dMonth), "-"), dDay));
                    }
                }
                else
                {
                    queryString = validateDate(Conversions.ToInteger(dDay) - 1, dMonth, dYear);
                }
            }

            function_return_value = Conversions.ToString(queryString);
            return function_return_value;
        }

        /// <summary>
        /// Casts a fixed datetime literal on the server. Success sets EN, and any failure sets DE,
        /// including a connection error. The result is cached in myDBLanguage and also returned.
        /// </summary>
        public object detectDBLanguage()
        {
            object function_return_value = default;
            DataSet ds = new DataSet();
            string queryString = "SELECT cast('2003-12-31 16:24:00' as datetime) as detectdblanguage";
            if (execute(queryString, ref ds, "Language") == 0L)
            {
                myDBLanguage = "EN";
            }
            else
            {
                myDBLanguage = "DE";
            }

            function_return_value = myDBLanguage;
            return function_return_value;
        }

        /// <summary>
        /// True only when the query succeeds and its first result table has at least one row.
        /// </summary>
        public bool exists(string strSQL)
        {
            DataSet ds = new DataSet();

            if (execute(strSQL, ref ds, "") == 0L && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Joins the named column of the first table's rows with separator, for example values 1,
        /// 2, 3 become "1,2,3". With no rows the result stays null. Any exception, such as an
        /// unknown column, returns an empty string.
        /// </summary>
        public string serialize(DataSet ds, string columnname, string separator = ",")
        {
            string function_return_value = default;
            long i;
            string returnString = default;
            DataRow dr;

            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (i = 0L; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        dr = ds.Tables[0].Rows[(int)i];
                        if (Operators.CompareString(returnString, "", false) != 0)
                        {
                            returnString = Conversions.ToString(Operators.ConcatenateObject(returnString + separator, dr[columnname]));
                        }
                        else
                        {
                            returnString = Conversions.ToString(dr[columnname]);
                        }
                    }
                }

                function_return_value = returnString;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                function_return_value = "";
                ProjectData.ClearProjectError();
            }
            return function_return_value;
        }

        public static Guid newGUID()
        {
            return System.Guid.NewGuid();
        }

        /// <summary>
        /// Reads the installed data access components version from the registry.
        /// </summary>
        public static string MDACVersion()
        {
            return Registry.read("Version", "", @"SOFTWARE\Microsoft\DataAccess");
        }
    }
}
