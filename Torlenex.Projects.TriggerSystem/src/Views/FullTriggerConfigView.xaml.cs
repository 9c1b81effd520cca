namespace Torlenex.Projects.TriggerSystem.Views;

/// <summary>
/// Interaktionslogik für FullTriggerConfigView.xaml
/// </summary>
public partial class FullTriggerConfigView
{
    /// <summary>
    /// Code-behind only; all state and commands live in the view model bound by the view.
    /// </summary>
    public FullTriggerConfigView()
    {
        this.InitializeComponent();
    }
}
