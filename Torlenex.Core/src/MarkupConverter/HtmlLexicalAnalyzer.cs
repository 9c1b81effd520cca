/*
 * Tokenises HTML with a two-mode scanner, then builds a tree from the tokens. Outside a tag,
 * NextToken produces text, comments and tag starts. A tag start switches _insideTag on, after
 * which the scanner produces attribute names, equal signs, values and the tag's end marker, which
 * switches it off again. Parse pulls the lazy token stream and keeps a stack of open elements with
 * the unnamed root at the bottom, attaching each new element and text piece to the innermost open
 * one. "<a href=x>Hi</a>" yields OpeningTagStart a, Name href, EqualSign, Atom x, TagEnd, Text Hi,
 * ClosingTagStart a, TagEnd, EOF.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace Torlenex.Core.MarkupConverter
{
    /// <summary>
    /// Splits HTML text into the tokens of <see cref="HtmlTokenType"/> and builds a lenient element tree from
    /// them: void elements close themselves, a closing tag closes up to its open element, stray ones are ignored.
    /// </summary>
    internal class HtmlLexicalAnalyzer
    {
        private static readonly HashSet<string> VoidElements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "br", "hr", "img", "input", "meta", "link", "area", "base", "col", "param", "wbr"
        };

        /// <summary>
        /// Elements that may be left unclosed: Parse closes one when a sibling of the same kind
        /// starts.
        /// </summary>
        private static readonly HashSet<string> SelfEnding = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "li", "p", "tr", "td", "th", "dt", "dd", "option" };

        private static bool IsCell(string name) => name == "td" || name == "th";

        private readonly string _input;
        private int _position;
        /// <summary>
        /// True between a tag name and its closing "&gt;" or "/&gt;", selecting the attribute
        /// branch of NextToken.
        /// </summary>
        private bool _insideTag;

        public HtmlLexicalAnalyzer(string input)
        {
            _input = input ?? string.Empty;
        }

        /// <summary>
        /// Lazy; the sequence always ends with exactly one EOF token, whose value is null.
        /// </summary>
        public IEnumerable<KeyValuePair<HtmlTokenType, string>> Tokens()
        {
            while (true)
            {
                var token = NextToken();
                yield return token;
                if (token.Key == HtmlTokenType.EOF) yield break;
            }
        }

        private KeyValuePair<HtmlTokenType, string> NextToken()
        {
            if (_insideTag)
            {
                while (_position < _input.Length && char.IsWhiteSpace(_input[_position])) _position++;
                if (_position >= _input.Length) return Token(HtmlTokenType.EOF, null);
                var c = _input[_position];
                if (c == '>') { _position++; _insideTag = false; return Token(HtmlTokenType.TagEnd, ">"); }
                if (c == '/' && Peek(1) == '>') { _position += 2; _insideTag = false; return Token(HtmlTokenType.EmptyTagEnd, "/>"); }
                if (c == '=') { _position++; return Token(HtmlTokenType.EqualSign, "="); }
                if (c == '"' || c == '\'')
                {
                    // An unclosed quote runs to the end of the input; the value is entity-decoded
                    // but keeps its case.
                    var end = _input.IndexOf(c, _position + 1);
                    if (end < 0) end = _input.Length;
                    var value = _input.Substring(_position + 1, end - _position - 1);
                    _position = Math.Min(end + 1, _input.Length);
                    return Token(HtmlTokenType.Atom, WebUtility.HtmlDecode(value));
                }
                var start = _position;
                // A bare word ends at whitespace, '=', '>', a quote or "/>", so "a=b>" splits into
                // a, =, b and >.
                while (_position < _input.Length && !char.IsWhiteSpace(_input[_position]) && "=>\"'".IndexOf(_input[_position]) < 0
                       && !(_input[_position] == '/' && Peek(1) == '>'))
                    _position++;
                // Moves the scanner on by at least one character whenever the loop above consumed
                // nothing.
                if (_position == start) _position++;
                var word = _input.Substring(start, _position - start);
                // A word right after '=' is an unquoted value, any other one an attribute name.
                var previous = start - 1;
                while (previous >= 0 && char.IsWhiteSpace(_input[previous])) previous--;
                return previous >= 0 && _input[previous] == '=' ? Token(HtmlTokenType.Atom, WebUtility.HtmlDecode(word)) : Token(HtmlTokenType.Name, word.ToLowerInvariant());
            }

            if (_position >= _input.Length) return Token(HtmlTokenType.EOF, null);

            if (string.CompareOrdinal(_input, _position, "<!--", 0, 4) == 0)
            {
                // An unterminated comment swallows the rest of the input.
                var end = _input.IndexOf("-->", _position + 4, StringComparison.Ordinal);
                var text = end < 0 ? _input.Substring(_position + 4) : _input.Substring(_position + 4, end - _position - 4);
                _position = end < 0 ? _input.Length : end + 3;
                return Token(HtmlTokenType.Comment, text);
            }

            // A '<' not followed by a letter, '/', '!' or '?' is ordinary text, so "1 <2" gives
            // the texts "1 " and "<2".
            if (_input[_position] == '<' && (char.IsLetter(Peek(1)) || Peek(1) == '/' || Peek(1) == '!' || Peek(1) == '?'))
            {
                var closing = Peek(1) == '/';
                _position += closing ? 2 : 1;
                // The character before the position is '<' only for opening forms, so "<!DOCTYPE
                // html>" and "<?xml ...?>" become empty comments, while "</" never takes this
                // branch.
                if (_input[_position - 1] == '<' && (Peek(0) == '!' || Peek(0) == '?'))
                {
                    // Doctype and processing instructions carry no content.
                    var end = _input.IndexOf('>', _position);
                    _position = end < 0 ? _input.Length : end + 1;
                    return Token(HtmlTokenType.Comment, string.Empty);
                }
                var start = _position;
                while (_position < _input.Length && (char.IsLetterOrDigit(_input[_position]) || _input[_position] == ':' || _input[_position] == '-')) _position++;
                // Closing tags switch to tag mode too, so their ">" arrives as a TagEnd token.
                _insideTag = true;
                return Token(closing ? HtmlTokenType.ClosingTagStart : HtmlTokenType.OpeningTagStart, _input.Substring(start, _position - start).ToLowerInvariant());
            }

            var textStart = _position;
            // Steps over the first character unconditionally, so a '<' that did not start a tag
            // becomes text instead of stopping the scan on itself.
            _position++;
            while (_position < _input.Length && _input[_position] != '<') _position++;
            return Token(HtmlTokenType.Text, WebUtility.HtmlDecode(_input.Substring(textStart, _position - textStart)));
        }

        /// <summary>
        /// Returns '\0' past the end, which matches none of the characters the callers test for.
        /// </summary>
        private char Peek(int offset) => _position + offset < _input.Length ? _input[_position + offset] : '\0';

        private static KeyValuePair<HtmlTokenType, string> Token(HtmlTokenType type, string value) => new KeyValuePair<HtmlTokenType, string>(type, value);

        /// <summary>
        /// Parses the input into a tree under an unnamed root node.
        /// </summary>
        public HtmlNode Parse()
        {
            var root = new HtmlNode(null);
            var open = new Stack<HtmlNode>();
            open.Push(root);
            // tag is the element whose attributes are still being read; attribute is the name that
            // an upcoming value belongs to.
            HtmlNode tag = null;
            string attribute = null;
            foreach (var token in Tokens())
            {
                switch (token.Key)
                {
                    case HtmlTokenType.OpeningTagStart:
                        // An item, row, cell or paragraph ends where the next one of its kind starts.
                        if (SelfEnding.Contains(token.Value) && (open.Peek().Name == token.Value || (IsCell(token.Value) && IsCell(open.Peek().Name))))
                            open.Pop();
                        tag = new HtmlNode(token.Value);
                        open.Peek().Children.Add(tag);
                        attribute = null;
                        break;
                    case HtmlTokenType.Name:
                        attribute = token.Value;
                        // An attribute without a value keeps the empty string; a repeated name
                        // takes the later value.
                        if (tag != null) tag.Attributes[attribute] = string.Empty;
                        break;
                    case HtmlTokenType.Atom:
                        if (tag != null && attribute != null) tag.Attributes[attribute] = token.Value;
                        break;
                    case HtmlTokenType.TagEnd:
                        // Void elements are never pushed, so content after them goes to their
                        // parent; "/>" below likewise leaves an element childless.
                        if (tag != null && !VoidElements.Contains(tag.Name)) open.Push(tag);
                        tag = null;
                        break;
                    case HtmlTokenType.EmptyTagEnd:
                        tag = null;
                        break;
                    case HtmlTokenType.ClosingTagStart:
                        // A closing tag with no open match is ignored; otherwise everything opened
                        // inside the match closes with it. The root's null name never matches, so
                        // the root is never popped.
                        if (open.Any(n => n.Name == token.Value))
                        {
                            while (open.Peek().Name != token.Value) open.Pop();
                            open.Pop();
                        }
                        tag = null;
                        break;
                    case HtmlTokenType.Text:
                        open.Peek().Children.Add(new HtmlNode(null) { Text = token.Value });
                        break;
                }
            }
            return root;
        }
    }

    /// <summary>
    /// An element (Name set) or a text piece (Text set) of parsed HTML.
    /// </summary>
    internal class HtmlNode
    {
        public HtmlNode(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Null for text pieces and for the root built by Parse.
        /// </summary>
        public string Name { get; }
        public string Text { get; set; }
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public List<HtmlNode> Children { get; } = new List<HtmlNode>();
    }
}
