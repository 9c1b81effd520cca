using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Catel.Windows.Controls;
using Telerik.Windows.Controls;

namespace Torlenex.Core.Services.Views
{
    /// <summary>
    /// Eine Benutzeroberfläche, welche Eingaben eines Barcodes erstellt und bearbeitet
    /// </summary>
    /// <seealso cref="UserControl" />
    public partial class BarcodeScannerControl 
        : UserControl
    {
        /// <summary>
        /// Periodically pulls keyboard focus back to the code box so scanner input lands there.
        /// </summary>
        private readonly DispatcherTimer _dispatcherTimer;
        private bool _firstHit = true;

        public BarcodeScannerControl()
        {
            InitializeComponent();

            // Autom. Focus
            _dispatcherTimer = new DispatcherTimer();

            // Focus moves only on the second consecutive qualifying tick, so the user has about
            // 500 to 1000 ms in another control before focus is taken back.
            _dispatcherTimer.Interval = System.TimeSpan.FromMilliseconds(500);
            _dispatcherTimer.Tick += _dispatcherTimer_Tick;
        }

        private void _dispatcherTimer_Tick(object sender, System.EventArgs e)
        {
            // FindParent returns null when the control is not in a window, so IsActive is only
            // read when a window was found.
            if (!CodeTextBox.IsFocused && FindParent<Window>(this)?.IsActive == true &&
                IsEnabledCore && IsEnabled && Visibility == Visibility.Visible)
            {
                // Nur beim zweiten Mal focus setzen.
                if (_firstHit)
                {
                    _firstHit = false;
                    return;
                }

                // Geht der Focus nicht außerhalb vom Text-Feld verloren, so will man darauf wechseln (wenn denn möglich ist)
                Keyboard.Focus(this.CodeTextBox);
                // Re-arms the delay, so the next loss of focus again waits a full extra tick.
                _firstHit = true;
            }
        }

        /// <summary>
        /// Walks up the visual tree only; returns null when no ancestor of type T exists.
        /// </summary>
        private static T FindParent<T>(DependencyObject child)
            where T : DependencyObject
        {
            // Den eigentlichen Visual-Parent holen
            var parentObject = VisualTreeHelper.GetParent(child);

            // Nicht weiter laufen, falls je eins Null ist.
            if (parentObject == null)
            {
                return null;
            }

            // Ist es ein Parent oder nicht?
            var parent = parentObject as T;
            if (parent != null)
            {
                return parent;
            }
            {
                // Nächste rekursive Ebene
                return FindParent<T>(parentObject);
            }
        }
        
        /// <summary>
        /// Raised when this element is loaded.
        /// </summary>
        protected override void OnLoaded(System.EventArgs e)
        {
            // Starte Focus-Bewegung
            _dispatcherTimer.Start();

            // The timer is started in OnLoaded and stopped in OnUnloaded, so it only runs while
            // the control is in the visual tree.
            base.OnLoaded(e);
        }
        
        /// <summary>
        /// Raised when this element is unloaded.
        /// </summary>
        protected override void OnUnloaded(System.EventArgs e)
        {
            // Stoppe Focus-Bewegung
            _dispatcherTimer.Stop();

            base.OnUnloaded(e);
        }
    }
}
