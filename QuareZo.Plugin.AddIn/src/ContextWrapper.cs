using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Catel;
using Catel.IoC;
using Common.Logging;
using Torlenex.Core.Plugin;
using QuareZo.Plugin.AddInView;

namespace QuareZo.Plugin.AddIn
{
    using System.Globalization;

    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Services;

    /// <summary>
    /// A wrapper class around the AddIn context.
    /// </summary>
    internal class ContextWrapper : ContextAccessorBase, IContextAccessor
    {
        /// <summary>
        /// The logger instance
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(ContextWrapper));

        /// <summary>
        /// The concrete context
        /// </summary>
        private readonly PluginJobContextData _context;

        /// <summary>
        /// The tenantID
        /// </summary>
        private readonly int _tenantId;

        /// <summary>
        /// The tenants
        /// </summary>
        private readonly IMandant[] _tenants;

        /// <summary>
        /// The tenant name
        /// </summary>
        private readonly string _tenantName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContextWrapper" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="tenantName">Name of the tenant.</param>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="tenants">The tenants.</param>
        public ContextWrapper(PluginJobContextData context, string tenantName, int tenantId, IMandant[] tenants)
        {
            // The tenant name and id are stored as given; an empty name or zero id is allowed here
            // and reported through HasTenantInformation instead of being rejected.
            _context = context;
            this._tenantName = tenantName;
            this._tenantId = tenantId;
            _tenants = tenants;
        }

        /// <summary>
        /// Gets the name of the key.
        /// </summary>
        /// <value>The name of the key.</value>
        public override string TriggerKeyName => _context.TriggerKeyName;

        /// <summary>
        /// Gets the key group.
        /// </summary>
        /// <value>The key group.</value>
        public override string TriggerKeyGroup => _context.TriggerKeyGroup;

        /// <summary>
        /// Gets the name of the job key.
        /// </summary>
        /// <value>The name of the job key.</value>
        public override string JobKeyName => _context.JobKeyName;

        /// <summary>
        /// Gets the job key group.
        /// </summary>
        /// <value>The job key group.</value>
        public override string JobKeyGroup => _context.JobKeyGroup;

        /// <summary>
        /// Gets a value indicating whether this instance has mandant information.
        /// </summary>
        /// <value><c>true</c> if this instance has mandant information; otherwise, <c>false</c>.</value>
        public override bool HasTenantInformation => !string.IsNullOrWhiteSpace(_tenantName) && this._tenantId != 0;

        /// <summary>
        /// Gets the name of the mandant.
        /// </summary>
        /// <value>The name of the mandant.</value>
        /// <exception cref="System.InvalidOperationException"></exception>
        public override string TenantName
        {
            get
            {
                // A missing name means no tenant was resolved for this job, so callers are
                // expected to check HasTenantInformation before reading this.
                if (string.IsNullOrWhiteSpace(_tenantName))
                {
                    throw new InvalidOperationException();
                }

                return _tenantName;
            }
        }

        /// <summary>
        /// Gets the mandant identifier.
        /// </summary>
        /// <value>The mandant identifier.</value>
        /// <exception cref="System.InvalidOperationException"></exception>
        public override int TenantId
        {
            get
            {
                // Zero marks "no tenant resolved", because the job runs without a tenant when its
                // context carries none.
                if (_tenantId == 0)
                {
                    throw new InvalidOperationException();
                }

                return _tenantId;
            }
        }

        /// <summary>
        /// Alterates the plugin active tenant in the application context.
        /// </summary>
        /// <param name="tenantIdentifier">The tenant identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        ///   <c>true</c> if the tenant has been succesfully set; otherwise, <c>false</c>.
        /// </returns>
        public override Task<bool> SwitchActiveTenantAsync(string tenantIdentifier, CancellationToken cancellationToken = default)
        {
            string tenant;

            // Switching needs the concrete LoginManager for RegisterServiceTenant; any other
            // ILoginManager implementation is treated like none and the switch returns false.
            var mgr = this.GetDependencyResolver().Resolve<ILoginManager>() as LoginManager;

            // With no tenants fetched there is nothing to match against, so the switch is refused
            // before the identifier is parsed.
            if (_tenants.Any())
            {
                if (mgr is not null)
                {
                    var tenantId = 0;
                    // A numeric identifier is taken as the tenant id; anything else must be a
                    // database name or a connection string naming the database.
                    if (int.TryParse(tenantIdentifier, out tenantId) == false)
                    {
                        // Accepts database names matched case-insensitively, such as
                        // "eazybusiness" or "mandant_3". The match is anchored, so a connection
                        // string naming one of these goes on to the catalog branch below.
                        var regex = new Regex("^(eazybusiness|mandant_[0-9]+)$", RegexOptions.IgnoreCase);
                        if (regex.IsMatch(tenantIdentifier))
                        {
                            tenant = tenantIdentifier;
                        }
                        else if (tenantIdentifier.Contains("Initial Catalog"))
                        {
                            // For a connection string such as "Data Source=srv;Initial
                            // Catalog=mandant_2", only the catalog "mandant_2" is used to find the
                            // tenant.
                            var connectionStringBuilder = new SqlConnectionStringBuilder(tenantIdentifier);
                            tenant = connectionStringBuilder.InitialCatalog;
                        }
                        else
                        {
                            logger.WarnFormat(CultureInfo.CurrentCulture, "Unbekannte Mandanten Information: {0}", tenantIdentifier);
                            return Task.FromResult(false);
                        }

                        // SingleOrDefault yields 0 when no tenant has this DB and throws when
                        // several share it.
                        tenantId = _tenants.Where(x => x.DB == tenant).Select(x => x.MandantID).SingleOrDefault();
                    }
                    else
                    {
                        tenant = _tenants.Where(x => x.MandantID == tenantId).Select(x => x.DB).SingleOrDefault();
                    }

                    // Both the id and the name must resolve; the id lookup returns 0 and the name
                    // lookup null when nothing matches.
                    if (tenantId == 0 || string.IsNullOrWhiteSpace(tenant))
                    {
                        logger.WarnFormat(CultureInfo.CurrentCulture, "Mandant konnte nicht gefunden werden: {0}, TenantId: {1}, TenantName: {2}", tenantIdentifier, tenantId, tenant);
                        return Task.FromResult(false);
                    }

                    mgr.RegisterServiceTenant(tenantId);
                    return Task.FromResult(true);
                }
                logger.WarnFormat(CultureInfo.CurrentCulture, "Kein Login Manager vorhanden, damit kein Mandant wechsel möglich");

            }
            else
            {
                logger.ErrorFormat(CultureInfo.CurrentCulture, "Keine Mandanten vorhanden, damit kein Mandant wechsel gefunden.");
            }

            return Task.FromResult(false);
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <typeparam name="TType">The type of the type.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>TType.</returns>
        public override TType GetValue<TType>(string key)
        {
            return _context.GetValue<TType>(key);
        }

        /// <summary>
        /// Reports the progress.
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="message">The message.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task.</returns>
        public override async Task ReportProgressAsync(decimal progress, string message, CancellationToken cancellationToken = default)
        {
            try
            {
                // The host call runs on a pool thread so a slow cross-process call does not block
                // the caller; a token cancelled before start makes the await throw, which is then
                // logged.
                await Task.Factory.StartNew(
                    () => { _context.ReportProgress(progress, message); }, cancellationToken)
                    .ConfigureAwait(false);

                return;
            }
            catch (Exception ex)
            {
                // Progress failures are only logged, so a lost host connection never aborts the
                // plugin's work.
                logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Übertragen des Progress an den Host. Message: {0}", ex, ex.Flatten());
            }
        }

        /// <summary>Sends a heart beat.</summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>Task.</returns>
        public override async Task SendHeartBeatAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                // Runs like progress reporting: off the caller's thread, with failures logged and
                // swallowed.
                await Task.Factory.StartNew(
                          () => { _context.SendHeartBeat(); }, cancellationToken)
                      .ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler beim Übertragen des HeartBeat an den Host. Message: {0}", ex, ex.Flatten());
            }
        }
    }
}
