using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.IoC;
using Catel.Reflection;
using Catel.Services;
using Common.Logging;
using Torlenex.Utils;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// The base plugin
    /// </summary>
    public abstract class BasePlugin : IBasePlugin
    {
        #region Felder
        /// <summary>
        /// Filled lazily under _lockObject by Ass.
        /// </summary>
        private Assembly _assembly;

        private readonly object _lockObject = new object();

        private readonly DeprecationContextHelper _deprecationContextHelper = new DeprecationContextHelper();


        #endregion

        #region Properties

        /// <summary>
        /// Gets the plugin group of this module.
        /// </summary>
        /// <value>The group, <see cref="Guid.Empty"/> by default.</value>
        public virtual Guid Group => Guid.Empty;

        /// <summary>
        ///     Gets the assembly of the plugin.
        /// </summary>
        /// <value>
        ///     The assembly.
        /// </value>
        protected Assembly Ass
        {
            get
            {
                lock (_lockObject)
                {
                    // Resolves to the assembly of the concrete subclass, so identity, name and
                    // version come from the add-on's assembly, not this library.
                    return _assembly ?? (_assembly = GetType().Assembly);
                }
            }
        }

        /// <summary>
        /// Gets the name and version as single unique identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public PluginIdentifier Identifier => new PluginIdentifier(Identity, Group, Version);

        /// <summary>
        /// Gets the identity.
        /// </summary>
        /// <value>
        /// The identity.
        /// </value>
        public virtual Guid Identity => Ass.AssemblyIdentity();

        /// <summary>
        /// Gets the name as seen by the user in the user interface.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public virtual string Name => Ass.AssemblyTitle();

        /// <summary>
        /// Gets the publisher.
        /// </summary>
        /// <value>
        /// The publisher.
        /// </value>
        public virtual string Publisher => Ass.AssemblyCompany();

        /// <summary>
        /// Gets the description of the plugin.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public virtual string Description => Ass.AssemblyDescription();

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public virtual XSemVersion Version
        {
            get
            {
                try
                {
                    // The informational version can carry prerelease and build tags that
                    // AssemblyVersion cannot hold.
                    return XSemVersion.Parse(Ass.AssemblyInformationalVersion(true));
                }
                catch (Exception exception)
                {
                    Logger.TraceFormat(CultureInfo.CurrentCulture,"Fehler beim Parsen der AssemblyInformationalVersion. Message: {0}", exception, exception.Flatten());

                    // Falls back to the numeric assembly version, so a value that cannot be parsed
                    // is logged at trace level only, without failing.
                    return (XSemVersion)Ass.AssemblyVersion();
                }
            }
        }

        /// <summary>
        /// Gets the logger for this type.
        /// </summary>
        /// <value>
        /// The logger.
        /// </value>
        private static ILog Logger => LogManager.GetLogger<BasePlugin>();

        /// <summary>
        /// Gets the license key.
        /// </summary>
        /// <value>
        /// The license token.
        /// </value>
        public virtual ILicenseToken LicenseToken => null;

        /// <summary>
        /// Returns the Signature the Plugin is signed with
        /// can be null (unsigned)
        /// </summary>
        public virtual string PluginSignature { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is a system plugin.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is system plugin; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsSystemPlugin { get; }

        /// <summary>
        /// Gets the plugin information uri.
        /// </summary>
        /// <value>
        /// The plugin information uri.
        /// </value>
        public virtual Uri PluginInformationUri { get; }

        /// <summary>
        /// Gets the plugin download uri.
        /// </summary>
        /// <value>
        /// The plugin download uri.
        /// </value>
        public virtual Uri PluginDownloadUri { get; }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the sub plugin types.
        /// </summary>
        /// <value>
        /// The sub plugin types.
        /// </value>
        public virtual IEnumerable<Type> SubPluginTypes { get; } = Enumerable.Empty<Type>();

        /// <summary>
        /// Gets the compatibility supported versions.
        /// </summary>
        /// <value>
        /// The compatibility supported versions.
        /// <code>VersionRange.All()</code> to support all versions.
        /// </value>
        public virtual VersionRange CompatiblityVersions { get; } = VersionRange.All;

        /// <summary>
        /// Gets the dependencies.
        /// </summary>
        /// <value>
        /// The dependencies.
        /// </value>
        public virtual IEnumerable<PluginDependencyIdentifier> Dependencies { get; } = Enumerable.Empty<PluginDependencyIdentifier>();

        /// <summary>
        /// Gets the compatibility supported contexts.
        /// </summary>
        /// <value>
        /// The compatibility supported contexts.
        /// <code>Enumerable.Empty</code> to support all contexts.
        /// </value>
        public virtual IEnumerable<IApplicationContext> CompatiblityContexts { get; } = Enumerable.Empty<IApplicationContext>();
        #endregion

        #region Methode

        /// <summary>
        /// a <see cref="Task"/> with true.
        /// </summary>
        protected static readonly Task<bool> CompletedBooleanTask = new Func<Task<bool>>(() =>
        {
            // One shared task completed with true, returned by the default implementations to
            // avoid allocating new tasks.
            var completionSource = new TaskCompletionSource<bool>();
            completionSource.SetResult(true);
            return completionSource.Task;
        }).Invoke();

        /// <summary>
        /// Initializes the languages asynchronous.
        /// </summary>
        /// <param name="languageSourceRegister">The language source register.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>R&eacute;sultat de la tache</returns>
        /// <exception cref="ArgumentNullException"><paramref name="languageSourceRegister" /> is <c>null</c>.</exception>
        public virtual Task InitializeLanguagesAsync(Action<ILanguageSource> languageSourceRegister,
            CancellationToken cancellationToken)
        {
            // The argument is checked even though the base implementation registers no sources.
            if (languageSourceRegister is null)
            {
                throw new ArgumentNullException(nameof(languageSourceRegister));
            }

            return CompletedBooleanTask;
        }

        /// <summary>
        /// Shutdown the plugin.
        /// </summary>
        [Obsolete("Use `ShutdownAsync` instead. Will be removed in version 4.0.0.", false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual async Task Shutdown()
        {
            // The obsolete and new methods call each other; the recursion guard stops the loop
            // when a subclass overrides neither.
            await _deprecationContextHelper.ExecuteRecursionSafeAsync("Shutdown", async () => await ShutdownAsync(CancellationToken.None).ConfigureAwait(false));
        }

        /// <summary>
        /// Shutdown the plugin.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to cancel the operation.</param>
        public virtual async Task ShutdownAsync(CancellationToken cancellationToken)
        {
            // Overrides should replace this method without calling base, which would route back
            // through Shutdown.
            await _deprecationContextHelper.ExecuteRecursionSafeAsync("Shutdown", async () => await Shutdown().ConfigureAwait(false));
        }

        /// <summary>
        /// Validates the licenses.
        /// </summary>
        /// <returns><c>true</c> if [is license valid] [the specified days left]; otherwise, <c>false</c>.</returns>
        [Obsolete("Use `ValidateLicense(CancellationToken cancellationToken)` instead. Will be treated as an error from version 3.18.0. Will be removed in version 4.0.0.")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public virtual Task<bool> ValidateLicenses() => ValidateLicenses(CancellationToken.None);

        /// <summary>
        /// Validates the licenses.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to cancel the operation.</param>
        /// <returns>
        /// <c>true</c> if [is license valid] [the specified days left]; otherwise, <c>false</c>.
        /// </returns>
        public virtual Task<bool> ValidateLicenses(CancellationToken cancellationToken)
        {
            // By default every plugin counts as licensed.
            return CompletedBooleanTask;
        }
        #endregion
    }

}
