using Catel.Windows;
using System.Windows.Controls;

namespace Torlenex.Core.Views
{
    /// <summary>
    /// Interaktionslogik für LoginTenantWindow.xaml
    /// </summary>
    public partial class LoginTenantWindow : DataWindow
    {
        public LoginTenantWindow() : base(DataWindowMode.OkCancel, null, DataWindowDefaultButton.OK, true, InfoBarMessageControlGenerationMode.Inline)
        {
            InitializeComponent();
        }
    }
}
