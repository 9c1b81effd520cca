using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;

namespace Torlenex.Core.MarkupConverter
{
    /// <summary>
    /// Converts HTML to RTF: the HTML becomes a WPF FlowDocument, whose text range WPF saves as RTF.
    /// WPF needs an STA thread for this (see <see cref="MarkupConverterSTAService"/>).
    /// </summary>
    internal class HtmlToRtfConverter
    {
        public string ConvertHtmlToRtf(string htmlText)
        {
            if (string.IsNullOrEmpty(htmlText)) return string.Empty;
            var document = (FlowDocument)XamlReader.Parse(HtmlToXamlConverter.ConvertHtmlToXaml(htmlText, true));
            var range = new TextRange(document.ContentStart, document.ContentEnd);
            using (var stream = new MemoryStream())
            {
                range.Save(stream, DataFormats.Rtf);
                // RTF is 7-bit text: other characters are written as escapes.
                return Encoding.ASCII.GetString(stream.ToArray());
            }
        }
    }
}
