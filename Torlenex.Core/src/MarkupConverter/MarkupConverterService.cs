/*
 * Performs the four markup conversions on the calling thread. The HTML-to-RTF and RTF-to-HTML
 * converters are created on first use and reused by this instance afterwards. The XAML conversions
 * call static converter methods and keep no state.
 */
using Catel.Logging;
using Catel.Services;
using System.ComponentModel.Composition;

namespace Torlenex.Core.MarkupConverter
{
	internal class MarkupConverterService : ServiceBase, IMarkupConverterService
	{
		private HtmlToRtfConverter _htmlToRtfConverter;
		private RtfToHtmlConverter _rtfToHtmlConverter;

		public string ConvertHtmlToRtf(string htmlText)
		{
			if (this._htmlToRtfConverter == null)
			{
				this._htmlToRtfConverter = new HtmlToRtfConverter();
			}
			return this._htmlToRtfConverter.ConvertHtmlToRtf(htmlText);
		}

		public string ConvertHtmlToXaml(string htmlText)
		{
			return HtmlToXamlConverter.ConvertHtmlToXaml(htmlText, true);
		}

		public string ConvertRtfToHtml(string rtfText)
		{
			if (this._rtfToHtmlConverter == null)
			{
				this._rtfToHtmlConverter = new RtfToHtmlConverter();
			}
			return this._rtfToHtmlConverter.ConvertRtfToHtml(rtfText);
		}

		public string ConvertXamlToHtml(string xamlText)
		{
			return HtmlFromXamlConverter.ConvertXamlToHtml(xamlText, false);
		}
	}
}
