using System;
using System.Globalization;

namespace Torlenex.Utils.Json
{
    internal static class Utilities
    {
        /// <summary>
        /// Formats a point in time as RFC 3339 ("2020-05-17T08:30:00.000+02:00"). UTC values end in
        /// "Z"; local and unspecified values carry the local offset.
        /// </summary>
        public static string ConvertToRFC3339(DateTime dateTime)
        {
            return dateTime.Kind == DateTimeKind.Utc
                ? dateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture)
                : dateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
        }
    }
}
