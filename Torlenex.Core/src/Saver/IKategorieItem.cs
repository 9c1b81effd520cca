/*
 * Holds a category item's optional WawiID, its child and finished counts, and its finished state.
 */
namespace Torlenex.Core.Saver
{
    public interface IKategorieItem
    {
        bool IsInit { get; }

        int? WawiID { get; set; }

        int ChildCount { get; }
        int FinishedCount { get; }
        bool IsFinished { get; }

        void SetFinished();
    }
}
