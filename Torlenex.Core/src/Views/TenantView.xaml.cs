/*
 * Code-behind for a Catel data window using the parameterless base constructor. It only loads its
 * markup.
 */
using Catel.Windows;
using System.Windows.Controls;

namespace Torlenex.Core.Views
{
    /// <summary>
    /// Interaction logic for TenantView.xaml
    /// </summary>
    public partial class TenantView : DataWindow
    {
        public TenantView()
        {
            InitializeComponent();
        }
    }
}
