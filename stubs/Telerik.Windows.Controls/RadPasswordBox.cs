// Small working replacement for the Telerik WPF controls (not served here), written from the callers in the
// QuareZo parts: a RadPasswordBox holds a password and tells when it changes.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadPasswordBox : Control
    {
        private string _password;

        public event RoutedEventHandler PasswordChanged;

        public string Password
        {
            get => _password;
            set
            {
                if (_password == value)
                {
                    return;
                }

                _password = value;
                PasswordChanged?.Invoke(this, new RoutedEventArgs());
            }
        }
    }
}
