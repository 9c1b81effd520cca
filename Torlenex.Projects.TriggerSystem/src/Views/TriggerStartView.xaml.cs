namespace Torlenex.Projects.TriggerSystem.Views;

/// <summary>
/// Interaktionslogik für TriggerStartView.xaml
/// </summary>
public partial class TriggerStartView
{
    /// <summary>
    /// Code-behind only; starting is handled by the bound view model.
    /// </summary>
    public TriggerStartView()
    {
        this.InitializeComponent();
    }
}
