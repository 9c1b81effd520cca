/*
 * Exports production bills of material as CSV rows, each pairing a finished item with a raw
 * material and a ratio. FetchAsync first checks the feature switch, the two configured locations
 * and the component field names. It then runs the versioned script "NetStock_QuareZoPpsBom" with
 * the configured article and quantity delimiters and a table-valued list of attribute names. Every
 * row gets the same two configured locations, both passed through the warehouse mapping, and a row
 * is kept only when both map. Rows are written through the base class in batches of 50 and flushed
 * once at the end.
 */
using Common.Logging;

using CsvHelper.Configuration.Attributes;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.DbTool;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

using BillOfMaterialRequest = Torlenex.Projects.NetStock.Core.Models.CsvFiles.BillOfMaterialRequest;
using Settings = Torlenex.Projects.NetStock.Properties.Settings;

namespace Torlenex.Projects.NetStock.Provider
{
    internal class QuareZoPpsBillOfMaterialFetcher : BillOfMaterialFetcherBase
    {
        #region Fields

        private static readonly ILog logger = LogManager.GetLogger(typeof(QuareZoPpsBillOfMaterialFetcher));

        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        private readonly IWarehouseConfigurationService _warehouseConfigurationService;

        #endregion Fields

        #region Constructors

        public QuareZoPpsBillOfMaterialFetcher(
            INetStockCsvFileWriterService csvFileWriterService,
            IJtlWawiDatabaseService jtlWawiDatabaseService,
            IWarehouseConfigurationService warehouseConfigurationService) : base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _warehouseConfigurationService = warehouseConfigurationService;
        }

        #endregion Constructors

        #region Methods

        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {
            // Both locations are the same for every exported row; a value of 0 means not
            // configured and stops the run below.
            int rawItemLocation = Settings.Default.QuareZoPpsBomRawLocation;
            int finishedItemLocation = Settings.Default.QuareZoPpsBomFinishedLocation;

            // Field names are split on commas with empty entries dropped, so "A,,B" yields two
            // names; they are trimmed later, when the attribute rows are built.
            string[] componentsFields = Settings.Default.QuareZoPpsBomFields.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            // The checks run in this order, and each one returns before any database access or
            // write, so a disabled or incomplete configuration produces no output.
            if (!Settings.Default.QuareZoPpsBomEnabled)
            {
                logger.InfoFormat(CultureInfo.CurrentCulture, "QuareZo Produktions Stücklisten sind nicht aktiviert");
                return;
            }

            if (finishedItemLocation == 0)
            {
                logger.WarnFormat(CultureInfo.CurrentCulture, "Es wurde kein Lager als Ziel Konfiguriert");
                return;
            }

            if (rawItemLocation == 0)
            {
                logger.WarnFormat(CultureInfo.CurrentCulture, "Es wurde kein Lager für die Rohstoffe Konfiguriert");
                return;
            }

            if (!componentsFields.Any())
            {
                logger.WarnFormat(CultureInfo.CurrentCulture, "Es wurden keine Komponenten Felder Konfiguriert");
                return;
            }

            // Lets the rest of the method continue asynchronously, so the caller receives the task
            // before the service is opened.
            await Task.Yield();

            using (IProductServiceV1 service = _jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(tenantIdentifier))
            {
                //process your data in batches like this - large batches can cause performance issues on the csv service side.
                IList<BillOfMaterialRequest> entities = new List<BillOfMaterialRequest>();

                // The command is used only for its connection string, which selects the script
                // version.
                using (IDbCommand command = await service.GetDbCommandAsync(cancellationToken))
                {
                    //the script resolves the correct script version automatically and is versioned on the service side.
                    //The build variant and the identifier can be defined on the client side.
                    //A new script version can be published by just publishing a new script in the script section.
                    var script = await GetScriptAsync(
                        "NetStock_QuareZoPpsBom",
                        new SqlConnectionStringBuilder(command.Connection.ConnectionString),
                        cancellationToken: cancellationToken
                    ).ConfigureAwait(false);

                    // Returning here writes nothing, not even the final empty batch.
                    if (script == null)
                    {
                        logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", "NetStock_QuareZoPpsBom");
                        return;
                    }

                    try
                    {
                        //always make sure the script is initialized before using it
                        //on one command you can only call "GetReaderAsync" once!
                        await script.InitializeIfNeededAsync(cancellationToken);

                        // Each configured field name becomes one trimmed row of the table-valued
                        // parameter, with AttributeId left null.
                        var attributes = componentsFields.Select(x => new TypeMultiAttributes
                        {
                            AttributeName = x.Trim(),
                        }).ToArray();

                        // Sql Parameter erstellen und mit Werten befüllen.
                        // Die Namen der Parameter müssen mit den Namen der Parameter in den Skripten übereinstimmen.
                        SqlParameter articleDelimiterParameter = new SqlParameter("@articleDelimiter", SqlDbType.VarChar)
                        {
                            Value = Settings.Default.QuareZoPpsBomArticleDelimiter
                        };

                        SqlParameter quantityDelimiterParameter = new SqlParameter("@quantityDelimiter", SqlDbType.VarChar)
                        {
                            Value = Settings.Default.QuareZoPpsBomQuantityDelimiter
                        };

                        // The parameter names and the table type name must match the script and
                        // the SQL user-defined table type. The attribute rows are passed as the
                        // value GetDataTable produces from the array.
                        SqlParameter attributeParameter = new SqlParameter("@attributeName", SqlDbType.Structured)
                        {
                            TypeName = "Torlenex.TYPE_PpsMultiAttributes",
                            Value = attributes.GetDataTable()
                        };

                        // All three parameters are passed in this single call, because the reader
                        // can be requested only once per command.
                        using (DbDataReader reader = await script.GetReaderAsync(cancellationToken,
                            articleDelimiterParameter,
                            quantityDelimiterParameter,
                            attributeParameter
                            ).ConfigureAwait(false))
                        {
                            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                            {
                                // FinishedGoodItem, RawMaterialItem and Ratio are read by property
                                // name, so the script must return columns with exactly these
                                // names. Ratio is rounded to six decimals with the default to-even
                                // rule, so 0.1234565 becomes 0.123456.
                                BillOfMaterialRequest item = new BillOfMaterialRequest
                                {
                                    FinishedGoodItem = reader.GetString(reader.GetOrdinal(nameof(BillOfMaterialRequest.FinishedGoodItem))),
                                    RawMaterialItem = reader.GetString(reader.GetOrdinal(nameof(BillOfMaterialRequest.RawMaterialItem))),
                                    FinishedGoodLocation = finishedItemLocation,
                                    RawMaterialLocation = rawItemLocation,
                                    Ratio = Math.Round(reader.GetDecimal(reader.GetOrdinal(nameof(BillOfMaterialRequest.Ratio))), 6)
                                };

                                // The finished-good mapping is checked first, and the raw-material
                                // mapping only when it exists. A row is kept only when both
                                // locations map, and the mapped ids replace the configured ones.
                                int? mappingFinishedGood = await _warehouseConfigurationService.GetMappingAsync(item.FinishedGoodLocation, cancellationToken).ConfigureAwait(false);

                                if (mappingFinishedGood.HasValue)
                                {
                                    item.FinishedGoodLocation = mappingFinishedGood.Value;

                                    int? mappingRawGood = await _warehouseConfigurationService.GetMappingAsync(item.RawMaterialLocation, cancellationToken).ConfigureAwait(false);

                                    if (mappingRawGood.HasValue)
                                    {
                                        item.RawMaterialLocation = mappingRawGood.Value;

                                        entities.Add(item);

                                        // Full batches of 50 are written with the non-final flag,
                                        // and the list is then reused.
                                        if (entities.Count >= 50)
                                        {
                                            await WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(false);

                                            entities.Clear();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        //dispose the script - this can only be done after the data is read!
                        script.Dispose();
                    }
                }

                // The final write runs after the script is disposed and sets the last flag even
                // when no row was kept.
                await WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(false);

                entities.Clear();
            }
        }

        #endregion Methods

        #region Classes

        /// <summary>
        /// Row shape of the table-valued parameter; the attributes name the SQL type
        /// Torlenex.TYPE_PpsMultiAttributes and its int and varchar columns.
        /// </summary>
        [Table("TYPE_PpsMultiAttributes", Schema = "Torlenex")]
        private class TypeMultiAttributes
        {
            [Column("AttributeId", TypeName = "int")]
            public int? AttributeId { get; set; }

            [Column("AttributeName", TypeName = "varchar")]
            public string AttributeName { get; set; } = string.Empty;
        }
        #endregion Classes
    }
}
