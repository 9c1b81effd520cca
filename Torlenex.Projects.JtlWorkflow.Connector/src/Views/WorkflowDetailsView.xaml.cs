/*
 * Code-behind for the workflow details view; its constructor does nothing beyond loading the
 * XAML-defined layout.
 */
using Catel.Windows;
using Catel.Windows.Controls;

namespace Torlenex.Projects.JtlWorkflow.Connector.Views
{
 
    /// <summary>
    /// Interaction logic for WorkflowDetailsView.xaml
    /// </summary>
    public partial class WorkflowDetailsView : UserControl
    {
        public WorkflowDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
