/*
 * Code-behind for a workflow item control; the constructor only loads the layout declared in XAML.
 */
using Catel.Windows.Controls;

namespace Torlenex.Projects.JtlWorkflow.Connector.Views
{
    /// <summary>
    /// Interaction logic for WorkflowItemControl.xaml
    /// </summary>
    public partial class WorkflowItemControl : UserControl
    {
        public WorkflowItemControl()
        {
            this.InitializeComponent();
        }
    }
}
