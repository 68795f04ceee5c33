using System;
using System.Windows.Forms;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace veldeLio
{
    public static class ExtensionMethods
    {

        /// <summary>
        /// Converts Enum to readable string
        /// </summary>
        public static string ToDisplayString(this Enum e)
        {
            // Every underscore becomes a space: "Income_Expense_Graph" gives "Income Expense
            // Graph".
            return e.ToString().Replace("_", " ");
        }

        /// <summary>
        /// Converts a string into a bool, false when it cannot be parsed
        /// </summary>
        /// <param name="boo"></param>
        public static bool ToBool(this string boo)
        {

            bool bReturn = false;
            // TryParse sets the out value to false on failure, so null, empty, "yes" and "1" all
            // give false. Only "true" in any letter case gives true.
            bool.TryParse(boo, out bReturn);
            return bReturn;
        }
        /// <summary>
        /// Converts a string into html
        /// </summary>
        /// <param name="boo"></param>
        /// <returns></returns>
        public static string ToHTML(this string boo)
        {

            // Only angle brackets are replaced. A null string throws here because Replace is
            // called on it.
            return boo.Replace(">", "&gt;").Replace("<", "&lt;");
        }

        /// <summary>
        /// Converts a string into a decimal
        /// </summary>
        /// <param name="dec"></param>
        public static decimal? ToDecimal(this string dec)
        {
            // Blank input gives null, but unparsable text gives 0, because TryParse sets the out
            // value to 0 on failure. Parsing follows the current culture.
            if (String.IsNullOrWhiteSpace(dec)) return null;
            decimal decReturn = 0;
            decimal.TryParse(dec, out decReturn);
            return decReturn;
        }

        /// <summary>
        /// Converts a string into a float
        /// </summary>
        /// <param name="flo"></param>
        public static float? ToFloat(this string flo)
        {
            if (String.IsNullOrWhiteSpace(flo)) return null;
            float floReturn = 0;
            float.TryParse(flo, out floReturn);
            return floReturn;
        }

        /// <summary>
        /// Converts a string  into an int
        /// </summary>
        /// <param name="i"></param>
        public static int? ToInt(this string i)
        {
            // Text outside the int range, such as "3000000000", fails to parse and so gives 0.
            if (String.IsNullOrWhiteSpace(i)) return null;
            int iReturn = 0;
            int.TryParse(i, out iReturn);
            return iReturn;
        }
        /// <summary>
        /// Converts a string  into an long
        /// </summary>
        /// <param name="lng"></param>
        public static long? ToLong(this string lng)
        {
            if (String.IsNullOrWhiteSpace(lng)) return null;
            long lngReturn = 0;
            long.TryParse(lng, out lngReturn);
            return lngReturn;
        }


        /// <summary>
        /// Converts a string  into a double
        /// </summary>
        /// <param name="dou"></param>
        public static double? ToDouble(this string dou)
        {
            if (String.IsNullOrWhiteSpace(dou)) return null;
            double douReturn = 0;
            double.TryParse(dou, out douReturn);
            return douReturn;
        }

        /// <summary>
        /// Returns a DateTime from a string that is compatible with datetime 
        /// </summary>
        /// <param name="dateTime"></param>
        public static DateTime? ToDate(this string dateTime)
        {
            if (String.IsNullOrWhiteSpace(dateTime)) return null;
            // TryParse always overwrites this start value. Text it cannot parse yields
            // DateTime.MinValue.
            DateTime sReturn = new DateTime(2000, 1, 1);
            DateTime.TryParse(dateTime, out sReturn);
            return sReturn;
        }
        /// <summary>
        /// Merges symeTra field definitions with the correct values
        /// </summary>
        /// <param name="dec">string to replace</param>
        /// <returns></returns>
        public static string ToMergedText(this string dec)
        {
            // A null template is returned as null.
            if (dec != null)
            {
                // Placeholders are case-sensitive, and month names and date and time formats
                // follow the current culture.
                dec = dec.Replace("{CurrentMonth}", DateTime.Today.ToString("MMMM"));
                dec = dec.Replace("{Today}", DateTime.Today.ToShortDateString());
                dec = dec.Replace("{CurrentDay}", DateTime.Today.Day.ToString());
                dec = dec.Replace("{CurrentYear}", DateTime.Today.Year.ToString());
                dec = dec.Replace("{NextYear}", DateTime.Today.AddYears(1).Year.ToString());
                // Only this placeholder uses the clock time; the others use today's date.
                dec = dec.Replace("{CurrentTime}", DateTime.Now.ToShortTimeString());
                dec = dec.Replace("{NextMonth}", DateTime.Today.AddMonths(1).ToString("MMMM"));
                dec = dec.Replace("{Tomorrow}", DateTime.Today.AddDays(1).ToShortDateString());
                dec = dec.Replace("{Yesterday}", DateTime.Today.AddDays(-1).ToShortDateString());
                // Weeks run Monday to Sunday. On a Wednesday the first day is two days back and
                // the last day is four days ahead.
                dec = dec.Replace("{FirstDayOfWeek}", ExtensionMethods.ToFirstDayOfWeek(DateTime.Today).ToShortDateString());
                dec = dec.Replace("{LastDayOfWeek}", ExtensionMethods.ToLastDayOfWeek(DateTime.Today).ToShortDateString());
                dec = dec.Replace("{FirstDayPreviousWeek}", ExtensionMethods.ToFirstDayOfWeek(DateTime.Today).AddDays(-7).ToShortDateString());
                dec = dec.Replace("{LastDayPreviousWeek}", ExtensionMethods.ToLastDayOfWeek(DateTime.Today).AddDays(-7).ToShortDateString());


            }


            return dec;
        }
        /// <summary>
        /// Goes back until a monday to be used with FirstDayOfWeek
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime ToFirstDayOfWeek(this DateTime date)
        {
            // A Monday returns unchanged and a Sunday steps back six days. The time of day is
            // kept.
            while (date.DayOfWeek != DayOfWeek.Monday)
                date = date.AddDays(-1);
            return date;
        }
        /// <summary>
        /// Goes forward until a Sunday to be used with LastDayOfWeek
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime ToLastDayOfWeek(this DateTime date)
        {
            // A Sunday returns unchanged, and there are at most six steps.
            while (date.DayOfWeek != DayOfWeek.Sunday)
                date = date.AddDays(1);
            return date;
        }

        /// <summary>
        /// Makes a script runnable as one batch through DataContext.ExecuteQuery/ExecuteCommand by
        /// dropping the GO separator lines. Braces are left alone: called without arguments, those
        /// methods send the text as it is, without reading {0} placeholders.
        /// </summary>
        public static string ToValidSQL(this string sql)
        {
            if (sql == null) return null;
            return Regex.Replace(sql, @"^[ \t]*GO[ \t]*;?[ \t]*\r?$", "", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Applies the filter only when the condition is true.
        /// </summary>
        public static IQueryable<T> WhereIf<T>(this IQueryable<T> source, bool condition, Expression<Func<T, bool>> predicate)
        {
            return condition ? source.Where(predicate) : source;
        }
    }
}
