// Small working replacement for the Telerik WPF controls (not served here), written from the callers in the
// QuareZo parts: a RadComboBox is a plain WPF combo box.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadComboBox : ComboBox
    {
        static RadComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadComboBox), new FrameworkPropertyMetadata(typeof(ComboBox)));
        }
    }
}
