// Small working replacement for the Telerik WPF controls, written from the callers (063 views' MenuItem alias).
namespace Telerik.Windows.Controls
{
    public class MenuItem : System.Windows.Controls.MenuItem
    {
    }
}
