/*
 * Holds one value next to a baseline copy, reports whether the two differ, and on each assignment
 * offers undo and redo actions to an optional callback. The baseline moves only through the
 * explicit IOriginalChanger<T>.Set, so assigning Value never resets HasChanges.
 */
using System;

namespace Torlenex.Core.UndoRedo
{
    /// <summary>
    /// 	A Trackable Value which has the information stored, if it changed or not
    /// </summary>
    public class TrackableValue<T> : IOriginalChanger<T>
    {
        public TrackableValue(string propertyName, T defaultValue)
            : this(propertyName, null, defaultValue)
        { }
        
        public TrackableValue(string propertyName, Action<Action, Action, Action> modifyCallback, T defaultValue)
        {
            _PropertyName = propertyName;
            _Value = defaultValue;
            OriginalValue = defaultValue;
            _modifyCallback = modifyCallback;
            _notifyAction = null;
        }
        
        private readonly Action<Action, Action, Action> _modifyCallback;
        private readonly Action<string> _notifyAction;
        private readonly string _PropertyName;

        private T _Value;

        public bool HasChanges
        {
            get {
                // For a non-nullable value type T this test is always true, so only Equals
                // decides; for example, baseline 5 and value 5 gives false.
                if (OriginalValue != null)
                    return !OriginalValue.Equals(_Value);

                return _Value != null;
            }
        }

        public T OriginalValue { get; private set; }

        public T Value
        {
            get { return _Value; }
            set {
                var oldValue = _Value;
                _Value = value;

                if (_modifyCallback != null)
                {
                    // The new value is already stored before the callback runs; the callback
                    // receives a redo action (reapply the new value), an undo action (restore the
                    // old value) and a notify action, in that order.
                    _modifyCallback(
                        () => { _Value = value; },
                        () => { _Value = oldValue; },
                        () => { if (_notifyAction != null) _notifyAction(_PropertyName); }
                        );
                }
            }
        }

        void IOriginalChanger<T>.Set(T value)
        {
            OriginalValue = value;
        }
    }
}
