/*
 * String helpers for the mail code: pulling img src values out of HTML, testing whether text has
 * content, removing tags and removing whitespace. HasContent with noWhiteSpaces chains StripHtml
 * and ExceptBlanks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Torlenex.Utils.Service.Messages
{
    internal static class HelperExtensions
    {
        public static IEnumerable<string> ExtractImgFromHtml(this string text)
        {
            if (text == null)
            {
                yield break;
            }

            // Group 1 captures the src value, quoted or not, and the value must be followed by a
            // space or a quote. For `<img alt="x" src="a.png" />` the result is `a.png`. Matching
            // ignores case and can span line breaks inside a tag.
            MatchCollection mcReturn =
                Regex.Matches(text,
                              "<img[^>]*?src\\s*=\\s*[\"']?([^'\" >]+?)[ '\"][^>]*?>",
                              RegexOptions.Singleline | RegexOptions.IgnoreCase);

            foreach (Match mMatch in mcReturn)
            {
                yield return mMatch.Groups[1].Value;
            }
        }

        /// <summary>
        /// gets the value indicating if the text has actual content
        /// </summary>
        /// <remarks>
        /// method will also return <c>true</c> for strings not only consisting of WhiteSpaces
        /// </remarks>
        /// <param name="text"></param>
        /// <param name="noWhiteSpaces">if set to <c>true</c> [no white spaces].</param>
        /// <returns></returns>
        public static bool HasContent(this string text, bool noWhiteSpaces = false)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            // With the flag set, tags and all whitespace are removed first. For example, "<p>
            // </p>" becomes "" and the result is false; without the flag the result is true.
            if (noWhiteSpaces)
            {
                text = text.StripHtml();
                text = text.ExceptBlanks();
            }

            return !string.IsNullOrWhiteSpace(text);
        }

        public static string StripHtml(this string text, bool replaceWithWhitespaces = false)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return text;
            }

            // The lazy pattern removes each tag up to its first `>` and does not match across line
            // breaks. For example, "<b>x</b>" gives "x", or " x " with replaceWithWhitespaces.
            return Regex.Replace(text, @"<.*?>", replaceWithWhitespaces ? " " : string.Empty);
        }

        public static string ExceptBlanks(this string str)
        {
            if (str == null)
            {
                return null;
            }

            // Drops every char.IsWhiteSpace character, including tabs and newlines; null stays
            // null.
            StringBuilder builder = new StringBuilder(str.Length);

            foreach (char chr in str)
            {
                if (char.IsWhiteSpace(chr))
                {
                    continue;
                }

                builder.Append(chr);
            }

            return builder.ToString();
        }
    }
}
