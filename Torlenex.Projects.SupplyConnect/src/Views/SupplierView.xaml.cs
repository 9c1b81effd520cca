using System.Windows;

namespace Torlenex.Projects.SupplyConnect.Views
{
    /// <summary>
    ///     Логика взаимодействия для SupplierView.xaml
    /// </summary>
    public partial class SupplierView
    {
        /// <summary>
        /// Needs the generated InitializeComponent from the XAML partial, so the x:Class name must
        /// stay in step with this namespace and class.
        /// </summary>
        public SupplierView()
        {
            InitializeComponent();
        }
    }
}
