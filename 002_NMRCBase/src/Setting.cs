/*
 * Reads and writes named parameter values, scoped by a user reference, as objects of one fixed
 * object type on the database server. Each call makes its own NMDBSrv and builds a condition
 * filter on parameter name and user, then fetches the matching objects. load returns the value of
 * the first match, and Save overwrites the first match or creates a new object when none exists.
 * Errors are logged under the SETTING category; load then returns "" and Save returns false.
 */
using System;
using Microsoft.VisualBasic;

namespace NMRCBase
{
    public class Setting 
    {
        private const string LOG_CAT = "SETTING";

        // Object Ref Numbers
        private const int O_SLASETTING = 9833;

        // Property Ref Numbers
        private const int P_ID = 1;
        private const int ERM_P_PARNAME = 9574;
        private const int ERM_P_PARVALUE = 9575;
        private const int P_USER = 1551;
        private const int dum = 0;

        /// <summary>
        /// userRef defaults to 0; a value outside int range, such as 3000000000, makes
        /// Convert.ToInt32 throw OverflowException, which the catch turns into "".
        /// </summary>
        public static string load(string parName, long userRef = 0, string nmdbsrvname = "")
        {
            try
            {
                var objDBsrv = new NMDBSrv(nmdbsrvname);
                tgnmdblib.GetFilter objGetFilter = new tgnmdblib.GetFilterClass();
                tgnmdblib.CndFilter objCndFilter = new tgnmdblib.CndFilterClass();
                var objLF = new LogFile();
                // CallByName calls "eq" late-bound on the filter entry for the name property, so
                // only objects whose name equals parName match.
                Interaction.CallByName(objCndFilter[ERM_P_PARNAME], "eq", CallType.Method, parName);
                Interaction.CallByName(objCndFilter[P_USER], "eq", CallType.Method, Convert.ToInt32(userRef));
                objGetFilter.ObjectType = O_SLASETTING;
                tgnmdblib.Vector objVecSetting = objDBsrv.srv().get(objGetFilter, objCndFilter);
                if (Convert.ToInt32(objVecSetting.size()) > 0)
                {
                    // Only the first match is read; any further objects with the same name and
                    // user are ignored.
                    return ((tgnmdblib.Object)objVecSetting[0])[ERM_P_PARVALUE].ToString();
                }
                else
                {
                    // No match gives "", the same result as an error, so callers cannot tell the
                    // two apart.
                    return "";
                }
            }
            catch (Exception e)
            {
                var objLF = new LogFile();
                objLF.errorLog(e.ToString(), LOG_CAT, "Setting.load");
                return "";
            }
        }

        public static bool Save(string parName, string parValue, long userRef = 0, string nmdbsrvname = "")
        {
            try
            {
                var objDBsrv = new NMDBSrv(nmdbsrvname);
                tgnmdblib.GetFilter objGetFilter = new tgnmdblib.GetFilterClass();
                tgnmdblib.CndFilter objCndFilter = new tgnmdblib.CndFilterClass();
                var objLF = new LogFile();
                Interaction.CallByName(objCndFilter[ERM_P_PARNAME], "eq", CallType.Method, parName);
                Interaction.CallByName(objCndFilter[P_USER], "eq", CallType.Method, Convert.ToInt32(userRef));
                objGetFilter.ObjectType = O_SLASETTING;
                tgnmdblib.Vector objVecSetting = objDBsrv.srv().get(objGetFilter, objCndFilter);
                if (Convert.ToInt32(objVecSetting.size()) > 0)
                {
                    ((tgnmdblib.Object)objVecSetting[0])[ERM_P_PARVALUE] = parValue;
                    // Missing.Value fills the optional second argument of the COM set call.
                    objDBsrv.srv().set(objVecSetting[0], System.Reflection.Missing.Value);
                }
                else
                {
                    // With no existing setting, a new object carries name, value and the user
                    // reference converted to int.
                    tgnmdblib.Object o = new tgnmdblib.ObjectClass();
                    o.ObjectType = O_SLASETTING;
                    o[ERM_P_PARNAME] = parName;
                    o[ERM_P_PARVALUE] = parValue;
                    o[P_USER] = Convert.ToInt32(userRef);
                    objDBsrv.srv().create(o);
                }

                return true;
            }
            catch (Exception e)
            {
                var objLF = new LogFile();
                // Logged with the label "Setting.save", in lower case unlike the method name.
                objLF.errorLog(e.ToString(), LOG_CAT, "Setting.save");
                return false;
            }
        }
    }
}
