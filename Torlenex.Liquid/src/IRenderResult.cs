/*
 * Rendered text, plus the encoding to write it with, given a fallback.
 */
using System.Text;

namespace Torlenex.Liquid
{
    public interface IRenderResult
    {
        string Text { get; }

        Encoding GetEncoding(Encoding defaultEncoding);
    }
}
