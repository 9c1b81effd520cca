using System.Windows;
using Catel.Windows.Controls;

namespace Torlenex.Projects.WawiStarter.Views
{
    /// <summary>
    /// Interaktionslogik für WawiView.xaml.
    /// </summary>
    public partial class WawiView : UserControl
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="WawiView"/> Klasse.
        /// </summary>
        public WawiView()
        {
            // Loads the layout that hosts an embedded tool.
            InitializeComponent();
        }

        /// <summary>
        /// Behandelt das Loaded-Event of the UserControl-Steuerung.
        /// </summary>
        /// <param name="sender">Das senden.</param>
        /// <param name="e">Die <see cref="RoutedEventArgs"/> Instanz, die das Event enthält
        /// Daten.</param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
