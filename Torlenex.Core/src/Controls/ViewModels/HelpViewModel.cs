/*
 * Exposes a tooltip, a help URL and a cancellable command that opens that URL through the help
 * service. The command's cancel command is registered with the command manager under a fixed name
 * when the view model is built and unregistered under the same name on close.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Catel.Data;
using Catel.Logging;
using Catel.MVVM;

namespace Torlenex.Core.Controls.ViewModels;

internal class HelpViewModel : ViewModelBase
{
    public static readonly PropertyData TooltipProperty = RegisterProperty<HelpViewModel, string>(x => x.Tooltip);

    public static readonly PropertyData HelpUrlProperty = RegisterProperty<HelpViewModel, string>(x => x.HelpUrl);

    private readonly ICommandManager _commandManager;

    private readonly ICatelTaskCommand<ITaskProgressReport> _helpCommand;

    private readonly Services.IOpenHelpService _openHelpService;

    public HelpViewModel(Services.IOpenHelpService openHelpService, ICommandManager commandManager)
    {
        _openHelpService = openHelpService;
        _commandManager = commandManager;
        _helpCommand = new TaskCommand(OnHelpCommandExecute, OnHelpCommandCanExecute);
        // Registering the cancel command lets other parts of the UI cancel an open that is still
        // running; CloseAsync must unregister it with the same name and instance.
        _commandManager.RegisterCommand("CancleHelpOpenCommand", _helpCommand.CancelCommand);
    }

    public string Tooltip
    {
        get => GetValue<string>(TooltipProperty);
        set => SetValue(TooltipProperty, value);
    }

    public ICatelCommand HelpCommand => _helpCommand;

    public string HelpUrl
    {
        get => GetValue<string>(HelpUrlProperty);
        set => SetValue(HelpUrlProperty, value);
    }

    /// <summary>
    /// cleanup command on removal of viewmodel
    /// </summary>
    /// <returns></returns>
    protected override Task CloseAsync()
    {
        _commandManager.UnregisterCommand("CancleHelpOpenCommand", _helpCommand.CancelCommand);
        return base.CloseAsync();
    }

    private bool OnHelpCommandCanExecute()
    {
        // Disables the help command until a non-blank URL is set.
        return !string.IsNullOrWhiteSpace(HelpUrl);
    }

    private async Task OnHelpCommandExecute(CancellationToken cancellationToken)
    {
        // HelpUrl can change between the can-execute check and execution, so it is checked again;
        // a non-blank string that is not an absolute URI makes the Uri constructor throw
        // UriFormatException.
        if (string.IsNullOrWhiteSpace(HelpUrl)) { return; }
        // ConfigureAwait(false) lets the rest of the method run off the UI thread after the await.
        await _openHelpService.OpenHelpAsync(new Uri(HelpUrl), cancellationToken).ConfigureAwait(false);
    }
}
