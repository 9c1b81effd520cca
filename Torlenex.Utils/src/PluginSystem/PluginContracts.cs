using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Catel.Services;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// A plug-in as the host sees it: its exported instance describes itself and is
    /// initialised, licence-checked and shut down through these members.
    /// </summary>
    public interface IBasePlugin
    {
        Guid Group { get; }

        PluginIdentifier Identifier { get; }

        Guid Identity { get; }

        string Name { get; }

        string Publisher { get; }

        string Description { get; }

        XSemVersion Version { get; }

        ILicenseToken LicenseToken { get; }

        string PluginSignature { get; }

        bool IsSystemPlugin { get; }

        Uri PluginInformationUri { get; }

        Uri PluginDownloadUri { get; }

        IEnumerable<Type> SubPluginTypes { get; }

        VersionRange CompatiblityVersions { get; }

        IEnumerable<PluginDependencyIdentifier> Dependencies { get; }

        IEnumerable<IApplicationContext> CompatiblityContexts { get; }

        Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister, CancellationToken cancellationToken = default(CancellationToken));

        Task ShutdownAsync(CancellationToken cancellationToken);

        Task<bool> ValidateLicenses(CancellationToken cancellationToken);
    }

    /// <summary>What is known about a plug-in without loading it.</summary>
    public interface IPluginInformation
    {
        Guid Identity { get; }

        Guid Group { get; }

        PluginIdentifier Identifier { get; }

        string Name { get; }

        string Publisher { get; }

        string Description { get; }

        XSemVersion Version { get; }

        bool? IsLicensed { get; }

        object License { get; }

        VersionRange CompatiblityVersions { get; }

        IEnumerable<PluginDependencyIdentifier> Dependencies { get; }

        IEnumerable<Guid> CompatibleContexts { get; }
    }

    /// <summary>
    /// The stored description of one plug-in export: where it comes from (file, class, contract)
    /// and what it said about itself when it was resolved.
    /// </summary>
    public interface IPluginMetaData : IPluginInformation
    {
        string ContractName { get; }

        string PluginFile { get; }

        string PluginClassName { get; }

        string FileHash { get; }

        bool IsEnabled { get; }

        bool IsNoCatalog { get; }

        IEnumerable<IPluginMetaData> SubPlugins { get; }
    }

    /// <summary>A loaded plug-in: its description and its lazily created instance.</summary>
    public interface IPluginToken<TPluginType> : IPluginInformation
        where TPluginType : class, IBasePlugin
    {
        Lazy<TPluginType> Instance { get; }
    }

    public interface IPluginToken : IPluginToken<IBasePlugin>
    {
    }

    /// <summary>What a plug-in gets handed when the host initialises it.</summary>
    public interface IPluginContainer
    {
        bool RequireContainerReload { get; set; }

        bool IsIncompatible { get; }

        IEnumerable<IPluginToken> InitializedPlugins { get; }

        IApplicationContext ApplicationContext { get; }

        XSemVersion ApplicationVersion { get; }

        FirstStartMode StartMode { get; }

        bool? ReallyFirstStart { get; }

        event EventHandler ReallyFirstStartChanged;
    }
}
