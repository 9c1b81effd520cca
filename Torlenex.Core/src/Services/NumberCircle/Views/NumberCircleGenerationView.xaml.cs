using Catel.Windows.Controls;

namespace Torlenex.Core.Services.NumberCircle.Views
{
    /// <summary>
    /// Eine Komponente, welche die Ansicht bereitstellt, um Nummern-Kreise zu definieren.
    /// </summary>
    public partial class NumberCircleGenerationView : UserControl
    {
        /// <summary>
        /// The view; its logic lives in NumberCircleGenerationViewModel.
        /// </summary>
        public NumberCircleGenerationView()
        {
            InitializeComponent();
        }
    }
}
