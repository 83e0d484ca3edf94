/*
 * Reads string values from the local machine registry, by default under a fixed reporting-console
 * key path.
 */
using System;
using Microsoft.VisualBasic;

namespace NMRCBase
{
    public class Registry 
    {
        public const string PATH_TGRC = @"SOFTWARE\ZALVAREX\theGuard!\ReportingConsole\";
        public const string PATH_MDAC = @"SOFTWARE\Microsoft\DataAccess";

        public static string read(string key, string defaultValue = "", string path = PATH_TGRC)
        {
            try
            {
                // OpenSubKey returns null for a missing path, GetValue then throws, and the catch
                // returns null; a missing value under an existing key returns defaultValue
                // instead.
                Microsoft.Win32.RegistryKey objReg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path);
                return Convert.ToString(objReg.GetValue(key, defaultValue));
            }
            catch (Exception e)
            {
                return null;
            }
        }

        public static bool write(string key, string value, string path = PATH_TGRC)
        {
            return false;
        }
    }
}
