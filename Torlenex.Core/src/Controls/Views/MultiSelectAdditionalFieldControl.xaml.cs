/*
 * Catel user control whose code-behind only loads its XAML-declared content in the constructor.
 */
using Catel.Windows.Controls;

namespace Torlenex.Core.Controls.Views {
  /// <summary>
  /// Interaction logic for MultiSelectAdditionalFieldControl.xaml
  /// </summary>
  public partial class MultiSelectAdditionalFieldControl : UserControl {
    #region Constructors
    public MultiSelectAdditionalFieldControl() {
      InitializeComponent();
    }

    #endregion Constructors
  }
}
