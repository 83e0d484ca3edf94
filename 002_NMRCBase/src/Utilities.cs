using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VB = Microsoft.VisualBasic;
using System;

namespace NMRCBase
{
    public class Utilities
    {        
        public Utilities() { }

        #region disions & percentages
        /// <summary>
        /// Disioniert den übergebenen Zähler (mit Nachkommastellen) auf den übergebenen Nenner bis auf die angegebenen Nachkommastellen
        /// </summary>
        /// <param name="lNumerator">Zähler</param>
        /// <param name="lDenominator">Nenner</param>
        /// <param name="ldecimalPlaces">Anzahl der Nachkommastellen</param>
        /// <returns></returns>
        static public double getDisionResult(long lNumerator, long lDenominator, long ldecimalPlaces = 0)
        {
            // A denominator of zero returns 0 and does not throw, so callers cannot tell it apart
            // from a real zero result.
            if (lDenominator == 0)
            {
                return 0;
            }

            long factor;
            // Negative decimal places use a factor of 1, which gives whole-number truncation.
            if (ldecimalPlaces < 0)
            {
                factor = 1;
            }
            else
            {
                // The factor is capped at 10^10 to keep numerator * factor inside a long. Even so,
                // a numerator above about 9.2e8 overflows the checked multiply and throws.
                if (ldecimalPlaces > 10)
                {
                    ldecimalPlaces = 10;
                }
                factor = checked((long)Math.Round(Math.Pow(10, ldecimalPlaces)));
            }

            // The long division truncates toward zero before scaling back. For example, 2/3 with 2
            // places is 200/3 = 66, then 66/100 = 0.66, not 0.67.
            double result = (double)(checked(lNumerator * factor) / lDenominator) / (double)factor;
            return result;
        }

        /// <summary>
        /// Berechnet den Anteil des Zähler von N bis auf die angegebenen Nachkommastellen genau
        /// </summary>
        /// <param name="lNumerator">Zähler</param>
        /// <param name="lDenominator">Nenner</param>
        /// <param name="ldecimalPlaces">Anzahl der Nachkommastellen</param>
        /// <returns></returns>
        public static double getPercentage(long lNumerator, long lDenominator, long ldecimalPlaces = 0)
        {
            if (lDenominator == 0)
            {
                return 0;
            }

            if (ldecimalPlaces < 0)
            {
                ldecimalPlaces = 0;
            }

            // Two extra decimal places are asked for because of the * 100. For example, 1/3 with 1
            // place is getDisionResult(1, 3, 3) = 0.333, times 100 gives 33.3, which may be
            // slightly off in binary floating point.
            return getDisionResult(lNumerator, lDenominator, ldecimalPlaces + 2) * 100;
        }
        #endregion

        #region count splitted
        /// <summary>
        /// gets count() of splitted string
        /// (If result = 0, there occured an error while splitting and str could be empty!)
        /// </summary>
        /// <param name="str"></param>
        /// <param name="delimeter"></param>
        /// <returns></returns>
        public static long splitCount(string str, string delimeter = ",")
        {
            long functionReturnValue;
            try
            {
                System.Array arr;
                // VB Split on Nothing or an empty string returns an array with one empty element,
                // so the count is 1, not 0.
                arr = Strings.Split(str, delimeter);

                // UBound plus one is the element count. For example, "a,,b" gives 3, because empty
                // fields are counted.
                functionReturnValue = Information.UBound(arr, 1) + 1;
            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }
        #endregion
    }

    public class UUID
    {
        public UUID() { }

        /// <summary>
        /// Prueft, ob es sich um die gleiche UUID handelt
        /// </summary>
        /// <param name="uuid">1. UUID</param>
        /// <param name="compare">2. UUID</param>
        /// <returns></returns>
        public static bool equal(System.Guid uuid, string compare)
        {
            // Guid.ToString() gives the "D" form: lower case, with hyphens and no braces. The
            // compare string therefore has to use hyphens as well, and only braces are stripped
            // from it.
            string strTemp = uuid.ToString();

            compare = Strings.Replace(compare, "}", "", Count: -1);
            compare = Strings.Replace(compare, "{", "", Count: -1);

            // Comparison is case-insensitive through UCase. If compare is null, the VB string
            // functions treat it as empty, so the result is false.
            if (Strings.UCase(strTemp) == Strings.UCase(compare))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Prueft, ob es sich um die gleiche UUID handelt
        /// geschweifte Klammern werden entfernt
        /// </summary>
        /// <param name="uuid">1. UUID</param>
        /// <param name="compare">2. UUID</param>
        /// <returns></returns>
        public static bool equal(string uuid, string compare)
        {
            // Braces are stripped from both sides but hyphens are kept, so "{A-B}" equals "a-b",
            // while the same GUID written with and without hyphens does not match.
            uuid = Strings.Replace(uuid, "}", "", Count: -1);
            uuid = Strings.Replace(uuid, "{", "", Count: -1);

            compare = Strings.Replace(compare, "}", "", Count: -1);
            compare = Strings.Replace(compare, "{", "", Count: -1);

            if (Strings.UCase(uuid) == Strings.UCase(compare))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static System.Guid newGuid()
        {
            return System.Guid.NewGuid();
        }
    }
}
