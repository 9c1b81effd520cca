/*
 * Scans the string once and collects characters in a buffer. An opener ('<', '[', '{', or '$'
 * followed by '(') flushes the buffer and starts a token. A closer (')', '>', ']', '}') inside a
 * token emits the buffer, delimiters included, as a Token. Each Token's value is its text with
 * delimiter and '$' characters trimmed from both ends. This applies to literals too, so Literal
 * "cost$" gets the value "cost". For example, "x$(y)" yields Literal "x", then Token "$(y)" with
 * value "y". Because this is an iterator, a null input fails only once enumeration starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service;

/// <summary>
/// Class SimpleTokenizerService.
/// Implements the <see cref="TokenizerServiceBase" />
/// </summary>
/// <seealso cref="TokenizerServiceBase" />
public class SimpleTokenizerService : TokenizerServiceBase
{
    /// <summary>
    /// Converts the given string into a List of <see cref="Token" />.
    /// </summary>
    /// <param name="toTokenize">To tokenize.</param>
    /// <returns>IEnumerable&lt;Token&gt;.</returns>
    public override IEnumerable<Token> Tokenize(string toTokenize)
    {
        // Splits text into alternating content and tokens. For "a{b}c" the result is Literal "a",
        // Token "{b}" with value "b", then Literal "c". An empty string yields nothing.
        var sbToken = new StringBuilder();
        // This is true while the buffer began with an opener, and it decides the type of any
        // flushed text.
        var isToken = false;
        for (var i = 0; i < toTokenize.Length; i++)
        {
            var cChar = toTokenize[i];
            switch (cChar)
            {
                case '<':
                case '[':
                case '{':
                    // When an unclosed token is flushed by a new opener, it is still emitted as a
                    // Token. For "{a{b}" the result is Token "{a" with value "a", then Token "{b}"
                    // with value "b".
                    if (sbToken.Length > 0)
                    {
                        var token = sbToken.ToString();
                        yield return new Token(token,
                            token.Trim('{', '[', '<', '$', ')', '(', ']', '}'), isToken ? TokenizerType.Token
                            : TokenizerType.Literal);
                        sbToken.Clear();
                    }
                    isToken = true;
                    break;
                case '$':
                    // A lone '$', or a '$' at the end of the string, stays ordinary text. The
                    // length check keeps i + 1 inside the string.
                    if ((toTokenize.Length - 1) > i && toTokenize[i + 1] == '(')
                    {
                        if (sbToken.Length > 0)
                        {
                            var token = sbToken.ToString();
                            yield return new Token(token,
                                token.Trim('{', '[', '<', '$', ')', '(', ']', '}'),
                                isToken ? TokenizerType.Token : TokenizerType.Literal);
                            sbToken.Clear();
                        }
                        isToken = true;
                    }
                    break;
            }
            // Appending after the flush makes the opener the first character of the new buffer.
            sbToken.Append(cChar);
            switch (cChar)
            {
                // Closers need not match the opener, so "{a)" closes with ')'. Outside a token,
                // closers are plain text, so "a}b" yields one Literal "a}b".
                case ')':
                case '>':
                case ']':
                case '}':
                    if (isToken)
                    {
                        if (sbToken.Length > 0)
                        {
                            var token = sbToken.ToString();
                            yield return new Token(token,
                                token.Trim('{', '[', '<', '$', ')', '(', ']', '}'),
                                TokenizerType.Token);
                        }
                        sbToken.Clear();
                        isToken = false;
                    }
                    break;
            }
        }
        // Text after the last closer is emitted here. An unclosed token such as "{a" comes out as
        // Token "{a" with value "a".
        if (sbToken.Length > 0)
        {
            var token = sbToken.ToString();
            yield return new Token(token,
                token.Trim('{', '[', '<', '$', ')', '(', ']', '}'),
                isToken ? TokenizerType.Token : TokenizerType.Literal);
        }
    }
}
