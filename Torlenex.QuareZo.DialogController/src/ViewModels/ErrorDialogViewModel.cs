/*
 * Backs an error dialog with a text, a short header and a Tag supplied by whoever creates it. Its
 * Cancel, OK and No commands all do the same thing: each resolves the message mediator from the
 * service locator and sends this view model with the "closeDialogWindow" token, so a listener for
 * that token closes the window. Which button was pressed is not part of the message.
 */
namespace Torlenex.QuareZo.DialogController.ViewModels {
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Input;
    using Catel.Data;
    using Catel.IoC;
    using Catel.Messaging;
    using Catel.MVVM;

    // ReSharper disable once ClassNeverInstantiated.Global
    [SuppressMessage("ReSharper","AutoPropertyCanBeMadeGetOnly.Global")]
    public class ErrorDialogViewModel : ViewModelBase {
        public static readonly PropertyData TextProperty = RegisterProperty<ErrorDialogViewModel, string>(x => x.Text);
        public static readonly PropertyData ShortHeaderProperty = RegisterProperty<ErrorDialogViewModel, string>(x => x.ShortHeader);
        /// <summary>
        /// Tag is kept exactly as given, null included; this view model never reads it.
        /// </summary>
        public object Tag { get; set; }
        public string Text {
            get { return GetValue<string>(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string ShortHeader {
            get { return GetValue<string>(ShortHeaderProperty); }
            set { SetValue(ShortHeaderProperty, value); }
        }

        /// <summary>
        /// Each command is created on first access and cached in its backing field, so bindings get
        /// the same instance every time.
        /// </summary>
        public ICommand CancelCommand => _cancelCommand ??= new Command(ExecuteCancelCommand);

        public ICommand OkCommand => _okCommand ??= new Command(ExecuteOkCommand);

        public ICommand NoCommand => _noCommand ??= new Command(ExecuteNoCommand);


        public ErrorDialogViewModel(object tag) {
            Tag = tag;
        }

        private void ExecuteCancelCommand() {
            this.GetServiceLocator().ResolveType<IMessageMediator>().SendMessage<ViewModelBase>(this, "closeDialogWindow");
        }
        private void ExecuteOkCommand() {
            this.GetServiceLocator().ResolveType<IMessageMediator>().SendMessage<ViewModelBase>(this, "closeDialogWindow");
        }
        private void ExecuteNoCommand() {
            this.GetServiceLocator().ResolveType<IMessageMediator>().SendMessage<ViewModelBase>(this, "closeDialogWindow");
        }

        private System.Windows.Input.ICommand _cancelCommand;

        private System.Windows.Input.ICommand _noCommand;

        private System.Windows.Input.ICommand _okCommand;

    }
}
