using System.Runtime.CompilerServices;

internal enum enInterval { INT_1_HOUR, INT_DAILY, INT_WEEKLY, INT_MONTHLY, INT_QUARTERLY, INT_SIXMONTHLY, INT_YEARLY, INT_1_MINUTE, INT_5_MINUTES, INT_15_MINUTES, INT_30_MINUTES }

internal sealed partial class Module1
{
    internal static int DaysInMonth(int nY, int nM) => System.DateTime.DaysInMonth(nY, nM);

    internal static void calcNextInterval(ref int nY, ref int nM, ref int nD, ref int nH, ref int nN, ref int nS, int nInterval)
    {
        // Keeps the starting day so the month-length check below runs only when the day has moved.
        var nD0 = nD;
        // An interval matching no case leaves every value unchanged.
        switch (nInterval)
        {
            case (int)enInterval.INT_1_HOUR: // Hourly (1 Hour)
                {
                    nH = nH + 1;
                    break;
                }

            case (int)enInterval.INT_DAILY: // Daily
                {
                    nD = nD + 1;
                    break;
                }

            case (int)enInterval.INT_WEEKLY: // Weekly
                {
                    nD = nD + 7;
                    break;
                }

            case (int)enInterval.INT_MONTHLY: // Monthly
                {
                    nM = nM + 1;
                    break;
                }

            case (int)enInterval.INT_QUARTERLY: // Quarterly
                {
                    nM = nM + 3;
                    break;
                }

            case (int)enInterval.INT_SIXMONTHLY: // Six Months
                {
                    nM = nM + 6;
                    break;
                }

            case (int)enInterval.INT_YEARLY: // Yearly
                {
                    nY = nY + 1;
                    break;
                }

            case (int)enInterval.INT_1_MINUTE: // Minutely (1 Minute)
                {
                    nN = nN + 1;
                    break;
                }

            case (int)enInterval.INT_5_MINUTES: // 5 Minutes
                {
                    nN = nN + 5;
                    break;
                }

            case (int)enInterval.INT_15_MINUTES: // 15 Minutes
                {
                    nN = nN + 15;
                    break;
                }

            case (int)enInterval.INT_30_MINUTES: // 30 Minutes
                {
                    nN = nN + 30;
                    break;
                }
        }

        // Carries go minutes, hours, days, months in turn, since each can push the next past its
        // limit. One subtraction is enough because no step adds more than 30 minutes.
        if (nN > 59)
        {
            nN = nN - 60;
            nH = nH + 1;
        }

        if (nH > 23)
        {
            nH = nH - 24;
            nD = nD + 1;
        }

        // DAYS_PER_WEEK days per week, but not always 30 days per month!
        if (nD != nD0)
        {
            // Uses the length of the month being left; e.g. 28 Jan + 7 = 35, less 31, gives 4 Feb.
            int nDIM = DaysInMonth(nY, nM);
            if (nD > nDIM)
            {
                nD = nD - nDIM;
                nM = nM + 1;
            }
        }

        // Comes after the day carry because the day carry can turn month 12 into 13, e.g. 31 Dec + 1 day becomes
        // 1 Jan of the next year.
        if (nM > 12)
        {
            nM = nM - 12;
            nY = nY + 1;
        }

        // A month or year step can land past the end of a shorter month, e.g. 31 Jan + 1 month.
        int nDIMNew = DaysInMonth(nY, nM);
        if (nD > nDIMNew)
        {
            nD = nDIMNew;
        }
    }
}
