/*
 * Exports supersessions, each row being an old product code, a new product code and a rounded
 * factor. It runs only when a setting names an additional field that the field service knows for
 * the logged-in tenant. Otherwise it logs and returns without writing. The field's original
 * identifier is passed as an int parameter to the "NetStock_Supersessions" script. That script is
 * found through the connection string of the tenant's order service. Rows go to WriteAsync in
 * batches of 50 with false, followed by one final call with true.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Features;
using Torlenex.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Projects.NetStock.Properties;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using OutstandingPurchaseOrder = Torlenex.Projects.NetStock.Core.Models.CsvFiles.OutstandingPurchaseOrderRequest;

namespace Torlenex.Projects.NetStock.Provider
{
    internal class SupersessionFetcher : SupersessionsFetcherBase
    {
        /// <summary>
        /// Used for the info message when the export is skipped and the warning when no script
        /// matches.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(ProductMasterFetcher));
        /// <summary>
        /// Checks and resolves the additional field named in the settings.
        /// </summary>
        private readonly IEntityAdditionalFieldService _entityAdditionalFieldService;
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;
        /// <summary>
        /// Its LogtinTenant is the tenant used for the field lookups, rather than tenantIdentifier.
        /// </summary>
        private readonly ILoginManager _loginManager;

        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="SupersessionFetcher"/> Klasse.
        /// </summary>
        /// <param name="csvFileWriterService">Service zum schreiben der CSV-Datein.</param>
        /// <param name="jtlWawiDatabaseService">Datenbankservice.</param>
        /// <param name="entityAdditionalFieldService">Zugriff auf die Freifelder.</param>
        /// <param name="loginManager">Der Login Manager.</param>
        public SupersessionFetcher(
            INetStockCsvFileWriterService csvFileWriterService,
            IJtlWawiDatabaseService jtlWawiDatabaseService,
            IEntityAdditionalFieldService entityAdditionalFieldService,
            ILoginManager loginManager)
            : base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _entityAdditionalFieldService = entityAdditionalFieldService;
            _loginManager = loginManager;
        }

        /// <inheritdoc/>
        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {
            // The || short-circuits, so a blank setting is rejected without querying the field
            // service.
            if (string.IsNullOrWhiteSpace(Settings.Default.SupersessionsEntityField)
                || !await _entityAdditionalFieldService.IsFieldKnownAsync(_loginManager.LogtinTenant, Settings.Default.SupersessionsEntityField, cancellationToken))
            {
                logger.InfoFormat(
                    CultureInfo.CurrentCulture,
                    "Es wird kein Supersession Export durch geführt, kein Attribute / Freifeld ausgewählt");
                // Returns before any WriteAsync, so no output is written at all in this case.
                return;
            }

            using (var service = _jtlWawiDatabaseService.GetElementByTenant<IOrderServiceV2>(tenantIdentifier))
            {
                // Batch buffer that never holds more than 50 rows.
                IList<SupersessionsRequest> entities = new List<SupersessionsRequest>();

                using (var command = await service.GetDbCommandAsync(cancellationToken))
                {
                    // The command is used only for its connection string, which GetScriptAsync
                    // uses to choose the script.
                    var script = await this.GetScriptAsync(
                                     "NetStock_Supersessions",
                                     new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                                     cancellationToken)
                                     .ConfigureAwait(false);
                    if (script == null)
                    {
                        logger.WarnFormat(
                            CultureInfo.CurrentCulture,
                            "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.",
                            "NetStock_Supersessions");
                        return;

                    }

                    // The field is resolved a second time by name, and its original identifier,
                    // read as an int, is what the script receives as @referenceAttribute.
                    var referenceAttributeParameter = new SqlParameter("@referenceAttribute", System.Data.SqlDbType.Int);
                    referenceAttributeParameter.Value = (await _entityAdditionalFieldService.GetFieldAsync(
                                    _loginManager.LogtinTenant,
                                    Settings.Default.SupersessionsEntityField,
                                    cancellationToken)
                                    .ConfigureAwait(false))
                                    .GetOriginalIdentifier<int>();

                    try
                    {
                        // The script must be initialized before a reader can be requested from it.
                        await script.InitializeIfNeededAsync(cancellationToken);
                        using (var reader = await script.GetReaderAsync(cancellationToken, referenceAttributeParameter).ConfigureAwait(false))
                        {
                            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                            {
                                // All three columns must be non-null. Factor uses
                                // round-half-to-even, so 1.5 becomes 2 and 0.5 becomes 0, and a
                                // value outside the int range throws OverflowException.
                                var entity = new SupersessionsRequest
                                {
                                    OldProductCode = reader.GetString(reader.GetOrdinal("OldProductCode")),
                                    NewProductCode = reader.GetString(reader.GetOrdinal("NewProductCode")),
                                    Factor = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("Factor")), 0))
                                };
                                entities.Add(entity);

                                // Checked after every Add, so each batch write carries exactly 50
                                // rows, and ToArray passes a copy that the Clear leaves intact.
                                if (entities.Count >= 50)
                                {
                                    await this.WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(false);
                                    entities.Clear();
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Disposes the script after the reader, even if reading or writing throws.
                        script.Dispose();
                    }
                }

                // Writes the remaining rows with true, possibly as an empty array.
                await this.WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(false);
                entities.Clear();
            }
        }
    }
}
