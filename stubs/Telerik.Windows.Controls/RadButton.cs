// Small working replacement for the Telerik WPF controls (not served here), written from the callers in the
// QuareZo parts: a RadButton is a plain WPF button.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
        static RadButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadButton), new FrameworkPropertyMetadata(typeof(Button)));
        }
    }
}
