/*
 * Declares a Catel service that converts markup strings: HTML to RTF and to XAML, and RTF and XAML
 * back to HTML.
 */
using Catel.Services;


namespace Torlenex.Core.MarkupConverter
{
    public interface IMarkupConverterService : IService
    {
        string ConvertHtmlToRtf(string htmlText);

        string ConvertHtmlToXaml(string htmlText);

        string ConvertRtfToHtml(string rtfText);

        string ConvertXamlToHtml(string xamlText);
    }
}
