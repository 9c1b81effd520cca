/*
 * Reads stock and article rows for one tenant from the JTL-Wawi database through a script looked
 * up under the identifier NetStock_Stock, and writes them out as StockByLocationRequest records.
 * FetchAsync builds the script's parameters from settings, additional entity fields and the
 * warehouse mapping. It turns each reader row into a record and keeps only rows whose warehouse
 * resolves to a mapped location. Two passes then follow: rows with location 0 are cloned onto
 * every known location, and missing successor rows are copied in. Invalid rows and duplicate
 * product/location pairs are then dropped, and WriteToCsvAsync hands the result to the base class
 * writer in batches of 50.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using CsvHelper;
using Torlenex.Core.Services;
using Torlenex.DbTool;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Models.Csv;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Projects.NetStock.Helpers;
using Torlenex.JTLWawi.Database;
using Torlenex.Utils.Linq;
using Torlenex.Projects.NetStock.Properties;
using Torlenex.Core.Database;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.Projects.NetStock.Provider
{
    internal class StockFetcher : StockFetcherBase
    {
        private static readonly Common.Logging.ILog logger = Common.Logging.LogManager.GetLogger(typeof(StockFetcher));

        [Table("TYPE_StockWarehouseMapping", Schema = "Torlenex")]
        private class TypeStockWarehouseMapping
        {
            [Column("SourceWarehouseId", TypeName = "int")]
            public int? SourceWarehouseId { get; set; }

            [Column("TargetWarehouseId", TypeName = "int")]
            public int? TargetWarehouseId { get; set; }

            [Column("ExcludeLockedStock", TypeName = "bit")]
            public bool ExcludeLockedStock { get; set; }  
        }

        /// <summary>
        /// The CSV writer service goes to the base class, which does the writing in WriteAsync; the
        /// other services are only kept in fields for FetchAsync.
        /// </summary>
        public StockFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, IEntityAdditionalFieldService entityAdditionalFieldService, ILoginManager loginManager, IWarehouseConfigurationService warehouseConfigurationService)
           : base(csvFileWriterService)
        {
            _jtlWawiDatabaseService = jtlWawiDatabaseService;
            _entityAdditionalFieldService = entityAdditionalFieldService;
            _loginManager = loginManager;
            _warehouseConfigurationService = warehouseConfigurationService;
        }

        /// <summary>
        /// The sequence is script lookup, parameter setup, reading and mapping, post-processing and
        /// batched writing. If no script is found, the method returns early without writing
        /// anything. Any exception after the script is found is logged as fatal and rethrown, and
        /// the script is disposed in every case.
        /// </summary>
        public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
        {

            logger.Trace("Stock-Fetcher Started ...");

            // Yielding first returns control to the caller before the database work below runs.
            await Task.Yield();

            IList<StockByLocationRequest> entities = new List<StockByLocationRequest>();

            using (IProductServiceV1 service = _jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(tenantIdentifier))
            {
                using (IDbCommand command = await service.GetDbCommandAsync(cancellationToken))
                {
                    // The lookup gets the connection string of the product service's command, so
                    // the script is resolved for the database that will execute it.
                    var script = await GetScriptAsync("NetStock_Stock", new SqlConnectionStringBuilder(command.Connection.ConnectionString), cancellationToken).ConfigureAwait(false);

                    if (script == null)
                    {
                        logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", "NetStock_Stock");
                        return;
                    }

                    try
                    {
                        SqlParameter eofPar = new SqlParameter("@eofAttribute", SqlDbType.Int);
                        // The additional field is looked up for the login manager's LogtinTenant.
                        // When the setting is blank or the field is unknown, the parameter is sent
                        // as SQL NULL instead of a field id.
                        if (!string.IsNullOrWhiteSpace(Torlenex.Projects.NetStock.Properties.Settings.Default.EndOfLifeEntityField) && await _entityAdditionalFieldService.IsFieldKnownAsync(_loginManager.LogtinTenant, Torlenex.Projects.NetStock.Properties.Settings.Default.EndOfLifeEntityField, cancellationToken))
                        {
                            eofPar.Value = (await _entityAdditionalFieldService.GetFieldAsync(_loginManager.LogtinTenant, Torlenex.Projects.NetStock.Properties.Settings.Default.EndOfLifeEntityField, cancellationToken).ConfigureAwait(false)).GetOriginalIdentifier<int>();
                        }
                        else
                        {
                            eofPar.Value = DBNull.Value;
                        }

                        SqlParameter eofSuccessorPar = new SqlParameter("@eofSuccessor", SqlDbType.Int);
                        // Same pattern as the end-of-life field: the successor field's id as int,
                        // or SQL NULL when the setting is blank or the field is unknown.
                        if (!string.IsNullOrWhiteSpace(Torlenex.Projects.NetStock.Properties.Settings.Default.SupersessionsEntityField) && await _entityAdditionalFieldService.IsFieldKnownAsync(_loginManager.LogtinTenant, Torlenex.Projects.NetStock.Properties.Settings.Default.SupersessionsEntityField, cancellationToken))
                        {
                            eofSuccessorPar.Value = (await _entityAdditionalFieldService.GetFieldAsync(_loginManager.LogtinTenant, Torlenex.Projects.NetStock.Properties.Settings.Default.SupersessionsEntityField, cancellationToken).ConfigureAwait(false)).GetOriginalIdentifier<int>();
                        }
                        else
                        {
                            eofSuccessorPar.Value = DBNull.Value;
                        }

                        SqlParameter allArticles = new SqlParameter("@allArticle", SqlDbType.Int);
                        // The GetStocksForAllArticles setting is passed as 1 or 0, not as a bit.
                        allArticles.Value = Torlenex.Projects.NetStock.Properties.Settings.Default.GetStocksForAllArticles ? 1 : 0;

                        // The mapping is passed as a table-valued parameter. Its column names and
                        // types must match Torlenex.TYPE_StockWarehouseMapping on the server.
                        TypeStockWarehouseMapping[] warSrceTarget = (await _warehouseConfigurationService.GetMappingsAsync(cancellationToken)).Select(x =>
                        {
                            return new TypeStockWarehouseMapping()
                            {
                                SourceWarehouseId = x.WarehouseId,
                                TargetWarehouseId = x.MappingWarehouseId,
                                ExcludeLockedStock = x.ExcludeLockedStock
                            };
                        }).ToArray();

                        SqlParameter warehouseMappingParameter = new SqlParameter("@warehouseMapping", SqlDbType.Structured);
                        warehouseMappingParameter.TypeName = "Torlenex.TYPE_StockWarehouseMapping";
                        // The mapping array is converted to a DataTable, which is the value a
                        // Structured parameter carries.
                        warehouseMappingParameter.Value = warSrceTarget.GetDataTable<TypeStockWarehouseMapping>();

                        // The script must be initialized before a reader can be requested from it.
                        await script.InitializeIfNeededAsync(cancellationToken);

                        using (DbDataReader reader = await script.GetReaderAsync(cancellationToken,
                                eofPar,
                                eofSuccessorPar,
                                allArticles,
                                warehouseMappingParameter).ConfigureAwait(false))
                        {
                            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                            {
                                StockByLocationRequest entity = new StockByLocationRequest();

                                int prodId = reader.GetInt32(reader.GetOrdinal("kArtikel"));

                                entity.ProductId = prodId;
                                entity.ItemCode = reader.GetString(reader.GetOrdinal("cArtNr"));
                                entity.Location = reader.GetInt32(reader.GetOrdinal("kWarenlager"));

                                // DateAdded is first taken from dNeuImSortiment. If that is NULL,
                                // it falls back to dErstelldatum further down.
                                entity.DateAdded = !await reader.IsDBNullAsync(reader.GetOrdinal("dNeuImSortiment"), cancellationToken) ? reader.GetDateTime(reader.GetOrdinal("dNeuImSortiment")) : (DateTime?)null;

                                entity.PurchaseUnitCost = reader.GetDecimal(reader.GetOrdinal("fEKNetto"));
                                entity.SellingPrice = reader.GetDecimal(reader.GetOrdinal("fVKNetto"));
                                // Math.Round on a decimal with 0 digits uses banker's rounding, so
                                // 2.5 becomes 2 and 3.5 becomes 4. Stock is always sent as a whole
                                // number.
                                entity.StockOnHand = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("fBestand")), 0));
                                entity.AllocatedStock = 0;
                                entity.SupplyType = "EX";

                                // A non-null sc value of 12 gives "Sup_12"; NULL gives an empty
                                // string.
                                entity.SupplyCode = !await reader.IsDBNullAsync(reader.GetOrdinal("sc"), cancellationToken) ? string.Format(CultureInfo.CurrentCulture, "Sup_{0}", reader.GetInt32(reader.GetOrdinal("sc"))) : string.Empty;
                                entity.VendorCode = !await reader.IsDBNullAsync(reader.GetOrdinal("stdLiefNr"), cancellationToken) ? reader.GetInt32(reader.GetOrdinal("stdLiefNr")) : 0;
                                entity.PurchaseUnitOfMeasure = reader.GetString(reader.GetOrdinal("Einheitsname"));
                                entity.PurchaseCurrencyCode = !await reader.IsDBNullAsync(reader.GetOrdinal("cWaehrung"), cancellationToken) ? reader.GetString(reader.GetOrdinal("cWaehrung")) : string.Empty;
                                // Zero minimum stock is sent as null, not 0. A value of 0.4 also
                                // rounds to 0 and becomes null.
                                entity.MinimumStock = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("nMidestbestand")), 0)) != 0 ? Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("nMidestbestand")), 0)) : (int?)null;
                                entity.MinimumOrderQty = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("nMindestbestellmaenge")), 0));
                                entity.LeadTime = reader.GetInt32(reader.GetOrdinal("leadTime"));
                                // A NULL fAbnahmeIntervall leaves OrderMultiple null. Any other
                                // value is rounded like the stock figures.
                                entity.OrderMultiple = !await reader.IsDBNullAsync(reader.GetOrdinal("fAbnahmeIntervall"), cancellationToken) ? (int?)Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("fAbnahmeIntervall")), 0)) : null;
                                entity.CategoryId = !await reader.IsDBNullAsync(reader.GetOrdinal("kKategorie"), cancellationToken) ? reader.GetInt32(reader.GetOrdinal("kKategorie")) : 0;
                                entity.CommodityGroupId = !await reader.IsDBNullAsync(reader.GetOrdinal("kWarengruppe"), cancellationToken) ? reader.GetInt32(reader.GetOrdinal("kWarengruppe")) : 0;
                                entity.ManufactureId = !await reader.IsDBNullAsync(reader.GetOrdinal("kHersteller"), cancellationToken) ? reader.GetInt32(reader.GetOrdinal("kHersteller")) : 0;
                                // ManufactureNumberId carries the article id, the same value as
                                // ProductId.
                                entity.ManufactureNumberId = prodId;
                                // Fallback for DateAdded: it is only replaced when dNeuImSortiment
                                // was NULL, and it stays null when dErstelldatum is NULL too.
                                entity.DateAdded = entity.DateAdded == null ? !await reader.IsDBNullAsync(reader.GetOrdinal("dErstelldatum"), cancellationToken) ? reader.GetDateTime(reader.GetOrdinal("dErstelldatum")) : (DateTime?)null : entity.DateAdded;
                                entity.SuccessorArticle = !await reader.IsDBNullAsync(reader.GetOrdinal("kArtikelSucc"), cancellationToken) ? (int?)reader.GetInt32(reader.GetOrdinal("kArtikelSucc")) : null;
                                entity.InventoryUnitCost = reader.GetDecimal(reader.GetOrdinal("InventoryUnitCost"));

                                // The comparison ignores case, so "Stk", "STK" and "stk" are all
                                // cleared.
                                if (StringComparer.InvariantCultureIgnoreCase.Equals(entity.PurchaseUnitOfMeasure, "stk"))
                                {
                                    //NetStock will KEINE Fehler werfen, wenn die PurchaseUnit Stk lautet
                                    //das beste wäre es, gar keine PurchaseUnit zu schicken.
                                    entity.PurchaseUnitOfMeasure = string.Empty;
                                }

                                entity.StockingIndicator = reader.GetString(reader.GetOrdinal("StockingIndicator"));

                                // A row is kept only if its Wawi warehouse resolves to a mapped
                                // location; rows without a mapping are discarded here.
                                var mappedLocation = await _warehouseConfigurationService.GetMappingAsync(entity.Location, cancellationToken).ConfigureAwait(false);

                                if (mappedLocation != null)
                                {
                                    // From here on, Location holds the mapped value, so the
                                    // non-stocking lookup and all later passes work on mapped
                                    // locations.
                                    entity.Location = mappedLocation.Value;

                                    var nonStocking = await _warehouseConfigurationService.GetNonStockingAsync(prodId, entity.Location, cancellationToken).ConfigureAwait(false);
                                    if (nonStocking != null)
                                    {
                                        // Only the indicators N and S are changed. A true
                                        // non-stocking value gives N, false gives S, and any other
                                        // indicator stays as read.
                                        if (entity.StockingIndicator == "N" || entity.StockingIndicator == "S")
                                        {
                                            //Set to S or N depending on Wawi setting
                                            entity.StockingIndicator = nonStocking.Value ? "N" : "S";
                                        }
                                    }

                                    entities.Add(entity);
                                }
                            }
                        }

                        // This count is taken before the post-processing passes, which can add and
                        // remove rows.
                        logger.TraceFormat("Stock-Fetcher has found {0} entities", entities.Count());

                        // This pass runs on every call. It changes nothing unless rows with
                        // Location 0 reached the list and at least one row has a positive
                        // location.
                        entities = IfAllArticlesThenFixStock(entities);

                        // This pass runs second, so it also sees the clones made for location-0
                        // rows. It is also the step that removes the location-0 originals.
                        entities = FixOrphanedEOLArticles(entities);

                        logger.TraceFormat("Stock-Fetcher has polished up  {0} entities", entities.Count());

                        // Records are written in batches of 50.
                        await WriteToCsvAsync(entities, 50, cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        logger.Fatal("Exception in Stock-Fetcher # " + ex.Message);
                        throw;
                    }
                    finally
                    {
                        script.Dispose();
                    }

                }
            }
        }

        /// <summary>
        /// Only positive locations are collected, each once. These are the targets for cloning
        /// location-0 rows.
        /// </summary>
        private List<int> GetLocationsFromEntites(IList<StockByLocationRequest> thisEntities)
        {
            return
                thisEntities.
                Where(x => x.Location > 0).Select(s => s.Location).
                Distinct().ToList();
        }

        /// <summary>
        /// Location 0 marks rows that are not tied to a warehouse and must be spread over the known
        /// ones.
        /// </summary>
        private List<StockByLocationRequest> GetEntitiesForFix(IList<StockByLocationRequest> thisEntities)
        {
            return thisEntities.Where(x => x.Location == 0).ToList();
        }

        /// <summary>
        /// Drops every row whose location or product id is zero or negative, including the
        /// location-0 rows left over from the cloning pass.
        /// </summary>
        private List<StockByLocationRequest> RemoveWrongEntries(IList<StockByLocationRequest> thisEntities)
        {
            return thisEntities.Where(x => x.Location > 0 && x.ProductId > 0).ToList();
        }

        /// <summary>
        /// For each location-0 row, one copy is made per available location. With 2 such rows and 3
        /// locations, that gives 6 clones. If there are no available locations, the result is
        /// empty.
        /// </summary>
        private List<StockByLocationRequest> CloneEntitiesOverLocations(List<int> availableLocations, IList<StockByLocationRequest> entitiesForFix)
        {
            List<StockByLocationRequest> clonedEntities = new List<StockByLocationRequest>();

            foreach (var entity in entitiesForFix)
            {
                foreach (var loc in availableLocations)
                {
                    var newEntity = new StockByLocationRequest();
                    //Gerade in den (Bestand == 0) Fällen ist zu bemerken, dass die Semantik des Bestands-Feldes in Wawi nicht so ist, wie bei Netstock.
                    if (entity.SuccessorArticle < 1) //Behälterfirmen sollen keinen Preis erhalten
                    {
                        // These assignments change the source row itself, before its values are
                        // carried into newEntity.
                        entity.SellingPrice = 0;
                        entity.StockOnHand = 0;
                        entity.AllocatedStock = 0;
                    }
                    entity.MatchAndMap(newEntity);
                    // Location is set after MatchAndMap so the copied location 0 is replaced by
                    // the target location.
                    newEntity.Location = loc;

                    clonedEntities.Add(newEntity);
                }
            }

            return clonedEntities;
        }

        /// <summary>
        /// The original rows stay in the returned list next to their clones. Both the originals and
        /// the clones come after the rows already read.
        /// </summary>
        private IList<StockByLocationRequest> IfAllArticlesThenFixStock(IList<StockByLocationRequest> thisEntities)
        {
            List<StockByLocationRequest> all = new List<StockByLocationRequest>(thisEntities);

            var availableLocations = GetLocationsFromEntites(thisEntities);

            var entitiesForFix = GetEntitiesForFix(thisEntities);

            var clonedEntities = CloneEntitiesOverLocations(availableLocations, entitiesForFix);

            all.AddRange(clonedEntities);

            return all;
        }

        /// <summary>
        /// Copies a successor article's row to every location where a row with that successor
        /// refers to it but the successor itself has no row. It then cleans the list and sorts it.
        /// </summary>
        private IList<StockByLocationRequest> FixOrphanedEOLArticles(IList<StockByLocationRequest> thisStock)
        {
            List<StockByLocationRequest> Stock = new List<StockByLocationRequest>(thisStock);

            // The loop works on this snapshot. Rows added to Stock inside the loop are not checked
            // for their own successors, but later Any checks do see them.
            List<StockByLocationRequest> hasSuccessorArticle = new List<StockByLocationRequest>(Stock.Where(x => x.SuccessorArticle != null).ToList());

            foreach (var thisEntry in hasSuccessorArticle)
            {
                // The sign of SuccessorArticle is ignored when matching. For example, a row for
                // product 10 at location 3 with successor 20 or -20 needs a row for product 20 at
                // location 3.
                if (!Stock.Any(x => x.ProductId == Math.Abs(thisEntry.SuccessorArticle.Value) && x.Location == thisEntry.Location))
                {
                    // If the successor has no row in any warehouse, there is nothing to copy and
                    // the entry is skipped.
                    var copyFromThis = Stock.FirstOrDefault(x => x.ProductId == Math.Abs(thisEntry.SuccessorArticle.Value));
                    if (copyFromThis == null)
                    {
                        continue;
                    }

                    var clonedEntity = new StockByLocationRequest();
                    copyFromThis.MatchAndMap(clonedEntity);
                    clonedEntity.Location = thisEntry.Location;

                    // Only a positive successor value zeroes the copied stock. With a negative
                    // value, the clone keeps the source row's StockOnHand.
                    if (thisEntry.SuccessorArticle > 0)
                    {
                        clonedEntity.StockOnHand = 0; //damit bestellt die Firma die Behälter nicht nach 
                    }

                    Stock.Add(clonedEntity);
                }
            }

            Stock = RemoveWrongEntries(Stock);

            // For each product and location pair, only the first row in list order is kept. Rows
            // read from the database therefore win over clones added later. The result is sorted
            // with the default comparer of StockByLocationRequest.
            Stock =
                  Stock.GroupBy(g => (g.ProductId, g.Location)).
                  Select(s => s.FirstOrDefault()).
                  OrderBy(o => o).ToList();
            return Stock;
        }

        /// <summary>
        /// Sends the list to the base WriteAsync in slices of batch records and flags the slice
        /// that reaches the end. With no entities, WriteAsync is never called.
        /// </summary>
        private async Task WriteToCsvAsync(IList<StockByLocationRequest> entities, int batch, CancellationToken cancellationToken)
        {
            IList<StockByLocationRequest> entitiesToWrite = new List<StockByLocationRequest>(entities.Take(batch));

            int cnt = 0;
            int entitiesCount = entities.Count();

            while (entitiesToWrite.Count() > 0)
            {
                // Cancellation is checked before each batch, so a cancelled run stops between
                // batches with an OperationCanceledException.
                if (cancellationToken.IsCancellationRequested)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                }

                // The flag is true once the current slice reaches the end. With 120 entities and a
                // batch of 50, it is false, false, then true for the last 20. With exactly 100, it
                // becomes true on the second slice, and the empty third slice ends the loop.
                bool CloseCsvFile = (entitiesCount - ((cnt + 1) * batch)) <= 0;

                await base.WriteAsync(entitiesToWrite.ToArray(), CloseCsvFile, cancellationToken).ConfigureAwait(false);

                // The next slice starts after the (cnt+1)*batch records already written.
                entitiesToWrite = new List<StockByLocationRequest>(entities.Skip((cnt + 1) * batch).Take(batch).ToList());

                cnt++;
            }
        }

        /// <summary>
        /// Provides the per-tenant product service whose command and connection are used for the
        /// script.
        /// </summary>
        private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

        /// <summary>
        /// Resolves the end-of-life and successor additional fields whose ids are passed to the
        /// script.
        /// </summary>
        private readonly IEntityAdditionalFieldService _entityAdditionalFieldService;

        /// <summary>
        /// Provides LogtinTenant for the additional field lookups.
        /// </summary>
        private readonly ILoginManager _loginManager;

        /// <summary>
        /// Supplies the warehouse mappings, the per-location mapping and the non-stocking flags
        /// used while reading rows.
        /// </summary>
        private readonly IWarehouseConfigurationService _warehouseConfigurationService;
    }
}
