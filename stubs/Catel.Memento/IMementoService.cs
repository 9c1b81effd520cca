// Small working replacement for Catel.Memento (not served here), written from its callers in
// 056_TorlenexQuareZoMemento (MementoPlugin reads IsEnabled, CanUndo, CanRedo and calls Undo and Redo).
namespace Catel.Memento
{
    /// <summary>Keeps the history of recorded changes for undo and redo.</summary>
    public interface IMementoService
    {
        /// <summary>While false, undo and redo do nothing.</summary>
        bool IsEnabled { get; set; }

        /// <summary>True when a recorded change can be undone.</summary>
        bool CanUndo { get; }

        /// <summary>True when an undone change can be redone.</summary>
        bool CanRedo { get; }

        /// <summary>Undoes the latest change; false when there was none.</summary>
        bool Undo();

        /// <summary>Redoes the latest undone change; false when there was none.</summary>
        bool Redo();
    }
}
