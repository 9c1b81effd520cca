/*
 * Enumerates the kinds of HTML token, from tag starts and ends to names, atoms, text, comments and
 * EOF.
 */
namespace Torlenex.Core.MarkupConverter
{
    internal enum HtmlTokenType
    {
        OpeningTagStart,
        ClosingTagStart,
        TagEnd,
        EmptyTagEnd,
        EqualSign,
        Name,
        Atom,
        Text,
        Comment,
        EOF
    }
}
