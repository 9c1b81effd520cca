using System.Linq;
using System.Text;

namespace Torlenex
{
    /// <summary>
    /// String helpers shared by the product's assemblies.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// The text <paramref name="count"/> times in a row; empty for a count of zero or less.
        /// </summary>
        public static string Repeat(string text, int count)
        {
            if (count <= 0 || string.IsNullOrEmpty(text)) return string.Empty;
            return new StringBuilder(text.Length * count).Insert(0, text, count).ToString();
        }

        /// <summary>
        /// True when the text is not empty and holds only the digits 0 to 9.
        /// </summary>
        public static bool IsOnlyDigits(this string text) => !string.IsNullOrEmpty(text) && text.All(c => c >= '0' && c <= '9');

        /// <summary>
        /// The form search terms are compared in: trimmed and lower case.
        /// </summary>
        public static string PrepareAsSearchFilter(this string text) => text?.Trim().ToLower();
    }
}
