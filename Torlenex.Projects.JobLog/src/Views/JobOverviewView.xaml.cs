/*
 * Code-behind for the job overview view; it loads its XAML and filters double-clicks on the grid.
 */
using Catel.IoC;
using Catel.Services;
using Newtonsoft.Json.Converters;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Torlenex.Core.Properties;
using Torlenex.Core.Store;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Projects.JobLog.ServiceImpl;
using Torlenex.Projects.JobLog.ViewModels;
using Torlenex.SettingHelper;
using MenuItem = Telerik.Windows.Controls.MenuItem;

namespace Torlenex.Projects.JobLog.Views
{
    /// <summary>
    /// Interaction logic for JobOverviewView.xaml
    /// </summary>
    public partial class JobOverviewView
    {
        public JobOverviewView()
        {
            InitializeComponent();
        }

        private void RGV_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Marks a double-click handled when its source has no GridViewRow ancestor, so clicks
            // on headers or empty grid space stop here while row double-clicks travel on to later
            // handlers.
            e.Handled = ((FrameworkElement)e.OriginalSource).ParentOfType<GridViewRow>() == null;
        }
    }

}
