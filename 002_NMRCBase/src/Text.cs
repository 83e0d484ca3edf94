using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VB = Microsoft.VisualBasic;
using System.Data;
using tgnmdblib;

namespace NMRCBase
{
    /// <summary>
    /// Every member is static and nothing is kept between calls, because each method creates its
    /// own Database, NMDBSrv and LogFile.
    /// </summary>
    public class Text
    {
        private const string LOG_CAT = "TEXT";
        /// <summary>
        /// Numeric codes for the database server API. The O_ constants are set as
        /// GetFilter.ObjectType, and the P_ and ERM_P_ constants index both CndFilter conditions
        /// and result elements.
        /// </summary>
        private const int O_ERMREPORTRUNPAR = 9490;
        private const int O_ERMREPORTRUN = 9489;
        private const int ERM_P_REPORT = 9636;
        private const int P_NAME = 16;
        private const int P_ID = 1;
        private const int P_VALUE = 1312;
        private const int P_START = 1562;
        private const int P_END = 1563;
        private const int P_CREATED = 1421;
        private const int ERM_P_RTEXT = 10364;
        private const int O_ERMREPORTTEXT = 9688;
        private const int ERM_P_KEYNAME = 10062;
        private const int ERM_P_REPORTLAYOUTPROFILEREF = 10362;
        private const int O_SLACONTRACT = 9838;

        public Text() { }

        #region getting text stuff from database

        /// <summary>
        /// reportText(key, reportRunRef) gets a specific key from the report·s texts
        /// the texts of the report template are looked up first, then the report·s default texts
        /// within each, the customer text of the user language is preferred, then the text of the language, then the customer text in English, then English
        /// </summary>
        /// <param name="key">the text keyname</param>
        /// <param name="reportRunRef">the ID of the report run</param>
        /// <returns>text of the text keyname</returns>
        public static string reportText(string key, int reportRunRef)
        {
            //open new DataSet
            DataSet data = new DataSet();
            Database XDatabase = new Database();
            LogFile log = new LogFile();

            // Both queries return at most one row with the columns EN, DE, IT and ES in that
            // order. Each column is already collapsed by ISNULL, so a missing translation falls
            // back to English inside SQL and not in C#.
            string query;
            string defaultQuery;
            string strOut;
            // A null key is treated as empty, and each single quote is doubled so the key stays
            // inside its SQL literal, so O'Neil becomes O''Neil. reportRunRef is an int and is
            // concatenated as a number.
            string safeKey = (key ?? "").Replace("'", "''");
            //texts of the report template
            query = "SELECT ISNULL(EN_CST, EN) AS EN, ISNULL(ISNULL(ISNULL(DE_CST, DE), EN_CST), EN) AS DE, ISNULL(ISNULL(ISNULL(IT_CST, IT), EN_CST), EN) AS IT, ISNULL(ISNULL(ISNULL(ES_CST, ES), EN_CST), EN) AS ES "
                + "FROM ErmReportrun, ErmReportTemplatetext, ErmText "
                + "WHERE ErmReportrun.id=" + reportRunRef
                + " AND ErmReportrun.reporttemplateref=ErmReportTemplatetext.templateref "
                + "AND ErmReportTemplatetext.textref=ErmText.id "
                + "AND ErmText.keyname='" + safeKey + "' ";

            //default texts of the report
            defaultQuery = "SELECT ISNULL(EN_CST, EN) AS EN, ISNULL(ISNULL(ISNULL(DE_CST, DE), EN_CST), EN) AS DE, ISNULL(ISNULL(ISNULL(IT_CST, IT), EN_CST), EN) AS IT, ISNULL(ISNULL(ISNULL(ES_CST, ES), EN_CST), EN) AS ES "
                + "FROM ErmDefaulttext, ErmReportDefaulttext, ErmReportrun, ErmReport "
                + "WHERE ErmDefaulttext.textuuid=ErmReportDefaulttext.textuuid "
                + "AND ErmReport.reportuuid=ErmReportDefaulttext.reportuuid "
                + "AND ErmReport.id=ErmReportrun.reportref "
                + "AND ErmReportrun.id=" + reportRunRef
                + " AND ErmDefaulttext.keyname='" + safeKey + "' ";

            // A return of 0 from execute is treated as success. If the template query itself
            // fails, the method returns "" at once and never tries the default texts.
            if (XDatabase.execute(query, ref data, "Text") == 0)
            {
                // Passes key.ToString() and the number of tables in the DataSet to the debug log.
                log.debugLog("getText(" + key.ToString() + ", " + reportRunRef.ToString() + "):" + data.Tables.Count.ToString(), 0, LOG_CAT, "Text.getText", 0);
                try
                {
                    DataRow row = data.Tables[0].Rows[0];
                    // The user language ref is 1-based and maps onto the column order, so 1 reads
                    // EN, 2 reads DE, 3 reads IT and 4 reads ES. A missing row, or a ref outside
                    // 1..4, throws, and the catch turns that into the default-text fallback.
                    strOut = row[Language.getUserLanguageRef() - 1].ToString();
                }
                catch (Exception)
                {
                    // The default texts are tried only after the template query succeeded but gave
                    // no usable value. The same DataSet instance is passed again.
                    if (XDatabase.execute(defaultQuery, ref data, "Text") == 0)
                    {
                        try
                        {
                            DataRow row = data.Tables[0].Rows[0];
                            // Uses the same language-to-column mapping as the template lookup. If
                            // this also throws, the key counts as undefined and the result is "".
                            strOut = row[Language.getUserLanguageRef() - 1].ToString();
                        }
                        catch (Exception)
                        {
                            log.errorLog("Text does´t exist - key:'" + key.ToString() + "' of reportRunRef=" + reportRunRef.ToString(), LOG_CAT, "Text.getText");
                            strOut = "";
                        }
                    }
                    else
                    {
                        log.errorLog("Error while reading text with key from database:'" + key.ToString() + "' of reportRunRef=" + reportRunRef.ToString(), LOG_CAT, "Setting.load");
                        strOut = "";
                    }
                }
            }
            else
            {
                log.errorLog("Error while reading text with key from database:'" + key.ToString() + "' of reportRunRef=" + reportRunRef.ToString(), LOG_CAT, "Text.getText");
                return "";
            }
            return strOut;
        }
        /// <summary>
        /// Period from specific to report run
        /// </summary>
        /// <param name="reportRunRef"></param>
        /// <param name="nmdbsrvname"></param>
        /// <returns></returns>
        public static string reportPeriodFrom(int reportRunRef, string nmdbsrvname = "")
        {
            // Returns the run's P_START value formatted by DateAndTime.FormatDateTime with format
            // 0, the general date format. An unknown run id or any exception gives "Error".
            string functionReturnValue;
            try
            {
                NMDBSrv server = new NMDBSrv(nmdbsrvname);
                //erm/reportrun
                GetFilter getFilter = new GetFilter();
                getFilter.ObjectType = O_ERMREPORTRUN;

                CndFilter getCndFilter = new CndFilter();
                ((dynamic)getCndFilter[P_ID]).eq(reportRunRef);

                Vector getResult = server.srv().get(getFilter, getCndFilter);

                if ((Conversions.ToInteger(getResult.size()) > 0))
                {
                    // Only the first matching run is read, through the dynamic indexer with
                    // P_START. The value must convert to a date, or the exception path returns
                    // "Error".
                    functionReturnValue = Conversions.ToString(DateAndTime.formatDateTime(Conversions.ToDate(((dynamic)getResult[0])[P_START]), 0));
                }
                else
                {
                    LogFile errlog = new LogFile();
                    errlog.errorLog("Error while reading Reportrun id: \"" + Conversions.ToString(reportRunRef) + "\" ", LOG_CAT, "NMRCBase.text.reportPeriodFrom");
                    functionReturnValue = "Error";
                }
            }
            catch (Exception ex)
            {
                LogFile errlog = new LogFile();
                errlog.errorLog(ex.ToString(), LOG_CAT, "text.reportPeriodFrom");
                functionReturnValue = "Error";
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Period to specific to report run
        /// </summary>
        /// <param name="reportrunref"></param>
        /// <param name="nmdbsrvname"></param>
        /// <returns></returns>
        public static string reportPeriodTo(int reportrunref, string nmdbsrvname = "")
        {
            
            // Follows the same steps as reportPeriodFrom but reads P_END, so the two methods
            // differ only in that property code and their log source names.
            string functionReturnValue;
            try
            {
                NMDBSrv server = new NMDBSrv(nmdbsrvname);
                //erm/reportrun
                GetFilter getFilter = new GetFilter();
                getFilter.ObjectType = O_ERMREPORTRUN;

                CndFilter getCndFilter = new CndFilter();
                ((dynamic)getCndFilter[P_ID]).eq(reportrunref);

                Vector getResult = server.srv().get(getFilter, getCndFilter);

                if ((Conversions.ToInteger(getResult.size()) > 0))
                {
                    functionReturnValue = Conversions.ToString(DateAndTime.formatDateTime(Conversions.ToDate(((dynamic)getResult[0])[P_END]), 0));
                }
                else
                {
                    LogFile errlog = new LogFile();
                    errlog.errorLog("Error while reading Reportrun id: \"" + Conversions.ToString(reportrunref) + "\" ", LOG_CAT, "NMRCBase.text.reportPeriodTo");
                    functionReturnValue = "Error";
                }
            }
            catch (Exception ex)
            {
                LogFile errlog = new LogFile();
                errlog.errorLog(ex.ToString(), LOG_CAT, "text.reportPeriodTo");
                functionReturnValue = "Error";
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Time period from to specific to report run
        /// </summary>
        /// <param name="reportRunRef"></param>
        /// <param name="nmdbsrvname"></param>
        /// <returns></returns>
        public static string reportPeriod(int reportRunRef, string nmdbsrvname = "")
        {
            // Makes two separate server queries, one for each end. Each side fails on its own, so
            // a missing run yields "Error - Error", and a failure on one side leaves the other
            // date in place.
            return reportPeriodFrom(reportRunRef, nmdbsrvname) + " - " + reportPeriodTo(reportRunRef, nmdbsrvname);
        }

        /// <summary>
        /// created time specific to report run
        /// </summary>
        /// <param name="reportRunRef"></param>
        /// <returns></returns>
        public static string reportCreated(int reportRunRef)
        {
            // Same steps as reportPeriodFrom with P_CREATED, but it always uses the server name ""
            // and has no server parameter.
            string functionReturnValue;
            try
            {
                NMDBSrv server = new NMDBSrv("");
                //erm/reportrun
                GetFilter getFilter = new GetFilter();
                getFilter.ObjectType = O_ERMREPORTRUN;

                CndFilter getCndFilter = new CndFilter();
                ((dynamic)getCndFilter[P_ID]).eq(reportRunRef);

                Vector getResult = server.srv().get(getFilter, getCndFilter);

                if ((Conversions.ToInteger(getResult.size()) > 0))
                {
                    functionReturnValue = Conversions.ToString(DateAndTime.formatDateTime(Conversions.ToDate(((dynamic)getResult[0])[P_CREATED]), 0));
                }
                else
                {
                    LogFile errlog = new LogFile();
                    errlog.errorLog("Error while reading Reportrun id: \"" + Conversions.ToString(reportRunRef) + "\" ", LOG_CAT, "NMRCBase.text.reportCreated");
                    functionReturnValue = "Error";
                }
            }
            catch (Exception ex)
            {
                LogFile errlog = new LogFile();
                errlog.errorLog(ex.ToString(), LOG_CAT, "text.reportCreated");
                functionReturnValue = "Error";
            }
            return functionReturnValue;
        }

        /// <summary>
        /// title defined in ERM
        /// </summary>
        /// <param name="titleNo"></param>
        /// <param name="reportrunref"></param>
        /// <returns></returns>
        public static string reportTitle(int titleNo, int reportrunref)
        {
            DataSet data;
            Database XDatabase = new Database();
            data = new DataSet();

            DataRow row;
            string sqlQuery;

            // Only titleNo 1 queries the database; every other number, including 2 to 4, returns
            // "".
            switch (titleNo)
            {
                case 1:
                    sqlQuery = "SELECT ErmReporttemplate.name "
                    + "FROM ErmReportrun, ErmReporttemplate "
                    + "WHERE ErmReportrun.reporttemplateref=ErmReporttemplate.id "
                    + "AND ErmReportrun.id=" + reportrunref;

                    // Returns the template name from the first row when execute reports 0, and
                    // "Error" for any other return code.
                    if (XDatabase.execute(sqlQuery, ref data, "templatename") == 0)
                    {
                        row = data.Tables[0].Rows[0];
                        return Conversions.ToString(row[0]);
                    }
                    else
                        return "Error";

                case 2:
                    return "";

                case 3:
                    return "";

                case 4:
                    return "";

                default:
                    return "";

            }
        }
        /// <summary>
        /// contract of specific report run
        /// </summary>
        /// <param name="reportrunref"></param>
        /// <returns></returns>
        public static string Contract(int reportrunref)
        {
            // Resolves the contract name in two lookups: it reads the run's "contractref"
            // parameter, converts its P_VALUE to an int contract id, and then reads the P_NAME of
            // the O_SLACONTRACT object with that P_ID.
            string functionReturnValue;
            try
            {
                GetFilter getFilter = new GetFilter();
                NMDBSrv server = new NMDBSrv("");
                // O_ERMREPORTRUNPAR is the report run parameters. The run is filtered through
                // ERM_P_REPORT, and the parameter through P_NAME "contractref".
                getFilter.ObjectType = O_ERMREPORTRUNPAR;

                CndFilter getCndFilter = new CndFilter();
                ((dynamic)getCndFilter[ERM_P_REPORT]).eq(reportrunref);
                ((dynamic)getCndFilter[P_NAME]).eq("contractref");

                Vector getResult = server.srv().get(getFilter, getCndFilter);

                // When the run has no "contractref" parameter the result is "Error"; an exception
                // anywhere gives "" instead, so callers see two different failure values.
                if ((Conversions.ToInteger(getResult.size()) > 0))
                {

                    getFilter = new GetFilter();
                    getFilter.ObjectType = O_SLACONTRACT;

                    getCndFilter = new CndFilter();
                    ((dynamic)getCndFilter[P_ID]).eq(Conversions.ToInteger(((dynamic)getResult[0])[P_VALUE]));

                    getResult = server.srv().get(getFilter, getCndFilter);

                    functionReturnValue = Conversions.ToString(((dynamic)getResult[0])[P_NAME]);
                }
                else
                {
                    functionReturnValue = "Error";
                }
            }
            catch (Exception ex)
            {
                LogFile errlog = new LogFile();
                errlog.errorLog("Error:" + ex.ToString()
                             + "\r\n While reading Reportrun id: " + Conversions.ToString(reportrunref), "NMRCBase", "Text.Contract");
                functionReturnValue = "";
            }
            return functionReturnValue;
        }


        /// <summary>
        /// Returns the P_VALUE of the first run parameter named strParname. A missing parameter
        /// gives strDefault, but an exception gives "" whatever strDefault is.
        /// </summary>
        public static string getReportrunparValue(long lReportrunref, string strParname, string strDefault = "")
        {
            string functionReturnValue;
            try
            {
                GetFilter getFilter = new GetFilter();
                NMDBSrv server = new NMDBSrv("");
                getFilter.ObjectType = O_ERMREPORTRUNPAR;

                CndFilter getCndFilter = new CndFilter();
                ((dynamic)getCndFilter[ERM_P_REPORT]).eq(checked((int)lReportrunref));
                ((dynamic)getCndFilter[P_NAME]).eq(strParname);

                Vector getResult = server.srv().get(getFilter, getCndFilter);

                if ((Conversions.ToInteger(getResult.size()) > 0))
                {
                    functionReturnValue = Conversions.ToString(((dynamic)getResult[0])[P_VALUE]);
                }
                else
                {
                    functionReturnValue = strDefault;
                }
            }
            catch (Exception ex)
            {
                LogFile errlog = new LogFile();
                errlog.errorLog("Error:" + ex.ToString()
                             + "\r\n While reading Reportrun Parameter: \"" + strParname + "\" Reportreference:" + Conversions.ToString(lReportrunref), "NMRCBase", "Text.getReportrunparValue");
                functionReturnValue = "";
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Copyright text of the report layout profile of the report run
        /// </summary>
        /// <param name="reportrunref"></param>
        /// <param name="nmdbsrvname">database connection name (empty => server "" = current user session database)</param>
        /// <returns></returns>
        public static string Copyright(int reportrunref, string nmdbsrvname = "")
        {
            string functionReturnValue;
            CndFilter getCndFilter, getCndFilter1;
            LogFile errlog;
            // Starts at 0, and the second lookup uses 0 as the profile id when the run has no
            // layout profile parameter.
            long lngIdReportrun = default;
            object objResult;
            GetFilter getFilter;
            NMDBSrv server;
            Vector getResult;
            try
            {
                errlog = new LogFile();

                getFilter = new GetFilter();
                server = new NMDBSrv(nmdbsrvname);
                getFilter.ObjectType = O_ERMREPORTRUNPAR;

                getCndFilter = new CndFilter();
                ((dynamic)getCndFilter[ERM_P_REPORT]).eq(reportrunref);
                ((dynamic)getCndFilter[P_NAME]).eq("reportlayoutprofileref");
                getResult = server.srv().get(getFilter, getCndFilter);
                // The empty string is the sentinel for no text found, and it stays in place unless
                // the second lookup returns an element.
                objResult = "";

                if ((Conversions.ToInteger(getResult.size()) > 0))
                {
                    // Conversions.ToInteger is applied before widening to long, so the parameter
                    // value has to fit in an int.
                    lngIdReportrun = Conversions.ToInteger(((dynamic)getResult[0])[P_VALUE]);
                }
                else
                {
                    objResult = "";
                }

                // The same GetFilter is reused and only its object type changes, to
                // O_ERMREPORTTEXT.
                getFilter.ObjectType = O_ERMREPORTTEXT;

                getCndFilter1 = new CndFilter();
                ((dynamic)getCndFilter1[ERM_P_REPORTLAYOUTPROFILEREF]).eq(checked((int)lngIdReportrun));
                ((dynamic)getCndFilter1[ERM_P_KEYNAME]).eq("Copyright");

                getResult = server.srv().get(getFilter, getCndFilter1);

                // Only the first matching report text is used.
                if ((Conversions.ToInteger(getResult.size()) > 0))
                {
                    objResult = ((dynamic)getResult[0])[ERM_P_RTEXT];
                }

                // Compares with text-compare false, which is a binary comparison. An empty result
                // is logged but still returned as "" and not as "Error".
                if (Operators.ConditionalCompareObjectEqual(objResult, "", false))
                {
                    errlog.errorLog("No Copyright Text found!", "NMRCBase", "Text.Copyright(" + Conversions.ToString(reportrunref) + ")");
                }

                functionReturnValue = Conversions.ToString(objResult);
            }
            catch (Exception ex)
            {
                errlog = new LogFile();
                errlog.errorLog("Error:" + ex.ToString()
                             + "\r\n While reading Copyright info ! Reportreference:" + Conversions.ToString(reportrunref), "NMRCBase", "Text.Copyright");
                functionReturnValue = "";
            }
            return functionReturnValue;
        }

        /// <summary>
        /// To Do Text (if verfuegbar/nicht definiert)
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public static string toDo(string description = "")
        {
            return "toDo! " + description;
        }

        public static string testString(string text)
        {
            // Returns its argument unchanged.
            return text;
        }

        public static int testInt(string @int)
        {
            // Parses the string with the Visual Basic conversion rules, so "42" gives 42 and text
            // that is not numeric throws.
            return Conversions.ToInteger(@int);
        }

        public static string testTime()
        {
            // Returns the current local date and time, turned into text by Conversions.ToString.
            return Conversions.ToString(VB.DateAndTime.Now);
        }
        #endregion
    }
}
