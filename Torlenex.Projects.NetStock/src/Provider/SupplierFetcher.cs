/*
 * Exports a tenant's active suppliers as SupplierRequest rows. The work runs synchronously inside
 * a thread-pool task, and asynchronous writes are blocked on. Each row carries the supplier id, a
 * description built from company and person names, the lead time and a fixed type. Rows go out in
 * batches of 50 with final=false, then one write with final=true, which happens even when there
 * are no active suppliers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.NetStock.Core.Models.CsvFiles;
using Torlenex.Projects.NetStock.Core.Services;
using Torlenex.Projects.NetStock.Core.Services.Fetcher;

namespace Torlenex.Projects.NetStock.Provider
{
	internal class SupplierFetcher : SupplierFetcherBase
	{
		private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

		public SupplierFetcher(INetStockCsvFileWriterService csvFileWriterService, IJtlWawiDatabaseService jtlWawiDatabaseService) : base(csvFileWriterService)
		{
			_jtlWawiDatabaseService = jtlWawiDatabaseService;
		}

		public override Task FetchAsync(object tenantIdentifier, CancellationToken cancellationToken = default)
		{
			// The token passed to Task.Run only prevents a start that has not happened yet; once
			// running, cancellation reaches only the WriteAsync calls.
			return Task.Run(() =>
			{
				using (var jtlWawiService = _jtlWawiDatabaseService.GetElementByTenant<ISupplierService>(tenantIdentifier))
				{
					IList<SupplierRequest> entities = new List<SupplierRequest>();
					// ToArray reads all active suppliers up front, so the writes inside the loop
					// do not interleave with enumerating the service.
					foreach (ILieferant lieferant in jtlWawiService.ActiveSuppliers.ToArray())
					{
						var model = new SupplierRequest()
						{
							Supplier = lieferant.LieferantId,
							Description = FetchDescription(lieferant),
							LeadTime = lieferant.Lieferzeit ?? 0,
							Type = "lokal"
						};
						entities.Add(model);
						if (entities.Count >= 50)
						{
							WriteAsync(entities.ToArray(), false, cancellationToken).ConfigureAwait(false).GetAwaiter().GetResult();
							entities.Clear();
						}
					}
					WriteAsync(entities.ToArray(), true, cancellationToken : cancellationToken).ConfigureAwait(false).GetAwaiter().GetResult();
					entities.Clear();
				}
			}, cancellationToken);
		}

		/// <summary>
		/// Joins the company and the person name with " | ". Company "F", first name "V" and last
		/// name "N" give "F | V N". Without a last name the first name is ignored, and with no
		/// names at all the result is an empty string.
		/// </summary>
		private string FetchDescription(ILieferant lieferant)
		{
			StringBuilder sb = new StringBuilder();
			if (!string.IsNullOrEmpty(lieferant.Firma))
			{
				sb.AppendFormat("{0}", lieferant.Firma);
			}
			if (!string.IsNullOrEmpty(lieferant.Nachname))
			{
				if (sb.Length > 0)
				{
					sb.Append(" | ");
				}
				if (!string.IsNullOrEmpty(lieferant.Vorname))
				{
					sb.AppendFormat("{0} ", lieferant.Vorname);
				}
				sb.AppendFormat("{0}", lieferant.Nachname);
			}
			return sb.ToString();
		}
	}
}
