/*
 * Names the two ways to identify an article: by id or by number.
 */
namespace Torlenex.JTLWawi.Exceptions
{
    public enum ArticleIdentifier
    {
        ArticleId,
        ArticleNumber
    }
}
