/*
 * Turns an RTF string into HTML with RtfPipe, reading it through a StringReader; null or empty
 * input returns an empty string and never reaches the library.
 */
using System.IO;
using RtfPipe;

namespace Torlenex.Core.MarkupConverter
{
    /// <summary>
    /// Converts RTF to HTML through RtfPipe.
    /// </summary>
    internal class RtfToHtmlConverter
    {
        public string ConvertRtfToHtml(string rtfText)
        {
            if (string.IsNullOrEmpty(rtfText)) return string.Empty;
            using (var reader = new StringReader(rtfText))
            {
                return Rtf.ToHtml(new RtfSource(reader), null);
            }
        }
    }
}
