// Small working replacement for Catel.Core, written from the callers: forwards an object's change notifications.
using System.ComponentModel;

namespace Catel.Data
{
    /// <summary>
    /// Subscribes to the <see cref="INotifyPropertyChanged.PropertyChanged"/> event of an object and
    /// raises its own <see cref="PropertyChanged"/> for each change until unsubscribed.
    /// </summary>
    public class ChangeNotificationWrapper
    {
        private INotifyPropertyChanged _source;

        public ChangeNotificationWrapper(object value)
        {
            _source = value as INotifyPropertyChanged;
            if (_source != null)
            {
                _source.PropertyChanged += OnSourcePropertyChanged;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// True when the object raises property change notifications.
        /// </summary>
        public static bool IsUsefulForObject(object obj) => obj is INotifyPropertyChanged;

        public void UnsubscribeFromAllEvents()
        {
            if (_source != null)
            {
                _source.PropertyChanged -= OnSourcePropertyChanged;
                _source = null;
            }
        }

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e) => PropertyChanged?.Invoke(sender, e);
    }
}
