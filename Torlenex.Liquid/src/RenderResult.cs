/*
 * Rendered text with an optional encoding; GetEncoding returns the stored encoding and falls back
 * to its argument only when none was stored.
 */
using System.Text;

namespace Torlenex.Liquid
{
    internal class RenderResult : IRenderResult
    {
        private readonly Encoding _encoding;

        public RenderResult(string text, Encoding encoding = null)
        {
            Text = text;
            _encoding = encoding;
        }
        public string Text { get; }

        public Encoding GetEncoding(Encoding encoding) => _encoding ?? encoding;
    }
}
