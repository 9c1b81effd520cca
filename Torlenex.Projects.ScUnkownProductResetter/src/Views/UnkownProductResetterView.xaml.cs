using Catel.Windows.Controls;
using Torlenex.Projects.ScUnkownProductResetter.ViewModels;

namespace Torlenex.Projects.ScUnkownProductResetter.Views
{
    using System.Windows;

    using Catel.Windows.Controls;

    using Torlenex.Core;
    using Torlenex.Projects.ScUnkownProductResetter.ViewModels;

    /// <summary>
    /// Interaction logic for UnkownProductResetterView.xaml
    /// </summary>
    public partial class UnkownProductResetterView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnkownProductResetterView"/> class.
        /// </summary>
        public UnkownProductResetterView()
        {
            // Loads the XAML markup; the view has no further logic.
            this.InitializeComponent();
        }
    }
}
