using Catel.Windows.Controls;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Views
{
    /// <summary>
    /// Interaction logic for DocumentView.xaml
    /// </summary>
    public partial class DocumentView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML.
        /// </summary>
        public DocumentView()
        {
            InitializeComponent();
        }
    }
}
