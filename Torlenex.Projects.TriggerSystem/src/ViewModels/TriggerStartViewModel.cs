/*
 * Offers one command that starts a trigger immediately by saving the Trigger supplied by the base
 * class. Can-execute reads the state of the trigger stored under TriggerIdentity itself, not a
 * prefixed one. It enables the command only when that trigger has completed or does not exist.
 */
using System.Threading;
using System.Windows.Input;
using Catel;
using Catel.MVVM;
using Quartz.Impl;
using Quartz.Impl.Triggers;
using Torlenex.Core.TriggerManagement;
using Torlenex.Projects.TriggerSystem.ServiceImpl;

namespace Torlenex.Projects.TriggerSystem.ViewModels;

internal class TriggerStartViewModel : SimpleBaseTriggerViewModel
{
    /// <summary>
    /// Passes null for both module type and tenant identifier.
    /// </summary>
    public TriggerStartViewModel(ITriggerService triggerService, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction)
        : base(triggerService, triggerIdentity, jobIdentity, triggerDatAction, null, null)
    {
    }

    public TriggerStartViewModel(ITriggerService triggerService, ITriggerIdentity triggerIdentity, IJobIdentity jobIdentity, Action<ITriggerData> triggerDatAction, Type? moduleType, TenantIdentifier tenantIdentifier)
        : base(triggerService, triggerIdentity, jobIdentity, triggerDatAction, moduleType, tenantIdentifier.Identifier)
    {
    }

    public ICommand? StartProcessingNowCommand => _startProcessingNowCommand ?? (_startProcessingNowCommand = new TaskCommand(OnStartProcessingNowCommandExecute, OnStartProcessingCommandCanExecute));
    private ICommand? _startProcessingNowCommand;

    private bool OnStartProcessingCommandCanExecute()
    {
        // A missing trigger counts as None, which enables the command.
        var triggerState = TriggerService.GetTrigger(TriggerIdentity)?.GetState() ?? TriggerState.None;
        if (triggerState == TriggerState.Complete || triggerState == TriggerState.None)
        {
            return true;
        }
        return false;
    }

    private async Task OnStartProcessingNowCommandExecute(CancellationToken cancellationToken)
    {
        // The command's cancellation token is forwarded to SaveAsync.
        await Trigger.SaveAsync(cancellationToken).ConfigureAwait(false);
    }
}
