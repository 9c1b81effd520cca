using Catel.Windows;
using System.Windows.Controls;

namespace Torlenex.Core.Views
{
    /// <summary>
    /// Interaktionslogik für LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow : DataWindow
    {

        public LoginWindow()
            : base(DataWindowMode.OkCancel, null, DataWindowDefaultButton.OK, true, InfoBarMessageControlGenerationMode.Inline)
        {
            InitializeComponent();
        }

    }

}
