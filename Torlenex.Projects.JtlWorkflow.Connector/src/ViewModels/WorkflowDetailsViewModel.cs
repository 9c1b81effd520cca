using System;
using System.ServiceModel.Web;
using System.Windows;
using System.Windows.Input;
using Catel.Data;
using Catel.MVVM;
using QuareZo.CrossEvent.Endpoint.Core;
using QuareZo.CrossEvent.Endpoint.Core.Enums;
using Torlenex.Mvvm;
using Torlenex.Core.ViewModels;
using Torlenex.JTLWawi.Services;

namespace Torlenex.Projects.JtlWorkflow.Connector.ViewModels
{
    
    /// <summary>
    /// WorkflowDetailsView view model.
    /// </summary>
    internal class WorkflowDetailsViewModel : ViewModelBase, IFixedDialogWindow, ICloseModeViewModel
    {
        /// <summary>
        /// Register the DotLiquidBody property so it is known in the class.
        /// </summary>
        public static readonly PropertyData DotLiquidBodyProperty = RegisterProperty<WorkflowDetailsViewModel, string>(x => x.DotLiquidBody);

        /// <summary>
        /// Register the DotLiquidUrl property so it is known in the class.
        /// </summary>
        public static readonly PropertyData DotLiquidUrlProperty = RegisterProperty<WorkflowDetailsViewModel, string>(x => x.DotLiquidUrl);

        /// <summary>
        /// Register the DotLiquidHeader property so it is known in the class.
        /// </summary>
        public static readonly PropertyData DotLiquidHeaderProperty = RegisterProperty<WorkflowDetailsViewModel, string>(x => x.DotLiquidHeader);

        private ICommand _copyBodyCommand;

        private ICommand _copyHeaderCommand;

        private ICommand _copyUrlCommand;

        public override string Title => "JTL Wawi Workflow (Beispiel)";

        public WorkflowDetailsViewModel(EventObjektType objektType, int @event, ILoginManager loginManager, IActionQueueService actionQueueService)
            : this(objektType, @event, null, null, null, loginManager, actionQueueService)
        {
        }

        public WorkflowDetailsViewModel(EventObjektType objektType, int @event, string headers, ILoginManager loginManager, IActionQueueService actionQueueService)
            : this(objektType, @event, null, headers, null, loginManager, actionQueueService)
        {
        }

        public WorkflowDetailsViewModel(EventObjektType objektType, int @event, string headers, string body, ILoginManager loginManager, IActionQueueService actionQueueService)
            : this(objektType, @event, null, headers, body, loginManager, actionQueueService)
        {
        }

        public WorkflowDetailsViewModel(EventObjektType objektType, int @event, Guid identifier, string headers, string body, ILoginManager loginManager, IActionQueueService actionQueueService)
            : this(objektType, @event, (Guid?) identifier, headers, body, loginManager, actionQueueService)
        {
        }

        /// <summary>
        /// All public constructors end here; only the four-argument form with a Guid passes an
        /// identifier, the others pass null.
        /// </summary>
        private WorkflowDetailsViewModel(EventObjektType objektType, int @event, Guid? identifier, string headers, string body, ILoginManager loginManager, IActionQueueService actionQueueService)
        {
            // The address is built from the logged-in tenant's database and always asks for JSON.
            this.DotLiquidUrl = actionQueueService.GenerateListenerUriText(loginManager.LogtinTenant.DB, null, objektType, @event, WebMessageFormat.Json, identifier);
            // Body and headers may stay null; the copy commands then remain disabled.
            this.DotLiquidBody = body;
            this.DotLiquidHeader = headers;
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public string DotLiquidBody
        {
            get { return GetValue<string>(DotLiquidBodyProperty); }
            set { SetValue(DotLiquidBodyProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public string DotLiquidUrl
        {
            get { return GetValue<string>(DotLiquidUrlProperty); }
            set { SetValue(DotLiquidUrlProperty, value); }
        }

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public string DotLiquidHeader
        {
            get { return GetValue<string>(DotLiquidHeaderProperty); }
            set { SetValue(DotLiquidHeaderProperty, value); }
        }

        /// <summary>
        /// Gets the CopyUrlCommand.
        /// </summary>
        public ICommand CopyUrlCommand
        {
            // Created on first access and reused, so bindings always see the same command.
            get { return _copyUrlCommand ?? (_copyUrlCommand = new Command(OnCopyUrlCommandExecute, OnCopyUrlCommandCanExecute)); }
        }

        /// <summary>
        /// Gets the CopyHeaderCommand.
        /// </summary>
        public ICommand CopyHeaderCommand
        {
            get { return _copyHeaderCommand ?? (_copyHeaderCommand = new Command(OnCopyHeaderCommandExecute, OnCopyHeaderCommandCanExecute)); }
        }

        /// <summary>
        /// Gets the CopyBodyCommand.
        /// </summary>
        public ICommand CopyBodyCommand
        {
            get { return _copyBodyCommand ?? (_copyBodyCommand = new Command(OnCopyBodyCommandExecute, OnCopyBodyCommandCanExecute)); }
        }

        /// <summary>
        /// Method to check whether the CopyHeaderCommand command can be executed.
        /// </summary>
        /// <returns><c>true</c> if the command can be executed; otherwise <c>false</c></returns>
        private bool OnCopyHeaderCommandCanExecute()
        {
            // Also guards Clipboard.SetText, which would fail on a null or empty text.
            return !String.IsNullOrEmpty(DotLiquidHeader);
        }

        /// <summary>
        /// Method to invoke when the CopyHeaderCommand command has bene executed.
        /// </summary>
        private void OnCopyHeaderCommandExecute()
        {
            Clipboard.SetText(DotLiquidHeader);
        }

        /// <summary>
        /// Method to check whether the CopyUrlCommand command can be executed.
        /// </summary>
        /// <returns><c>true</c> if the command can be executed; otherwise <c>false</c></returns>
        private bool OnCopyUrlCommandCanExecute()
        {
            return !String.IsNullOrEmpty(DotLiquidUrl);
        }

        /// <summary>
        /// Method to invoke when the CopyUrlCommand command has bene executed.
        /// </summary>
        private void OnCopyUrlCommandExecute()
        {
            Clipboard.SetText(DotLiquidUrl);
        }

        /// <summary>
        /// Method to check whether the CopyBodyCommand command can be executed.
        /// </summary>
        /// <returns><c>true</c> if the command can be executed; otherwise <c>false</c></returns>
        private bool OnCopyBodyCommandCanExecute()
        {
            return !String.IsNullOrEmpty(DotLiquidBody);
        }

        /// <summary>
        /// Method to invoke when the CopyBodyCommand command has bene executed.
        /// </summary>
        private void OnCopyBodyCommandExecute()
        {
            Clipboard.SetText(DotLiquidBody);
        }
    }
}
