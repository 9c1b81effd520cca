/*
 * Reports counts of new and updated articles from a save.
 */
namespace Torlenex.Core.Saver
{
    public interface ISaverStatistik
    {
        int NewArticles { get; }

        int UpdatetArticles { get; }
    }
}
