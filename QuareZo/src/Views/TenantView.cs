using Torlenex.Controls;
using System.Windows;
using Torlenex.Mvvm;
using Catel.Windows;

namespace Torlenex.QuareZo.Views
{
    using System.Windows.Controls;
    using global::Telerik.Windows.Controls;


    /// <summary>
    /// Interaction logic for TenantView.xaml
    /// </summary>
    public partial class TenantView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TenantView" /> class.
        /// </summary>
        public TenantView()
        {
            // Builds the window from TenantView.xaml, including the tenant combo box cbTenant.
            InitializeComponent();
        }
    }
}
