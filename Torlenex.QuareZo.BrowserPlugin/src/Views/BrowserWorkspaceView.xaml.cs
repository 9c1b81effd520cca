namespace Torlenex.QuareZo.BrowserPlugin.Views
{
	using System.Windows;
	using System.Windows.Controls;

	using Catel.MVVM;
	using Catel.Windows.Controls;

	/// <summary>
	/// Interaction logic for BrowserWorkspaceView.xaml
	/// </summary>
	public partial class BrowserWorkspaceView : Catel.Windows.Controls.UserControl
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="BrowserWorkspaceView" /> class.
		/// </summary>
		public BrowserWorkspaceView()
			: this(null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BrowserWorkspaceView" /> class.
		/// </summary>
		public BrowserWorkspaceView(IViewModel model)
			: base(model)
		{
			// Loads the XAML, whose browser binds its Address to the view model's NewsUrl, so the
			// page loads once that property is set.
			InitializeComponent();
		}

		#endregion
	}
}
