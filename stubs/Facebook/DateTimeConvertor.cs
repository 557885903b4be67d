// Stand-in for the Facebook SDK's date helper (not served): the Graph API's ISO 8601 times.
using System;
using System.Globalization;

namespace Facebook
{
    public static class DateTimeConvertor
    {
        /// <summary>
        /// "2012-05-01T10:00:00+0000" as a UTC time.
        /// </summary>
        public static DateTime FromIso8601FormattedDateTime(string iso8601DateTime)
        {
            return DateTime.Parse(iso8601DateTime, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }
    }
}
