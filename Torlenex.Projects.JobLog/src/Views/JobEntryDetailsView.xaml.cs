/*
 * Code-behind for the job entry details view; it holds no logic beyond loading its XAML.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Catel.IoC;
using Torlenex.Core.Store;
using Torlenex.Mvvm;
using Torlenex.Projects.JobLog.Data;
using Torlenex.Projects.JobLog.Properties;
using Torlenex.Projects.JobLog.ServiceImpl;
using Torlenex.Projects.JobLog.ViewModels;
using MenuItem = Telerik.Windows.Controls.MenuItem;
using Torlenex.Core.Properties;

namespace Torlenex.Projects.JobLog.Views
{
    /// <summary>
    /// Interaction logic for JobEntryDetailsView.xaml
    /// </summary>
    public partial class JobEntryDetailsView
    {
        public JobEntryDetailsView()
        {
            // Loads the content defined in the markup; nothing else happens at construction.
            InitializeComponent();
        }
    }
}
