/*
 * Implements both converter interfaces in one class and converts RTF to HTML with RtfPipe directly
 * on the calling thread, so no STA worker is needed. HTML-to-RTF throws NotSupportedException. The
 * XAML conversions use the static converters, and ProcessingScope returns a token whose actions do
 * nothing.
 */
using Catel;
using Catel.Services;
using RtfPipe;
using System;
using System.ComponentModel.Composition;
using System.IO;

namespace Torlenex.Core.MarkupConverter
{
	internal class RtfPipeMarkupConverterService : ServiceBase, IMarkupConverterService, IMarkupConverterSTAService
	{
		public string ConvertHtmlToRtf(string htmlText)
		{
			throw new NotSupportedException();
		}

		public string ConvertHtmlToXaml(string htmlText)
		{
			return HtmlToXamlConverter.ConvertHtmlToXaml(htmlText, true);
		}

		public string ConvertRtfToHtml(string rtfText)
		{
			var reader = new StringReader(rtfText);
			return Rtf.ToHtml(new RtfSource(reader), null);
		}

		public string ConvertXamlToHtml(string xamlText)
		{
			return HtmlFromXamlConverter.ConvertXamlToHtml(xamlText, false);
		}

		public IDisposable ProcessingScope() 
		{
			return new DisposableToken<object>(new object(), x =>
			{
				// Initialize
			}, x =>
			{
				// Dispose
			}, null);
		}
	}
}
