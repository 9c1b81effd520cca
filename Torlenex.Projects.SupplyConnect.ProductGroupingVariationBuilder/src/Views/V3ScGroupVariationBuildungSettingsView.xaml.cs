namespace Torlenex.Projects.SupplyConnect.ProductGroupingVariationBuilder.Views
{
    using Catel.Windows.Controls;

    /// <summary>
    /// Interaction logic for V3ScGroupVariationBuildungSettingsView.xaml
    /// </summary>
    public partial class V3ScGroupVariationBuildungSettingsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="V3ScGroupVariationBuildungSettingsView" /> class.
        /// </summary>
        public V3ScGroupVariationBuildungSettingsView()
        {
            // Loads the XAML layout. The markup defines no content of its own.
            InitializeComponent();
        }
    }
}
