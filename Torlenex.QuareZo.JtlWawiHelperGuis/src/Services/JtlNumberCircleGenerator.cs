/*
 * Defines a number-circle configuration that holds a circle name and an optional tenant, and a
 * generator that reads the next number for that circle from the JTL Wawi database.
 * GenerateNumberAsync accepts only this configuration type. When Tenant is blank, it uses the
 * logged-in tenant's database. It runs the synchronous lookup on the thread pool. The generator's
 * Identity and the configuration's GeneratorIdentity share one constant, so a configuration
 * reports the identity of the generator that serves it.
 */
#nullable enable
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.Logging;
using Catel.MVVM;
using Catel.Services;
using Newtonsoft.Json;
using Torlenex.Core.Database;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.QuareZo.JtlWawiHelperGuis.ViewModels;

namespace Torlenex.QuareZo.JtlWawiHelperGuis.Services;

internal class JtlNumberCircleConfiguration : NumberCircleConfigurationBase
{
    /// <summary>
    /// Not written to JSON; the value always comes from the generator constant, whatever was
    /// stored.
    /// </summary>
    [JsonIgnore]
    public override string GeneratorIdentity { get; } = JtlNumberCircleGenerator.NumberCircleIdentity;

    public JtlNumberCircleConfiguration()
    {
    }

    public JtlNumberCircleConfiguration(int numberCircleEntityType) : base(numberCircleEntityType)
    {
    }

    /// <summary>
    /// Name of the number circle passed to GetNumber when a number is generated.
    /// </summary>
    public string NumberCircle
    {
        get => GetValue<string>(NumberCircleProperty);
        set => SetValue(NumberCircleProperty, value);
    }

    /// <summary>
    /// Database name of the tenant; null, empty or whitespace makes the generator fall back to the
    /// logged-in tenant's database.
    /// </summary>
    public string Tenant
    {
        get => GetValue<string>(TenantProperty);
        set => SetValue(TenantProperty, value);
    }

    /// <summary>
    /// Catel property registrations that back the GetValue and SetValue calls in the two properties
    /// above.
    /// </summary>
    public static readonly PropertyData NumberCircleProperty = RegisterProperty<JtlNumberCircleConfiguration, string>(x => x.NumberCircle);

    public static readonly PropertyData TenantProperty = RegisterProperty<JtlNumberCircleConfiguration, string>(x => x.Tenant);
}

internal class JtlNumberCircleGenerator : NumberCircleGeneratorBase<JtlNumberCircleConfiguration>
{
    #region Internal fields

    internal const string NumberCircleIdentity = "JTL-Software.Wawi.NumberGenerator";

    #endregion

    #region Private fields

    private readonly ILanguageService _languageService;

    private readonly ILoginManager _loginManager;

    #endregion

    #region Overridden properties

    /// <inheritdoc />
    public override string Identity { get; } = NumberCircleIdentity;

    #endregion

    /// <inheritdoc />
    public JtlNumberCircleGenerator(ILanguageService languageService, ILoginManager loginManager)
    {
        _languageService = languageService;
        _loginManager = loginManager;
    }

    /// <inheritdoc />
    public override string Name => _languageService.GetString($"JtlWawiGuiHelper_{nameof(JtlNumberCircleGenerator)}Name");
    
    /// <inheritdoc />
    public override INumberCircleViewModel GetConfigurationViewModel(INumberCircleConfiguration? config = null, int numberType = 0)
    {
        // Passes config and numberType to NumberCircleViewModel; the type factory fills any
        // further constructor parameters from the dependency resolver.
        return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<NumberCircleViewModel>(config, numberType);
    }

    /// <inheritdoc />
    public override async Task<string> GenerateNumberAsync(INumberCircleConfiguration config, CancellationToken cancellationToken = default)
    {
        // Any other configuration type, including null, ends in an InvalidOperationException with
        // no message.
        var tConfig = config as JtlNumberCircleConfiguration;
        if (tConfig is null)
        {
            throw new InvalidOperationException();
        }

        var tenant = tConfig.Tenant;
        if (string.IsNullOrWhiteSpace(tenant))
        {
            // Fallback: the DB of the tenant the user is logged in to.
            tenant = this._loginManager.LogtinTenant.DB;
        }

        // Task.Run keeps the blocking database call off the caller's thread; the token only
        // prevents the work from starting, not a lookup already running.
        return await Task.Run(() =>
        {
            // A main service is opened per call for the chosen tenant and disposed as soon as the
            // number is read.
            using var service = this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>().GetElementByTenant<IMainServiceV2>(tenant);
            return service.GetNumber(tConfig.NumberCircle);
        }, cancellationToken).ConfigureAwait(false);
    }
}
