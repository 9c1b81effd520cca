// Small working replacement for Catel.Memento (not served here), written from its callers in
// 056_TorlenexQuareZoMemento (MementoPlugin reads IsEnabled, CanUndo, CanRedo and calls Undo and Redo).
namespace Catel.Memento
{
    /// <summary>Keeps the history of recorded changes for undo and redo.</summary>
    public interface IMementoService
    {
        /// <summary>While false, nothing is recorded and undo/redo do nothing.</summary>
        bool IsEnabled { get; set; }

        /// <summary>True when a recorded change can be undone.</summary>
        bool CanUndo { get; }

        /// <summary>True when an undone change can be redone.</summary>
        bool CanRedo { get; }

        /// <summary>Records a change that has just been done; it drops the redo history.</summary>
        void Add(IMementoSupport operation);

        /// <summary>Undoes the latest change; false when there was none.</summary>
        bool Undo();

        /// <summary>Redoes the latest undone change; false when there was none.</summary>
        bool Redo();
    }
}
