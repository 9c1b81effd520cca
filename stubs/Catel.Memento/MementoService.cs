// Small working replacement for Catel.Memento (not served here), written from its callers in
// 056_TorlenexQuareZoMemento (MementoCorePlugin registers it for IMementoService): two stacks, latest change first.
using System.Collections.Generic;

namespace Catel.Memento
{
    /// <summary>Undo/redo history of recorded changes.</summary>
    public class MementoService : IMementoService
    {
        /// <summary>
        /// No method here records a change, unlike Catel's MementoService, which has Add. So the
        /// undo stack stays empty, CanUndo stays false, and Undo and Redo return false.
        /// </summary>
        private readonly object _sync = new object();
        private readonly Stack<IMementoSupport> _undo = new Stack<IMementoSupport>();
        private readonly Stack<IMementoSupport> _redo = new Stack<IMementoSupport>();

        public bool IsEnabled { get; set; } = true;

        public bool CanUndo
        {
            get { lock (_sync) { return _undo.Count > 0; } }
        }

        public bool CanRedo
        {
            get { lock (_sync) { return _redo.Count > 0; } }
        }

        public bool Undo()
        {
            IMementoSupport operation;
            lock (_sync)
            {
                if (!IsEnabled || _undo.Count == 0)
                {
                    return false;
                }

                operation = _undo.Pop();
            }

            operation.Undo();
            lock (_sync)
            {
                _redo.Push(operation);
            }

            return true;
        }

        public bool Redo()
        {
            IMementoSupport operation;
            lock (_sync)
            {
                if (!IsEnabled || _redo.Count == 0)
                {
                    return false;
                }

                operation = _redo.Pop();
            }

            operation.Redo();
            lock (_sync)
            {
                _undo.Push(operation);
            }

            return true;
        }
    }
}
