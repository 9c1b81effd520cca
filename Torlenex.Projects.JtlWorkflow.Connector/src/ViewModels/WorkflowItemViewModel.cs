namespace Torlenex.Projects.JtlWorkflow.Connector.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading.Tasks;
    using System.Windows.Input;

    using Catel;
    using Catel.IoC;
    using Catel.MVVM;
    using Catel.Services;

    using Torlenex.Core.Services;
    using Torlenex.Utils.Service.ErrorReporting;

    using QuareZo.CrossEvent.Endpoint.Core;
    using QuareZo.CrossEvent.Endpoint.Core.Enums;
    
    /// <summary>
    /// View model for one workflow, keyed by object type and event number. The identifier, headers
    /// and body are optional and are only passed on to the action queue service.
    /// </summary>
    class WorkflowItemViewModel : ViewModelBase
    {
        private readonly IActionQueueManangementService _actionQueueManangementService;
        private readonly string _body;
        private readonly int _event;
        private readonly string _headers;
        private readonly Guid? _identifier;
        private readonly ILanguageService _languageService;
        private readonly EventObjektType _objektType;

        /// <summary>
        /// The visualizer service
        /// </summary>
        private readonly IVisualizerService _visualizerService;

        /// <summary>
        /// Backing field for stored command <see cref="DetailsCommand"/>.
        /// </summary>
        private ICommand _detailsCommand;

        /// <summary>
        /// Backing field for stored command <see cref="InstallCommand"/>.
        /// </summary>
        private ICommand _installCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowItemViewModel"/> class.
        /// </summary>
        /// <param name="objektType">Type of the objekt.</param>
        /// <param name="event">The event.</param>
        /// <param name="languageService">The language service.</param>
        /// <param name="actionQueueManangementService">The action queue manangement service.</param>
        /// <param name="visualizerService">The visualizer service.</param>
        public WorkflowItemViewModel(
            EventObjektType objektType, 
            int @event,
            ILanguageService languageService,
            IActionQueueManangementService actionQueueManangementService,
            IVisualizerService visualizerService)
            : this(
                  objektType, 
                  @event, 
                  null,
                  null,
                  null,
                  languageService,
                  actionQueueManangementService,
                  visualizerService)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowItemViewModel" /> class.
        /// </summary>
        /// <param name="objektType">Type of the objekt.</param>
        /// <param name="event">The event.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="languageService">The language service.</param>
        /// <param name="actionQueueManangementService">The action queue manangement service.</param>
        /// <param name="visualizerService">The visualizer service.</param>
        public WorkflowItemViewModel(
            EventObjektType objektType,
            int @event,
            string headers,
            ILanguageService languageService,
            IActionQueueManangementService actionQueueManangementService,
            IVisualizerService visualizerService)
            : this(
                  objektType, 
                  @event, 
                  null,
                  headers,
                  null,
                  languageService,
                  actionQueueManangementService,
                  visualizerService)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowItemViewModel" /> class.
        /// </summary>
        /// <param name="objektType">Type of the objekt.</param>
        /// <param name="event">The event.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="body">The body.</param>
        /// <param name="languageService">The language service.</param>
        /// <param name="actionQueueManangementService">The action queue manangement service.</param>
        /// <param name="visualizerService">The visualizer service.</param>
        public WorkflowItemViewModel(
            EventObjektType objektType,
            int @event,
            string headers,
            string body,
            ILanguageService languageService,
            IActionQueueManangementService actionQueueManangementService,
            IVisualizerService visualizerService)
            : this(
                  objektType, 
                  @event, 
                  null,
                  headers,
                  body,
                  languageService,
                  actionQueueManangementService,
                  visualizerService)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowItemViewModel" /> class.
        /// </summary>
        /// <param name="objektType">Type of the objekt.</param>
        /// <param name="event">The event.</param>
        /// <param name="identifier">The identifier.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="body">The body.</param>
        /// <param name="languageService">The language service.</param>
        /// <param name="actionQueueService">The action queue service.</param>
        /// <param name="visualizerService">The visualizer service.</param>
        public WorkflowItemViewModel(
            EventObjektType objektType,
            int @event,
            Guid identifier,
            string headers,
            string body,
            ILanguageService languageService,
            IActionQueueManangementService actionQueueService,
            IVisualizerService visualizerService)
            : this(
                  objektType,
                  @event,
                  (Guid?)identifier,
                  headers,
                  body,
                  languageService,
                  actionQueueService,
                  visualizerService)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowItemViewModel" /> class.
        /// </summary>
        /// <param name="objektType">Type of the objekt.</param>
        /// <param name="event">The event.</param>
        /// <param name="identifier">The identifier.</param>
        /// <param name="headers">The headers.</param>
        /// <param name="body">The body.</param>
        /// <param name="languageService">The language service.</param>
        /// <param name="actionQueueManangementService">The action queue manangement service.</param>
        /// <param name="visualizerService">The visualizer service.</param>
        
        public WorkflowItemViewModel(
            EventObjektType objektType,
            int @event,
            Guid? identifier,
            string headers,
            string body,
            ILanguageService languageService,
            IActionQueueManangementService actionQueueManangementService,
            IVisualizerService visualizerService)
        {
            // Command handlers continue after ConfigureAwait(false), possibly off the UI thread,
            // so property change notifications must be dispatched. Invalidating commands on each
            // change re-evaluates their CanExecute.
            DispatchPropertyChangedEvent = true;
            InvalidateCommandsOnPropertyChanged = true;

            this._objektType = objektType;
            this._event = @event;
            this._identifier = identifier;
            this._headers = headers;
            this._body = body;

            this._languageService = languageService;
            this._actionQueueManangementService = actionQueueManangementService;
            this._visualizerService = visualizerService;
        }

        /// <summary>
        /// Gets the title of the view model.
        /// </summary>
        /// <value>The title.</value>
        public override string Title
        {
            // Not cached: the title is looked up again on every read, so a language change shows
            // on the next binding refresh.
            get
            {
                return GetTitle();
            }
        }

        /// <summary>
        /// Gets the DetailsCommand command.
        /// </summary>
        /// <value>The details command.</value>
        public ICommand DetailsCommand
        {
            // Created on first access and reused afterwards, so bindings always see the same
            // command instance.
            get { return this._detailsCommand ?? (this._detailsCommand = new TaskCommand(OnDetailsCommandExecute)); }
        }

        /// <summary>
        /// Gets the InstallCommand command.
        /// </summary>
        /// <value>The install command.</value>
        public ICommand InstallCommand
        {
            get { return this._installCommand ?? (this._installCommand = new TaskCommand(OnInstallCommandExecute)); }
        }

        /// <summary>
        /// Queried from the service on every read; nothing here raises a change notification for
        /// it.
        /// </summary>
        public bool CanChangeWorkflowInstallation
        {
            get
            {
                return this._actionQueueManangementService.CanInstallWorkflow();
            }
        }

        public string InstallCommandLabel
        {
            get
            {
                // Blocks until the asynchronous installed-check completes, on every read of the
                // label.
                var isInstalled = this._actionQueueManangementService
                    .IsWorkflowInstalledAsync(this._objektType, this._event, this._identifier)
                    .GetAwaiter()
                    .GetResult();

                return isInstalled == false ? 
                    this._languageService.GetString("WorkflowConnector_InstallButtonLabel") :
                    this._languageService.GetString("WorkflowConnector_RemoveButtonLabel");
            }
        }

        private string GetTitle()
        {
            // The key is built from the enum name and the event number, e.g. Order and 3 give
            // "WorkflowConnector_Order_3_Label". Invariant culture keeps the number free of
            // culture-specific formatting.
            var result = this._languageService.GetString(
                String.Format(
                    CultureInfo.InvariantCulture, 
                    "WorkflowConnector_{0}_{1}_Label",
                    this._objektType, 
                    this._event));
            
            // A missing key is treated the same whether the lookup returns null, empty or
            // whitespace.
            if (String.IsNullOrWhiteSpace(result))
            {
                // TryResolve returns null instead of throwing when no reporting service is
                // registered, and the report is then skipped.
                var errorReportingService = this.GetDependencyResolver().TryResolve<IErrorReportingService>();

                // The report carries the same key as the lookup, plus tags for the connector,
                // object type and event, so missing resources can be traced.
                errorReportingService?.ProcessErrorAsync(
                    new KeyNotFoundException(
                        String.Format(
                            CultureInfo.CurrentCulture, 
                            "Der Schlüssel für {0} wurde nicht gefunden",
                            String.Format(
                                CultureInfo.InvariantCulture,
                                "WorkflowConnector_{0}_{1}_Label",
                                this._objektType,
                                this._event))),
                    new[]
                    {
                        "Workflow Item Connector",
                        this._objektType.ToString(), 
                        this._event.ToString()
                    }).GetAwaiter().GetResult();

                // Fixed, non-localized fallback title, so the list still shows an entry when no
                // resource exists.
                return "Unbekannt";
            }
            
            return result;
        }

        private async Task OnDetailsCommandExecute()
        {
            // The service may return null for workflows without details, and then no dialog is
            // shown.
            var viewmodel = this._actionQueueManangementService.CreateDetailsViewModel(
                this._objektType,
                this._event,
                this._identifier,
                this._headers,
                this._body);
            
            if (viewmodel != null)
            {
                await this._visualizerService.ShowWindowDialogAsync(viewmodel).ConfigureAwait(false);
            }
        }

        private async Task OnInstallCommandExecute()
        {
            // The state is checked again at execution time rather than taken from the label, so
            // the command toggles whatever is actually installed.
            var isInstalled = await this._actionQueueManangementService
                .IsWorkflowInstalledAsync(this._objektType, this._event, this._identifier)
                .ConfigureAwait(false);

            if (isInstalled)
            {
                await this._actionQueueManangementService.RemoveWorkflowAsync(
                    this._objektType,
                    this._event,
                    this._identifier).ConfigureAwait(false);
            }
            else
            {
                await this._actionQueueManangementService.InstallWorkflowAsync(
                    this._objektType,
                    this._event,
                    this._identifier).ConfigureAwait(false);
            }
            
            // Only the label is refreshed here. Because notifications are dispatched, this is safe
            // even though it runs after ConfigureAwait(false).
            RaisePropertyChanged(nameof(InstallCommandLabel));
        }
    }
}
