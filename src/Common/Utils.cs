/*
 * Small helpers that parse a contest type name, check an e-mail address and read the clock that
 * contest times use.
 */
using System;

namespace OZ_Contest.Common
{
    public static class Utils
    {
        public static OZ_Contest.Enums.ContestType GetContestType(string contestType)
        {
            // Enum.Parse is case-sensitive here. It throws for a name that is not a ContestType
            // member, so callers get an exception rather than Ukendt.
            return (OZ_Contest.Enums.ContestType)Enum.Parse(typeof(OZ_Contest.Enums.ContestType), contestType);
        } 

        public static bool IsValidEmail(string email)
        {
            try
            {
                // The MailAddress constructor throws on null, empty or malformed input, and any
                // exception becomes false.
                System.Net.Mail.MailAddress addr = new System.Net.Mail.MailAddress(email);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public static string GetTimeString()
        {
            return GetTime().ToShortTimeString();
        }
        public static DateTime GetTime()
        {
            // The two 80 m activity tests log in local time, while every other contest, or a
            // Contest setting that matches neither, gets UTC.
            if (OZ_Contest.Properties.Settings.Default.Contest == OZ_Contest.Enums.ContestType.Aktivitetstest80mCW.ToString() ||
            OZ_Contest.Properties.Settings.Default.Contest == OZ_Contest.Enums.ContestType.Aktivitetstest80mSSB.ToString())
                return DateTime.Now;
            else
                return DateTime.UtcNow;
        }
    }
}
