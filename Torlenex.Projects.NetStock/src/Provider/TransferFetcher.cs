/*
 * Exports outstanding stock transfers of a tenant, read through the "NetStock_Transfer" versioned
 * script on the product service's connection. Each row is converted to an
 * OutstandingTransferRequest, with quantities rounded to whole units. Both its source and its
 * destination warehouse must then map through IWarehouseConfigurationService, or the row is
 * dropped. Kept rows are written in batches of 50 with final=false, then once with final=true
 * after the reader and command are closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Features;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;
using Torlenex.Utils.VersionedSql;

namespace Torlenex.Projects.NetStock.Provider
{
	internal class TransferFetcher : TransferFetcherBase
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(TransferFetcher));

		private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

		private readonly IWarehouseConfigurationService _warehouseConfigurationService;

		/// <summary>
		/// Here the warehouse mapping service is injected through the constructor, whereas the
		/// detailed sales fetchers resolve it themselves.
		/// </summary>
		public TransferFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService, IWarehouseConfigurationService warehouseConfigurationService) : base(csvFileWriterService)
		{
			_jtlWawiDatabaseService = jtlWawiDatabaseService;
			_warehouseConfigurationService = warehouseConfigurationService;
		}

		public override async Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
		{
			using (IProductServiceV1 service = _jtlWawiDatabaseService.GetElementByTenant<IProductServiceV1>(tenantIdentifier))
			{
				IList<OutstandingTransferRequest> entities = new List<OutstandingTransferRequest>();
				// The command is only used to find the connection string that the script lookup
				// needs.
				using (IDbCommand command = await service.GetDbCommandAsync(cancellationToken))
				{
					IVersionableScriptItem script = await GetScriptAsync("NetStock_Transfer", new SqlConnectionStringBuilder(command.Connection.ConnectionString), cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
					if (script == null)
					{
						logger.WarnFormat(CultureInfo.CurrentCulture, "Fehler, es konnte kein Script für den Identifier '{0}' und der Aktuellen Wawi Version gefunden werden.", "NetStock_Transfer");
						// Without a matching script nothing is exported, and the final write is
						// skipped as well.
						return;
					}
					try
					{
						await script.InitializeIfNeededAsync(cancellationToken);
						// The script runs without parameters, so which transfers count as
						// outstanding is decided entirely in the SQL.
						using (DbDataReader reader = await script.GetReaderAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false))
						{
							while (await reader.ReadAsync(cancellationToken).ConfigureAwait(continueOnCapturedContext: false))
							{
								// Every column is read without a NULL check, so a missing or NULL
								// value throws and ends the fetch. Quantities use banker's
								// rounding into int, so 2.5 becomes 2. LineNumber becomes a string
								// in the current culture.
								OutstandingTransferRequest model = new OutstandingTransferRequest
								{
									ItemCode = reader.GetString(reader.GetOrdinal("ItemCode")),
									LineNumber = string.Format(CultureInfo.CurrentCulture, "{0}", reader.GetInt32(reader.GetOrdinal("LineNumber"))),
									DestinationLocation = reader.GetInt32(reader.GetOrdinal("DestinationLocation")),
									TransferNumber = reader.GetString(reader.GetOrdinal("TransferNumber")),
									QuantityToShip = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("QuantityToShip")), 0)),
									SourceLocation = reader.GetInt32(reader.GetOrdinal("SourceLocation")),
									TransferQuantity = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("TransferQuantity")), 0)),
									ExpectedArrivalDate = reader.GetDateTime(reader.GetOrdinal("ExpectedArrivalDate")),
									QuantityToReceive = Convert.ToInt32(Math.Round(reader.GetDecimal(reader.GetOrdinal("QuantityToReceive")), 0)),
									TransferDate = reader.GetDateTime(reader.GetOrdinal("TransferDate"))
								};
								// The source is mapped first; if it has no mapping, the
								// destination lookup never runs and the row is dropped.
								int? mappedLocation = await _warehouseConfigurationService.GetMappingAsync(model.SourceLocation, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
								if (mappedLocation.HasValue)
								{
									model.SourceLocation = mappedLocation.Value;
									// The same variable is reused for the destination result; a
									// row is kept only when both lookups return a value.
									mappedLocation = await _warehouseConfigurationService.GetMappingAsync(model.DestinationLocation, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
									if (mappedLocation.HasValue)
									{
										model.DestinationLocation = mappedLocation.Value;
										entities.Add(model);
										// Flushing every 50 rows keeps memory bounded; final=false
										// marks that more batches may follow.
										if (entities.Count >= 50)
										{
											await WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
											entities.Clear();
										}
									}
								}
							}
						}
					}
					finally
					{
						// Disposes the script whether reading completes or throws, before the
						// final write.
						if (script != null)
						{
							script.Dispose();
						}
					}
				}
				// Runs after the command is disposed and even when no row survived mapping, so the
				// writer always gets final=true once the script has been found.
				await WriteAsync(entities.ToArray(), true, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
				entities.Clear();
			}
		}
	}
}
