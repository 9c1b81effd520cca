/*
 * Hosts an external process window inside a workspace. The constructor picks a start description
 * for the requested WawiProcess kind, based on the installation matching the database version,
 * wraps it in a WfAppContainer, and sets that container as the child of a WindowsFormsHost exposed
 * as a bindable property. The title follows the process kind and is rebuilt whenever the container
 * reports a new process name. When the hosted process exits, the workspace closes itself through
 * CloseCommand, and closing in turn closes the container.
 */
using Catel;
using Catel.Data;
using Catel.Services;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms.Integration;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;
using Torlenex.Projects.WawiStarter.Controls;
using Torlenex.Projects.WawiStarter.Properties;
using Torlenex.WawiConnection.Services.Operations.Response;
using Torlenex.WawiConnection.Services;

namespace Torlenex.Projects.WawiStarter.ViewModels;

internal sealed class WawiViewModel : WorkspaceViewModel, IWorkspaceMultipleOpen
{
    /// <summary>
    /// Registered Catel property so that bindings to the host receive change notifications.
    /// </summary>
    public static readonly PropertyData WindowsFormsHostProperty = RegisterProperty<WawiViewModel, WindowsFormsHost>(x => x.WindowsFormsHost);

    private readonly WfAppContainer _container;

    private readonly IDispatcherService _dispatcherService;

    private readonly WawiProcess _processType;

    private bool _closeRequested;

    public WawiViewModel(WawiProcess processType, IDispatcherService dispatcherService, IJtlWawiDatabaseService databaseService, IInstallationService installationService)
        : this(processType, null, dispatcherService, databaseService, installationService)
    {
    }
    public WawiViewModel(WawiProcess processType, string? wareHouseName, IDispatcherService dispatcherService, IJtlWawiDatabaseService databaseService, IInstallationService installationService)
    {
        Argument.IsNotNull(() => dispatcherService);
        Argument.IsNotNull(() => databaseService);

        // The or pattern binds before &&, so this reads as (Packtisch or WMS) and a blank name.
        // For example, Ameise with a null name passes, while WMS with "  " throws.
        if (processType is WawiProcess.JtlPacktisch or WawiProcess.JtlWms && string.IsNullOrWhiteSpace(wareHouseName))
        {
            throw new ArgumentNullException(nameof(wareHouseName), "Beim Packtisch und WMS muss der Lagername mit angegeben werden");
        }

        // Lets property changes raised from container event threads be dispatched to the UI
        // thread.
        DispatchPropertyChangedEvent = true;
        WindowsFormsHost = new WindowsFormsHost();
        _processType = processType;
        _dispatcherService = dispatcherService;

        switch (_processType)
        {
            case WawiProcess.JtlWms:
                {
                    // Initial titles use an empty name; OnContainerProcessNameChanged fills in the
                    // real process name later.
                    Title = string.Format(Resources.jtlWmsNameFormat, string.Empty);
                    break;
                }
            case WawiProcess.JtlPacktisch:
                {
                    Title = string.Format(Resources.jtlPacktableNameFormat, string.Empty);
                    break;
                }
            case WawiProcess.Ameise:
                {
                    Title = string.Format(Resources.jtlAmeiseNameFormat, string.Empty);
                    break;
                }
            default:
                {
                    Title = string.Format(Resources.jtlWawiNameFormat, string.Empty);
                    break;
                }
        }

        // Chooses the installation whose LibVersion equals the logged-in tenant's database
        // version. If none matches, FirstOrDefault passes null on to
        // GetPossibleStartServiceLogtinTenant.
        var installations = installationService.GetInstallations();
        var dbVersion = databaseService.GetElementByLogtinTenant<IMainService>().Version;
        var thisInstallation = installations.FirstOrDefault(x => x.LibVersion == dbVersion);
        var possibleStartService = databaseService.GetPossibleStartServiceLogtinTenant(thisInstallation);

        // The null-forgiving operator on wareHouseName relies on the constructor's earlier check,
        // which requires a non-blank name for WMS and Packtisch.
        ProcessStartInfo startInfo = processType switch
        {
            WawiProcess.JtlWms => possibleStartService.CreateWmsProcessStart(wareHouseName!),
            WawiProcess.JtlPacktisch => possibleStartService.CreatePackTableProcessStart(wareHouseName!),
            WawiProcess.Ameise => possibleStartService.CreateAmeisenGuiProcessStart(),
            _ => possibleStartService.CreateWawiProcessStart(),
        };

        _container = new WfAppContainer(startInfo);
        // Both handlers capture this view model, which keeps the title and close logic tied to
        // this container instance.
        _container.ProcessNameChanged += OnContainerProcessNameChanged;
        _container.Exited += OnContainerExited;
        WindowsFormsHost.Child = _container;
    }

    public WindowsFormsHost WindowsFormsHost
    {
        get => GetValue<WindowsFormsHost>(WindowsFormsHostProperty);

        private set => SetValue(WindowsFormsHostProperty, value);
    }

    private void OnContainerExited(object sender, EventArgs e)
    {
        // Exited can be raised off the UI thread, so the close command is marshalled through the
        // dispatcher before it runs.
        _dispatcherService.BeginInvokeIfRequired(() => { CloseCommand.Execute(null); });
    }

    private void OnContainerProcessNameChanged(object sender, EventArgs e)
    {
        // Uses the same format per process kind as the constructor, now filled with the
        // container's current process name.
        _dispatcherService.BeginInvokeIfRequired(() =>
        {
            switch (_processType)
            {
                case WawiProcess.JtlWms:
                    {
                        Title = string.Format(Resources.jtlWmsNameFormat, _container.GetProcessName());
                        break;
                    }
                case WawiProcess.JtlPacktisch:
                    {
                        Title = string.Format(Resources.jtlPacktableNameFormat, _container.GetProcessName());
                        break;
                    }
                case WawiProcess.Ameise:
                    {
                        Title = string.Format(Resources.jtlAmeiseNameFormat, _container.GetProcessName());
                        break;
                    }
                default:
                    {
                        Title = string.Format(Resources.jtlWawiNameFormat, _container.GetProcessName());
                        break;
                    }
            }
        });
    }

    protected override Task OnClosedAsync(bool? result)
    {
        try
        {
            // Any exception from closing the container is swallowed, so base.OnClosedAsync still
            // runs.
            _container?.Close();
        }
        catch (Exception)
        {
        }
        return base.OnClosedAsync(result);
    }

    protected override Task CloseAsync()
    {
        if(_container is not null && _closeRequested)
        {
            _container.Dispose();
        }
        return base.CloseAsync();
    }
}
