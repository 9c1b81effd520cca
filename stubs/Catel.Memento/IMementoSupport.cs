// Small working replacement for Catel.Memento (not served here), written from its callers in
// 056_TorlenexQuareZoMemento: one recorded change that can be taken back and done again.
namespace Catel.Memento
{
    /// <summary>A recorded change the memento service can undo and redo.</summary>
    public interface IMementoSupport
    {
        /// <summary>Takes the change back.</summary>
        void Undo();

        /// <summary>Does the change again.</summary>
        void Redo();
    }
}
