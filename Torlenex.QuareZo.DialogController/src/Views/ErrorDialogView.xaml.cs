namespace Torlenex.QuareZo.DialogController.Views {
    /// <summary>
    ///     Interaction logic for ErrorDialogView.xaml
    /// </summary>
    public partial class ErrorDialogView {
        /// <summary>
        /// Hosts the error dialog content; its commands live in ErrorDialogViewModel.
        /// </summary>
        public ErrorDialogView() {
            InitializeComponent();
        }
    }
}
