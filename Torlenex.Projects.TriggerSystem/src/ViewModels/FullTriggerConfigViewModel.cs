/*
 * Edits a trigger's schedule for a Catel view: daily time, cron, interval and enabled flags are
 * mirrored onto the TriggerModel through ViewModelToModel mappings, and a command fires a separate
 * one-off trigger immediately. ValidateFields checks only enabled configurations and gets its
 * messages from the language service, so validation depends on that service being present. The
 * manual start path derives one prefixed identity from TriggerIdentity. Can-execute inspects the
 * state of the trigger with that identity, and execute creates and saves a trigger under it. Two
 * constructors resolve the language and process services from the dependency resolver, and the
 * other two take them as arguments.
 */
using System.Globalization;
using System.Windows.Input;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Quartz.Impl;
using Quartz.Impl.Triggers;
using Torlenex.Core.TriggerManagement;
using Torlenex.Projects.TriggerSystem.Data;
using Torlenex.Projects.TriggerSystem.ServiceImpl;

namespace Torlenex.Projects.TriggerSystem.ViewModels;

internal class FullTriggerConfigViewModel : BaseTriggerConfigurableViewModel<TriggerModel>
{
    /// <summary>
    /// Prefix for the manual start trigger's identity, which keeps it apart from the configured
    /// trigger; can-execute and execute both derive the identity from it, so they look at the same
    /// trigger.
    /// </summary>
    private const string ManuelStartPrefix = "Manuel";
    private readonly ILanguageService _languageService;
    private readonly IProcessService _processService;

    /// <summary>
    /// A new Guid per instance gives each view model its own group name.
    /// </summary>
    public string Group { get; } = string.Format(CultureInfo.CurrentCulture, "TriggerGroup_{0}", Guid.NewGuid());

    #region ICommands
    private ICommand? _helpCronExpressionCommand;
    private ICommand? _helpIntervallExpressionCommand;

    #endregion      

    #region Commands

    #endregion

    /// <summary>
    /// Chains to the module-type overload with no module type and a default tenant, so the services
    /// come from the dependency resolver.
    /// </summary>
    public FullTriggerConfigViewModel(ITriggerService triggerService, TriggerModel config, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction, bool withManuelDirect) 
        : this(triggerService, config, triggerIdentity, jobIdentity, triggerDatAction, withManuelDirect, (Type?)null, default(TenantIdentifier))                                
    {
    }

    /// <summary>
    /// Chains to the last overload with default module type and tenant, passing the given services
    /// through.
    /// </summary>
    public FullTriggerConfigViewModel(ITriggerService triggerService, TriggerModel config, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction, bool withManuelDirect, ILanguageService languageService, IProcessService processService)
        : this(triggerService, config, triggerIdentity, jobIdentity, triggerDatAction, withManuelDirect, default, default, languageService,processService)
    {
    }

    public FullTriggerConfigViewModel(ITriggerService triggerService, TriggerModel config, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction, bool withManuelDirect, Type? moduleType, TenantIdentifier tenantIdentifier)
        : base(triggerService, config, triggerIdentity, jobIdentity, triggerDatAction, moduleType, tenantIdentifier.Identifier)
    {
        Argument.IsNotNull(nameof(triggerService), triggerService);

        AllowManuelDirectStart = withManuelDirect;

        // Resolve results are null-forgiven; if a service is not registered, ValidateFields sees
        // the null language service and skips all validation.
        _languageService = this.GetDependencyResolver().Resolve<ILanguageService>()!;
        _processService = this.GetDependencyResolver().Resolve<IProcessService>()!;
    }

    public FullTriggerConfigViewModel(ITriggerService triggerService, TriggerModel config, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction, bool withManuelDirect, Type? moduleType, TenantIdentifier tenantIdentifier, ILanguageService languageService, IProcessService processService)
        : base(triggerService, config, triggerIdentity, jobIdentity, triggerDatAction, moduleType, tenantIdentifier.Identifier)
    {
        Argument.IsNotNull(nameof(triggerService), triggerService);

        AllowManuelDirectStart = withManuelDirect;

        _languageService = languageService;
        _processService = processService;
    }


    #region ModelProperties

    [ViewModelToModel("Model", nameof(TriggerModel.DailyTime))]
    public TimeSpan DailyTime
    {
        get => GetValue<TimeSpan>(DailyTimeProperty);
        set => SetValue(DailyTimeProperty, value);
    }

    [ViewModelToModel("Model", nameof(TriggerModel.UseDailyTime))]
    public bool ByDailyTime
    {
        get => GetValue<bool>(ByDailyTimeProperty);
        set => SetValue(ByDailyTimeProperty, value);
    }

    [ViewModelToModel("Model", nameof(TriggerModel.UseCron))]
    public bool ByCron
    {
        get => GetValue<bool>(ByCronProperty);
        set => SetValue(ByCronProperty, value);
    }

    [ViewModelToModel("Model", nameof(TriggerModel.UseInterval))]
    public bool ByInterval
    {
        get => GetValue<bool>(ByIntervalProperty);
        set => SetValue(ByIntervalProperty, value);
    }

    [ViewModelToModel("Model", nameof(TriggerModel.Interval))]
    public TimeSpan? Interval
    {
        get => GetValue<TimeSpan?>(IntervalProperty);
        set => SetValue(IntervalProperty, value);
    }

    [ViewModelToModel("Model", nameof(TriggerModel.CronExpression))]
    public string? CronExpression
    {
        get => GetValue<string>(CronExpressionProperty);
        set => SetValue(CronExpressionProperty, value);
    }

    [ViewModelToModel("Model", nameof(TriggerModel.Enabled))]
    public bool Enabled
    {
        get => GetValue<bool>(EnabledProperty);
        set => SetValue(EnabledProperty, value);
    }
    #endregion

    #region Local State
    /// <summary>
    /// Set only by the constructors from withManuelDirect; the registered default is false.
    /// </summary>
    public bool AllowManuelDirectStart
    {
        get => GetValue<bool>(AllowManuelDirectStartProperty);
        private set => SetValue(AllowManuelDirectStartProperty, value);
    }
    #endregion

    #region Commands
    /// <summary>
    /// Created on first access and cached, so every binding gets the same command instance.
    /// </summary>
    public ICommand? StartProcessingNowCommand => _startProcessingNowCommand ?? (_startProcessingNowCommand = new TaskCommand(OnStartProcessingNowCommandExecute, OnStartProcessingNowCommandCanExecute));
    private ICommand? _startProcessingNowCommand;

    private bool OnStartProcessingNowCommandCanExecute()
    {        
        var jobIdentity = TriggerIdentity.GetPrefixedIdentity(ManuelStartPrefix);
        var trigger = TriggerService.GetTrigger(jobIdentity);
        // A missing manual trigger counts as None, so the command is enabled when no manual start
        // exists yet or the last one completed, and disabled while one is in any other state.
        var triggerState = trigger?.GetState() ?? TriggerState.None;
        if (triggerState == TriggerState.Complete || triggerState == TriggerState.None)
        {            
            return true;
        }
        return false;        
    }

    private async Task OnStartProcessingNowCommandExecute()
    {
        var jobIdentity = TriggerIdentity.GetPrefixedIdentity(ManuelStartPrefix);

        // With a module type, the trigger is created with that type and the tenant; otherwise it
        // is created without them. Both use GetExecuteTime for the start time.
        var trigger = ModuleType != null ?
            TriggerService.CreateTrigger(ModuleType, jobIdentity, JobIdentity, TriggerDatAction, GetExecuteTime(), TenantIdentifier) :
            TriggerService.CreateTrigger(jobIdentity, JobIdentity, TriggerDatAction, GetExecuteTime());

        // The created trigger is persisted with SaveAsync before the command finishes.
        await trigger.SaveAsync().ConfigureAwait(false);
    }
    #endregion


    /// <summary>
    /// Wird Cron verwendet.
    /// </summary>
    public static readonly PropertyData ByCronProperty = RegisterProperty<FullTriggerConfigViewModel, bool>(model => model.ByCron);

    /// <summary>
    /// Wird Interval verwendet.
    /// </summary>
    public static readonly PropertyData ByIntervalProperty = RegisterProperty<FullTriggerConfigViewModel, bool>(model => model.ByInterval, () => true);

    /// <summary>
    /// Starten im Interval.
    /// </summary>
    public static readonly PropertyData IntervalProperty = RegisterProperty<FullTriggerConfigViewModel, TimeSpan?>(model => model.Interval);

    /// <summary>
    /// Cron-Expression.
    /// </summary>
    public static readonly PropertyData CronExpressionProperty = RegisterProperty<FullTriggerConfigViewModel, string?>(model => model.CronExpression);

    /// <summary>
    /// Soll der Prozess gestartet sein.
    /// </summary>
    public static readonly PropertyData EnabledProperty = RegisterProperty<FullTriggerConfigViewModel, bool>(model => model.Enabled);


    /// <summary>
    /// Gets or sets the property value.
    /// </summary>
    /// <value>The property value.</value>
    public static readonly PropertyData DailyTimeProperty = RegisterProperty<FullTriggerConfigViewModel, TimeSpan>(model => model.DailyTime, () => DateTime.Now.TimeOfDay);


    /// <summary>
    /// Wird TimeOfDay verwendet.
    /// </summary>
    public static readonly PropertyData ByDailyTimeProperty = RegisterProperty<FullTriggerConfigViewModel, bool>(model => model.ByDailyTime);

    /// <summary> Erlaubt Start von manuelt Trigger </summary> 
    public static readonly PropertyData AllowManuelDirectStartProperty = RegisterProperty<FullTriggerConfigViewModel, bool>(x => x.AllowManuelDirectStart, false);

    /// <summary>
    /// The first property change after validation was suspended turns validation back on, so fields
    /// are validated once the user edits anything.
    /// </summary>
    protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
    {
        if (SuspendValidation)
        {
            SuspendValidation = false;
        }

        base.OnPropertyChanged(e);
    }

    protected override void ValidateFields(List<IFieldValidationResult> validationResults)
    {
        // Returning here also skips the base validation, so no field is checked without the
        // language service.
        if (_languageService is null)
        {
            return;
        }

        // Disabled triggers are not checked.
        if (Enabled)
        {
            // The interval check wins over cron. With ByInterval set and Interval 00:00:00, only
            // the interval error is added and the cron branch is skipped even when ByCron is set.
            // With a valid interval, the cron branch is still reached.
            if (ByInterval && (Interval is null || Interval <= TimeSpan.Zero))
            {
                validationResults.Add(FieldValidationResult.CreateError(IntervalProperty, _languageService.GetString("Trigger_NoIntervalError")));
            }
            else if (ByCron)
            {
                // An empty or null expression gets its own message, distinct from a malformed one.
                if (string.IsNullOrEmpty(CronExpression))
                {
                    validationResults.Add(FieldValidationResult.CreateError(CronExpressionProperty, _languageService.GetString("Trigger_NoCronExpressionError")));
                }
                else if (!ValidateCronExpression(CronExpression))
                {
                    validationResults.Add(FieldValidationResult.CreateError(CronExpressionProperty, _languageService.GetString("Trigger_CronExpressionValidationError")));
                }
            }
        }

        // Base rules run after the trigger-specific ones and add to the same list.
        base.ValidateFields(validationResults);
    }

    /// <summary>
    /// Wraps Quartz's IsValidExpression and also treats a FormatException as invalid, so the caller
    /// only sees a boolean.
    /// </summary>
    private static bool ValidateCronExpression(string? cronExpression)
    {
        try
        {
            var isValid = Quartz.CronExpression.IsValidExpression(cronExpression);
            return isValid;
        }
        catch (FormatException)
        {
            return false;
        }
    }
}
