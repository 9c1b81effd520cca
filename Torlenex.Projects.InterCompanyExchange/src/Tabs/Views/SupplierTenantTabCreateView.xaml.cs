/*
 * Code-behind for a Catel user control whose constructor only loads its XAML content through
 * InitializeComponent.
 */
using System.Windows;
using Catel.Windows.Controls;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.Views
{
    public partial class SupplierTenantTabCreateView : Catel.Windows.Controls.UserControl
    {
        public SupplierTenantTabCreateView()
            : base()
        {
            InitializeComponent();
        }
    }
}
