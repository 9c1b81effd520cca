/*
 * A settings view model that mirrors two Windows services, one tied to the current database
 * profile and a message hub, and offers commands to install, start and stop each. The constructor
 * resolves both controllers through the tagged resolver, subscribes to their StateChanged events
 * and copies their IsInstalled and IsRunning values into bindable properties. Each state handler
 * copies the latest controller state back into those properties. Because
 * InvalidateCommandsOnPropertyChanged is on, each such change makes the commands re-check whether
 * they can run. A null running value means the state is unknown, and it keeps the matching
 * start/stop command disabled.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Torlenex.Core.Services;
using Torlenex.Core.Services.WindowsService;
using Torlenex.Mvvm;
using Torlenex.SettingHelper;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Task = System.Threading.Tasks.Task;

namespace Torlenex.Projects.VicSvcCtrl.ViewModels;

internal class WawiSettingsViewModel : PluginSettingsViewModel {
    #region PrivateProperties

    /// <summary>Register the ServiceRunning property so it is known in the class.</summary>
    public static readonly PropertyData ServiceRunningProperty = RegisterProperty<WawiSettingsViewModel, bool?>(x => x.ServiceRunning);

    /// <summary>Register the ServiceInstalled property so it is known in the class.</summary>
    public static readonly PropertyData ServiceInstalledProperty = RegisterProperty<WawiSettingsViewModel, bool>(x => x.ServiceInstalled);

    /// <summary>Register the ServiceAutoRestart property so it is known in the class.</summary>
    public static readonly PropertyData ServiceAutoRestartProperty = RegisterProperty<WawiSettingsViewModel, bool>(x => x.ServiceAutoRestart);

    /// <summary>
    /// Set from the hub controller in the constructor and again on each hub state change.
    /// </summary>
    public static readonly PropertyData MessageHubInstalledProperty = RegisterProperty<WawiSettingsViewModel, bool>(x => x.MessageHubInstalled);
    /// <summary>
    /// Null when the hub's running state is unknown; StartStopMessageHubCommand cannot execute
    /// then.
    /// </summary>
    public static readonly PropertyData MessageHubRunningProperty = RegisterProperty<WawiSettingsViewModel, bool?>(x => x.MessageHubRunning);

    #endregion
    private readonly ILanguageService _languageService;
    private readonly IMessageService _messageService;
    // ReSharper disable once InconsistentNaming
    private readonly ISelfControlledWindowsServiceController? _selfControlledWindowsMessageHubServiceController;
    /// <summary>
    /// Resolved under a tag built from the database profile name, so the controller it gets depends
    /// on the current profile.
    /// </summary>
    private readonly ISelfControlledWindowsServiceController? _selfControlledWindowsServiceController;

    /// <summary>
    /// Each command field stays null until its property is first read, then holds that single
    /// TaskCommand instance.
    /// </summary>
    private ICommand? _installMessageHubServiceCommand;

    private ICommand? _installServiceCommand;
    private ICommand? _serviceAutoRestartCommand;

    private ICommand? _startStopCommand;
    private ICommand? _startStopMessageHubCommand;

    public WawiSettingsViewModel(
      ILanguageService languageService,
      IMessageService messageService,
      IDatabaseSettingsService databaseSettingsService) : base(
        languageService.GetString(nameof(Torlenex.Projects.VicSvcCtrl.Properties.Resources.QuareZoServicePlugin_SettingsViewModelTitle)) ??
        Torlenex.Projects.VicSvcCtrl.Properties.Resources.QuareZoServicePlugin_SettingsViewModelTitle) {
        _languageService = languageService ??
                           throw new ArgumentNullException(nameof(languageService));
        _messageService = messageService ??
                          throw new ArgumentNullException(nameof(messageService));

        // Setting ServiceInstalled, ServiceRunning or the hub properties therefore re-evaluates
        // the CanExecute predicates below.
        InvalidateCommandsOnPropertyChanged = true;

        // The tag comes from QuareZoServicePlugin.ServiceTag combined with the profile name.
        _selfControlledWindowsServiceController = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(QuareZoServicePlugin.ServiceTag.CreateInstanceTag(databaseSettingsService.ProfileName));

        // The handler is attached before the initial values are read, and those values seed the
        // properties for the first binding.
        _selfControlledWindowsServiceController!.StateChanged += _selfControlledWindowsServiceController_StateChanged;
        ServiceRunning = _selfControlledWindowsServiceController.IsRunning;
        ServiceInstalled = _selfControlledWindowsServiceController.IsInstalled;


        // The hub controller uses a fixed tag, unlike the service controller, which does not
        // depend on the profile.
        _selfControlledWindowsMessageHubServiceController = this.GetDependencyResolver().Resolve<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(QuareZoServicePlugin.MessageHubServiceTag);

        _selfControlledWindowsMessageHubServiceController!.StateChanged += SelfControlledWindowsMessageHubServiceControllerOnStateChanged;
        MessageHubRunning = _selfControlledWindowsMessageHubServiceController.IsRunning;
        MessageHubInstalled = _selfControlledWindowsMessageHubServiceController.IsInstalled;
    }

    /// <summary>Gets or sets the property value.</summary>
    public bool ServiceAutoRestart {
        get {
            return GetValue<bool>(ServiceAutoRestartProperty);
        }

        set {
            SetValue(ServiceAutoRestartProperty, value);
        }
    }

    /// <summary>
    /// No CanExecute predicate is given, so this command is always enabled.
    /// </summary>
    public ICommand ServiceAutoRestartCommand => _serviceAutoRestartCommand ??= new TaskCommand(OnServiceAutoRestartCommandExecute);

    public ICommand InstallServiceCommand => _installServiceCommand ??=
                                                 // ReSharper disable once SuspiciousTypeConversion.Global
                                                 new TaskCommand(OnInstallServiceCommandExecute, OnInstallServiceCommandCanExecute);

    public ICommand StartStopCommand =>
        _startStopCommand ??= new TaskCommand(OnStartStopCommandExecute, OnStartStopCommandCanExecute);

    /// <summary>Gets or sets the property value.</summary>
    public bool MessageHubInstalled {
        get {
            return GetValue<bool>(MessageHubInstalledProperty);
        }

        set {
            SetValue(MessageHubInstalledProperty, value);
        }
    }

    /// <summary>Gets or sets the property value.</summary>
    public bool? MessageHubRunning {
        get {
            return GetValue<bool?>(MessageHubRunningProperty);
        }

        set {
            SetValue(MessageHubRunningProperty, value);
        }
    }

    public ICommand InstallMessageHubServiceCommand => _installMessageHubServiceCommand ??= new TaskCommand(OnInstallMessageHubServiceCommandExecute, OnInstallMessageHubServiceCommandCanExecute);

    public ICommand StartStopMessageHubCommand => _startStopMessageHubCommand ??= new TaskCommand(OnStartStopMessageHubCommandExecute, OnStartStopMessageHubCommandCanExecute);

    /// <summary>Gets or sets the property value.</summary>
    public bool? ServiceRunning {
        get {
            return GetValue<bool?>(ServiceRunningProperty);
        }

        set {
            SetValue(ServiceRunningProperty, value);
        }
    }

    /// <summary>Gets or sets the property value.</summary>
    public bool ServiceInstalled {
        get {
            return GetValue<bool>(ServiceInstalledProperty);
        }

        set {
            SetValue(ServiceInstalledProperty, value);
        }
    }

    /// <summary>
    /// Refreshes the menu and command state only when the hub is installed and its running state is
    /// known. After that check it copies both values into the properties in all cases.
    /// </summary>
    private void SelfControlledWindowsMessageHubServiceControllerOnStateChanged(object? sender, EventArgs e) {
        if (_selfControlledWindowsMessageHubServiceController!.IsInstalled) {
            if (_selfControlledWindowsMessageHubServiceController.IsRunning.HasValue) {
                this.GetDependencyResolver().Resolve<IMenuController>().Refresh();
                this.GetDependencyResolver().Resolve<ICommandManager>().InvalidateCommands();
            }
        }

        // These assignments run even when the refresh above was skipped, so the properties also
        // follow uninstall or unknown states.
        MessageHubInstalled = _selfControlledWindowsMessageHubServiceController.IsInstalled;
        MessageHubRunning = _selfControlledWindowsMessageHubServiceController.IsRunning;
    }

    private bool OnInstallMessageHubServiceCommandCanExecute() => !MessageHubInstalled && (_selfControlledWindowsServiceController!.ProcessFileExists);

    private async Task OnInstallMessageHubServiceCommandExecute(CancellationToken cancellationToken) {
        await _selfControlledWindowsMessageHubServiceController!.Install().ConfigureAwait(false);
    }

    /// <summary>
    /// For example, with MessageHubInstalled true but MessageHubRunning null, this returns false
    /// and the button stays disabled.
    /// </summary>
    private bool OnStartStopMessageHubCommandCanExecute() => MessageHubInstalled && MessageHubRunning.HasValue && _selfControlledWindowsMessageHubServiceController!.ProcessFileExists;

    private async Task OnStartStopMessageHubCommandExecute(CancellationToken cancellationToken) {
        // Both the bound property and the live controller value are checked. If either is unknown,
        // the command does nothing.
        if (!MessageHubRunning.HasValue || !_selfControlledWindowsMessageHubServiceController!.IsRunning.HasValue) return;

        // The direction is chosen from the controller's current IsRunning, not from the cached
        // property. Running stops the hub; stopped starts it.
        if (_selfControlledWindowsMessageHubServiceController.IsRunning.Value) {
            await _selfControlledWindowsMessageHubServiceController.Stop().ConfigureAwait(false);
        }
        else {
            await _selfControlledWindowsMessageHubServiceController.Start().ConfigureAwait(false);
        }
    }

    private async Task OnServiceAutoRestartCommandExecute() {
        await Task.Yield();

        var unused = ServiceAutoRestart;
    }

    /// <summary>
    /// Follows the same pattern as the hub handler, but for the profile-specific service.
    /// </summary>
    private void _selfControlledWindowsServiceController_StateChanged(object? sender, EventArgs e) {
        if (_selfControlledWindowsServiceController!.IsInstalled) {
            if (_selfControlledWindowsServiceController.IsRunning.HasValue) {
                this.GetDependencyResolver().Resolve<IMenuController>().Refresh();
                this.GetDependencyResolver().Resolve<ICommandManager>().InvalidateCommands();
            }
        }

        ServiceInstalled = _selfControlledWindowsServiceController.IsInstalled;
        ServiceRunning = _selfControlledWindowsServiceController.IsRunning;
    }

    protected override async Task InitializeAsync() {
        // ConfigureAwait(true) resumes on the captured context, so the following step starts from
        // there.
        await base.InitializeAsync().ConfigureAwait(true);

        // Runs the handler on a thread-pool thread to re-read the service state after base
        // initialisation. The awaited task finishes once ServiceInstalled and ServiceRunning are
        // updated.
        await Task.Run(() => { _selfControlledWindowsServiceController_StateChanged(this, EventArgs.Empty); });
    }

    /// <summary>
    /// Enabled only while the service is not installed and the controller reports that its process
    /// file exists.
    /// </summary>
    private bool OnInstallServiceCommandCanExecute() => !ServiceInstalled && (_selfControlledWindowsServiceController!.ProcessFileExists);

    /// <summary>
    /// Returns the controller's install task directly. The resulting StateChanged event then
    /// updates the properties.
    /// </summary>
    private Task OnInstallServiceCommandExecute() => _selfControlledWindowsServiceController!.Install();

    /// <summary>
    /// Needs an installed service, a known running state and an existing process file.
    /// </summary>
    private bool OnStartStopCommandCanExecute() => ServiceInstalled && ServiceRunning.HasValue && _selfControlledWindowsServiceController!.ProcessFileExists;

    private Task OnStartStopCommandExecute() {
        // A completed task is returned when either running state is unknown, so nothing is started
        // or stopped.
        if (!ServiceRunning.HasValue || !_selfControlledWindowsServiceController!.IsRunning.HasValue) return Task.FromResult<object?>(null);

        // The live IsRunning value picks the action: running leads to Stop, otherwise Start.
        if (_selfControlledWindowsServiceController.IsRunning.Value) return _selfControlledWindowsServiceController.Stop();
        return _selfControlledWindowsServiceController.Start();
    }

    protected override Task CloseAsync() {
        // The service handler is detached before the base close runs.
        _selfControlledWindowsServiceController!.StateChanged -= _selfControlledWindowsServiceController_StateChanged;

        return base.CloseAsync();
    }

    /// <summary>
    /// Delegates to the base save and resumes on the captured context.
    /// </summary>
    protected override async Task<bool> SaveAsync() {
        return await base.SaveAsync().ConfigureAwait(true);
    }
}
