// Small working replacement for CefSharp.Wpf (not served here), written from its callers in
// 048_TorlenexQuareZoBrowserPlugin (BrowserWorkspaceView.xaml binds Address): a stand-in browser control.
// No page is rendered; the control holds the address it is bound to and shows it as its content.
using System.Windows;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    /// <summary>A browser control that keeps the address it should show.</summary>
    public class ChromiumWebBrowser : ContentControl
    {
        public static readonly DependencyProperty AddressProperty = DependencyProperty.Register(
            nameof(Address), typeof(string), typeof(ChromiumWebBrowser),
            new PropertyMetadata(null, OnAddressChanged));

        /// <summary>The address of the page the browser shows.</summary>
        public string Address
        {
            get { return (string)GetValue(AddressProperty); }
            set { SetValue(AddressProperty, value); }
        }

        private static void OnAddressChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ChromiumWebBrowser)d).Content = e.NewValue;
        }
    }
}
