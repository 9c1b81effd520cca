using System.Linq;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal static class StringRepeatExtensions
    {
        /// <summary>
        /// The text written <paramref name="count"/> times in a row; empty for a count of 0 or less.
        /// </summary>
        public static string Repeat(this string text, int count)
        {
            return count <= 0 ? string.Empty : string.Concat(Enumerable.Repeat(text, count));
        }
    }
}
