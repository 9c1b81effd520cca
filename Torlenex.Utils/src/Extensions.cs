/*
 * Formats byte counts as text with two decimals and a binary unit from B up to PB.
 */
using System;

namespace Torlenex.Utils
{
    public static class Extensions
    {
        public static string FormatBytes(this long val)
        {
            return FormatBytes(Convert.ToDecimal(val));
        }

        public static string FormatBytes(this int val)
        {
            return FormatBytes(Convert.ToDecimal(val));
        }

        public static string FormatBytes(this decimal val)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB", "PB" };

            var i = 0;
            // Divides by 1024 until the value is below 1024 or the unit is PB, e.g. 1536 becomes
            // 1.5 and "1.50 KB"; negative values stay in B, and the decimal separator follows the
            // current culture.
            while (i + 1 < units.Length && val >= 1024)
            {
                val /= 1024;
                ++i;
            }

            return string.Format("{0:0.00} {1}", val, units[i]);
        }
    }
}
