/*
 * Turns a downloaded supplier catalogue into sales product items for import. The constructor reads
 * supplier properties that configure both the fetcher service and this session.
 * InitializeSessionAsync must then run: it connects and loads the German catalogue into _products,
 * which TotalItems counts and Fetch reads. Fetch lazily walks each catalogue entry and builds one
 * SalesProduct from the first German data row, adding categories, images, PDF assets, an optional
 * RTF- or HTML-based description, a French name and a supplier stock record. Entries that have no
 * German rows, or that throw while being mapped, are skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

using Catel;
using Catel.IoC;

using Common.Logging;

using Torlenex.Core;
using Torlenex.Core.MarkupConverter;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Model;
using Torlenex.Projects.ScSoftCarrierSource.Sessions;
using Torlenex.Projects.SupplyConnect.Plugins;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Torlenex.Utils.Value;

namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
	/// <summary>
	/// Sales Produkt/Artikel Imports.
	/// </summary>
	internal class SoftCarrierSalesProductSession : SalesProductBaseSession
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(SoftCarrierSalesProductSession));
		private readonly ISoftCarrierFetcherService _fetcherService;
		private readonly IPriceGeneratorService _priceGenerator;
		private readonly int _supplierId;
		private readonly string _supplierName;
		/// <summary>
		/// Null until InitializeSessionAsync has run. Fetch dereferences it with the null-forgiving
		/// operator, so enumerating Fetch before initialization throws once iteration starts.
		/// </summary>
		private IReadOnlyCollection<ICatalogData>? _products;
		private readonly bool _frenchActive;
		private readonly bool _addFeaturesAsChararistics;
		/// <summary>
		/// Written only in the constructor; when true, Fetch ignores any resolved markup converter.
		/// </summary>
		private bool _disableRtfConvertation;

		public SoftCarrierSalesProductSession(SourceBaseService service,
			ICalculationService calculationService,
			IAvailabilityRepository availabilityRepository,
			IObfuscateService obfuscateService,
			ISoftCarrierFetcherService fetcherService)
			: base(service, calculationService, availabilityRepository)
		{
			// These checks run after the base constructor has already received the same arguments.
			_ = service ?? throw new ArgumentNullException(nameof(service));
			_ = calculationService ?? throw new ArgumentNullException(nameof(calculationService));
			_ = obfuscateService ?? throw new ArgumentNullException(nameof(obfuscateService));
			_fetcherService = fetcherService ?? throw new ArgumentNullException(nameof(fetcherService));

			// A supplier without an id is mapped to 0.
			_supplierId = Service.Supplier.SupplierId??0;
			// Picks the first non-blank of LieferantNummer, Firma and the supplier's own Name.
			// This value is later passed to each MinimalSupplierProduct.
			_supplierName = Service.JtlSupplier?.LieferantNummer;
			if (string.IsNullOrWhiteSpace(_supplierName))
				_supplierName = Service.JtlSupplier?.Firma;
			if (string.IsNullOrWhiteSpace(_supplierName))
				_supplierName = Service.Supplier.Name;

			Service.LogSession.LogInfo("Kategorien werden abgerufen");
			logger.InfoFormat("{0}) Rufe Kategorien ab", Service.Supplier.Name);

			_frenchActive = Service.Supplier.Properties.GetProperty("PropertyFrenchLanguageActive", true);
			_addFeaturesAsChararistics = Service.Supplier.Properties.GetProperty("PropertyAddFeaturesAsChararistics", true);

			// These flags are pushed into the fetcher here, so they must be set before
			// InitializeSessionAsync calls Connect and FetchFullCatalogData.
			_fetcherService.DownloadSequentiel = Service.Supplier.Properties.GetProperty("ScPropertyDownloadSequentiel", true);
			_fetcherService.SkipArchivDownload = Service.Supplier.Properties.GetProperty("ScPropertySkipArchivDownload", false);
			_fetcherService.SkipExtractedFiles = Service.Supplier.Properties.GetProperty("ScPropertySkipExtractedFiles", false);
			_disableRtfConvertation = Service.Supplier.Properties.GetProperty("ScPropertyDisableRtfConversation", false);

			string path = Service.Supplier.Properties.GetProperty("ScPropertyCachePath", null);

			// The temp folder is replaced only when the configured path exists. An unset or
			// missing path leaves the fetcher's own folder in place, since Directory.Exists
			// returns false for null.
			if (Directory.Exists(path))
			{
				_fetcherService.TempFolder =
				new System.IO.DirectoryInfo(path);
			}

			// Resolved from the dependency resolver rather than injected; Fetch hands it to
			// SessionHelper.ProcessPrices.
			_priceGenerator = this.GetDependencyResolver().Resolve<IPriceGeneratorService>();

			logger.InfoFormat("{1}) Daten werden dem Lieferanten {0} zugeordnet.", Service.JtlSupplier?.Firma ?? Service.Supplier.Name, Service.Supplier.Name);
		}

		public override async Task<bool> InitializeSessionAsync(CancellationToken cancellationToken = default)
		{
			var sw = System.Diagnostics.Stopwatch.StartNew();

			logger.InfoFormat("{0}) Daten werden abgerufen.", Service.Supplier.Name);
			Service.LogSession.LogInfo("Daten werden abgerufen");

			// Base initialization completes before the connection and download start.
			await base.InitializeSessionAsync(cancellationToken);

			await _fetcherService.Connect(
				Statics.FtpHost,
				Service.Supplier.UserName,
				Service.Supplier.Password,
				cancellationToken);

			// Only the German catalogue is requested here. Fetch still checks each item's DataRows
			// for French rows.
			_products = await _fetcherService
				.FetchFullCatalogData(SoftCarrierLanguage.German, cancellationToken);

			sw.Stop();
			logger.InfoFormat("{0}) Daten wurden in '{1}' abgerufen.", Service.Supplier.Name, sw.Elapsed);
			Service.LogSession.LogInfo("Daten wurden in '{0}' abgerufen.", sw.Elapsed);

			logger.InfoFormat("{0}) Verarbeitung wird begonnen", Service.Supplier.Name);
			Service.LogSession.LogInfo("Verarbeitung wird begonnen");

			return true;
		}

		/// <summary>
		/// Reports 0 before initialization instead of throwing.
		/// </summary>
		public override int TotalItems => _products?.Count ?? 0;

		/// <summary>
		/// Adds one category level only when the column is neither DBNull nor empty. Missing levels
		/// therefore shorten the path instead of leaving blank entries.
		/// </summary>
		private void AddCategoryLevel(IList<string> tree, DataRow row, string field)
		{
			if (row.IsNull(field)) return;

			var value = row[field]?.ToString();
			if (string.IsNullOrEmpty(value))
				return;

			tree.Add(value);
		}

		private ImportState GetState(DataRow row)
		{
			// A missing State value becomes the default char, which falls through to the warning
			// branch and ImportState.Unkown.
			var value = May
				.ElseDefault(row.GetValue<Char>("State"));

			switch (value)
			{
				case 'N':
				case 'n': return ImportState.Added;
				case 'A':
				case 'a': return ImportState.Changed;
				case 'L':
				case 'l': return ImportState.Deleted;
				case 'F':
				case 'f': return ImportState.Fullload;
				default:
					Logger.WarnFormat(CultureInfo.CurrentCulture,
						"Unbekannter Status. {0}", value);
					Service.LogSession.LogWarning("Unbekannter status mit Wert '{0}'", null, value);
					return ImportState.Unkown;
			}
		}

		/// <summary>
		/// Resolves the same logger type as the static field on each access; used by GetState and
		/// Fetch.
		/// </summary>
		private static ILog Logger => LogManager.GetLogger(typeof(SoftCarrierSalesProductSession));

		/// <summary>
		/// An iterator: no code runs until enumeration starts. The markup scope below is then held
		/// open for the whole enumeration and released in the finally block when iteration ends or
		/// the enumerator is disposed.
		/// </summary>
		public override IEnumerable<ISalesProductItem> Fetch()
		{

			var markupConverter = this.GetDependencyResolver()
				.TryResolve<IMarkupConverterSTAService>();

			IDisposable? markupDisposable = null;

			// The RTF conversion switch wins over a resolved converter, which sends the code into
			// the warning branch.
			if (_disableRtfConvertation)
				markupConverter = null;

			if (markupConverter == null)
			{
				Logger.WarnFormat(CultureInfo.CurrentCulture,
					$"Es ist kein Markup Converter vorhanden, damit ist keine RTF umwandlung möglich");
				Service.LogSession.LogWarning("Es ist kein RTF Markup Converter vorhanden, damit kann die Bescheibung nicht aus den RTFs gepflegt werden", null);
			}
			else
			{
				// The scope stays open across all items because the converter is used inside the
				// loop.
				markupDisposable = markupConverter.ProcessingScope();
			}

			try
			{
				foreach (var item in _products!)
				{
					SalesProduct? product = null;
					try
					{
						// Only the first German row supplies scalar fields; entries without German
						// rows are skipped without a warning.
						var firstRow = item.DataRows[SoftCarrierLanguage.German].FirstOrDefault();
						if (firstRow == null)
							continue;

						product = new SalesProduct();

						var state = GetState(firstRow);

						// The numeric product number becomes a string and stays empty when the
						// column has no value.
						var productNumber = May
							.Select(firstRow.GetValue<long>("ProductNumber"), x => x.ToString());

						var title = firstRow.GetValue<string>("ProductDescription");
						var value = May.ElseDefault(firstRow.GetValue<byte>("MwStCode"));

						// Starts from the supplier's vendor tax and overrides it only for codes 1,
						// 2 and 9. For example, code 2 gives 7, and code 5 keeps TaxOfVendor.
						decimal taxRate = Service.Supplier.TaxOfVendor;

						switch (value)
						{
							case 1:
								taxRate = 19;
								break;
							case 2:
								taxRate = 7;
								break;
							case 9:
								taxRate = 0;
								break;
						}

						var minimumPurchasing = firstRow.GetValue<int>("VERPEH");
						var flushIntervall = firstRow.GetValue<int>("VPE");

						product.ProductIdentifier.Manufactor = firstRow.GetValue<string>("Manufactor");
						product.ProductIdentifier.ManufactorProductNumber = firstRow.GetValue<string>("MPN");
						product.ProductIdentifier.Ean = firstRow.GetValue<string>("GTIN");
						product.ProductIdentifier.SupplierProductNumber = productNumber;
						product.ProductIdentifier.SupplierId = _supplierId;
						product.ProductIdentifier.SupplierNumber = Service.JtlSupplier.LieferantNummer;
						product.ProductIdentifier.Supplier = Service.JtlSupplier.Firma;

						product.ProductName = title;
						// Both weights are divided by 1000, so a stored 2500 becomes 2.5.
						product.ShipmentWeight = firstRow.GetValue<decimal>("DIM1GEW").Select(x => (x / 1000));
						product.Weight = firstRow.GetValue<decimal>("WeightKg").Select(x => (x / 1000));

						// A missing or zero item weight falls back to the shipment weight.
						if (product.Weight.ElseDefault() == decimal.Zero)
							product.Weight = product.ShipmentWeight;

						product.TaxRate = taxRate;
						product.TaricCode = firstRow.GetValue<string>("Taric");
						product.ProductOrigin = firstRow.GetValue<string>("Herkunfsland");

						// Dimensions are divided by 10, so a stored 125 becomes 12.5.
						product.DimensionsWidth = firstRow.GetValue<decimal>("DIM1BREITE").Select(x => x / 10);
						product.DimensionsHeight = firstRow.GetValue<decimal>("DIM1HOEHE").Select(x => x / 10);
						product.DimensionsLength = firstRow.GetValue<decimal>("DIM1TIEFE").Select(x => x / 10);

						ParseTree(firstRow, product);

						// Each additional German row contributes its own category path, so an
						// entry with three rows adds three paths.
						if (item.DataRows[SoftCarrierLanguage.German].Skip(1).Any())
						{
							foreach (var r in item.DataRows[SoftCarrierLanguage.German].Skip(1))
							{
								ParseTree(r, product);
							}
						}

						foreach (var img in item.GetImages())
							product.Images.Add(img.FullName);

						// Grouping name and key come from the first row; missing values become
						// defaults.
						product.ProductGrouping.TargetFatherName = firstRow.GetValue<string>("DBLBEZ").ElseDefault();
						product.ProductGrouping.Key = firstRow.GetValue<string>("DBLNR").ElseDefault();

						// The ten TABnBEZ/TABnINH column pairs are each read twice: once as a
						// grouping attribute and once, when enabled, as a characteristic.
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB1BEZ", "TAB1INH");
						ProcessChararistics(product, firstRow, "TAB1BEZ", "TAB1INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB2BEZ", "TAB2INH");
						ProcessChararistics(product, firstRow, "TAB2BEZ", "TAB2INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB3BEZ", "TAB3INH");
						ProcessChararistics(product, firstRow, "TAB3BEZ", "TAB3INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB4BEZ", "TAB4INH");
						ProcessChararistics(product, firstRow, "TAB4BEZ", "TAB4INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB5BEZ", "TAB5INH");
						ProcessChararistics(product, firstRow, "TAB5BEZ", "TAB5INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB6BEZ", "TAB6INH");
						ProcessChararistics(product, firstRow, "TAB6BEZ", "TAB6INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB7BEZ", "TAB7INH");
						ProcessChararistics(product, firstRow, "TAB7BEZ", "TAB7INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB8BEZ", "TAB8INH");
						ProcessChararistics(product, firstRow, "TAB8BEZ", "TAB8INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB9BEZ", "TAB9INH");
						ProcessChararistics(product, firstRow, "TAB9BEZ", "TAB9INH");
						ProcessGroupings(product.ProductGrouping, firstRow, "TAB10BEZ", "TAB10INH");
						ProcessChararistics(product, firstRow, "TAB10BEZ", "TAB10INH");

						// Every asset file is registered as a remote PDF asset using its full
						// local path.
						foreach (var doc in item.GetAssets())
						{
							product.Assets.Add(Asset.CreateRemoteAsset(
								doc.Name,
								SupplyConnect.Json.Serialization.Asset.DefaultTargetTypes.Pdf,
								doc.FullName,
								languageCode: "zxx"));
						}

						// Materialized so the two All checks below test the same list; the read
						// loops call GetRtfs again.
						var rtfData = item.GetRtfs().ToArray();

						if (markupConverter != null)
						{
							// The extension test ignores case here. An empty list also passes All,
							// but then nothing is read and the description stays unset.
							if (rtfData.All(x => x.FullName.ToLower().EndsWith(".rtf")))
							{
								string all = string.Empty;
								foreach (var rtf in item.GetRtfs())
								{
									if (rtf.Exists)
									{
										var data = File.ReadAllText(rtf.FullName);
										var html = markupConverter.ConvertRtfToHtml(data);
										all += html;
									}
								}

								if (!string.IsNullOrWhiteSpace(all))
								{
									// The ampersand is escaped first. If it came later, the
									// ampersand of each entity inserted by the following
									// replacements would itself be escaped again.
									product.Description = all
										.Replace("&", WebUtility.HtmlEncode("&"))
										.Replace("ä", WebUtility.HtmlEncode("ä"))
										.Replace("ö", WebUtility.HtmlEncode("ö"))
										.Replace("ü", WebUtility.HtmlEncode("ü"))
										.Replace("Ä", WebUtility.HtmlEncode("Ä"))
										.Replace("Ö", WebUtility.HtmlEncode("Ö"))
										.Replace("Ü", WebUtility.HtmlEncode("Ü"))
										.Replace("ß", WebUtility.HtmlEncode("ß"))
										.Replace("•", WebUtility.HtmlEncode("•"));
								}
							}
						}

						// This branch needs no converter and runs whatever the converter state is.
						// Its extension test is case-sensitive, and the files are read as UTF-8
						// and concatenated unchanged before the same escaping.
						if (rtfData.All(x => x.FullName.EndsWith(".html")))
						{
							string all = string.Empty;
							foreach (var rtf in item.GetRtfs())
							{
								if (rtf.Exists)
								{
									var data = File.ReadAllText(rtf.FullName, global::System.Text.Encoding.UTF8);
									all += data;
								}
							}

							if (!string.IsNullOrWhiteSpace(all))
							{
								product.Description = all
									.Replace("&", WebUtility.HtmlEncode("&"))
									.Replace("ä", WebUtility.HtmlEncode("ä"))
									.Replace("ö", WebUtility.HtmlEncode("ö"))
									.Replace("ü", WebUtility.HtmlEncode("ü"))
									.Replace("Ä", WebUtility.HtmlEncode("Ä"))
									.Replace("Ö", WebUtility.HtmlEncode("Ö"))
									.Replace("Ü", WebUtility.HtmlEncode("Ü"))
									.Replace("ß", WebUtility.HtmlEncode("ß"))
									.Replace("•", WebUtility.HtmlEncode("•"));
							}
						}

						// Only the French product name is localized, taken from the first French
						// row when the language is enabled.
						if (_frenchActive && item.DataRows.ContainsKey(SoftCarrierLanguage.French))
						{
							var detailData = item.DataRows[SoftCarrierLanguage.French].FirstOrDefault();
							if (detailData != null)
							{
								var schema = product.AddOrGetLocalized("fr", SpecialPlattform.Cdiscount);
								schema.ProductName = detailData.GetValue<string>("ProductDescription");
							}
						}

						// The stock record is keyed by supplier id, resolved supplier name and
						// product number, which is left at its default when the number is missing.
						var stock = new MinimalSupplierProduct(
								_supplierId,
								_supplierName,
								productNumber.ElseDefault())
						{
							AddSupplierStock = Service?.Supplier?.AddSupplierStock ?? false,
							TimeToDelivery = Service?.Supplier?.DefaultDeliveryTime,
							SupplierProductName = title,
							TaxRate = taxRate,
							Currency = Service?.JtlSupplier.WaehrungIso,
							MinimumPurchasing = minimumPurchasing,
							FlushIntervall = flushIntervall.Select(Convert.ToDecimal),
						};

						// Prices are processed before stock, and both work on the same stock
						// instance that is then attached to the product.
						SessionHelper.ProcessPrices(product, stock, item.PriceRow, _priceGenerator);
						SessionHelper.ProcessStock(stock, item.StockRow, Service.Supplier.DefaultDeliveryTime, Service.Supplier.DeliveryTimeFromSupplier);

						product.Active = true;

						// Deleted entries are still yielded, but marked for deletion by target id,
						// with zero stock and "EOL" as name and number.
						if (state == ImportState.Deleted)
						{
							product.ActionMode = ProductActionMode.DeleteByTargetId;
							stock.SupplierProductName = "EOL";
							stock.SupplierStock = 0;
							stock.SupplierProductNumber = "EOL";
						}

						product.SupplierProducts.Add(stock);
					}
					catch (Exception ex)
					{
						// Any mapping failure is logged and drops only this entry; enumeration
						// continues with the next one.
						Logger.WarnFormat(CultureInfo.CurrentCulture,
						"Fehler beim Verarbeiten eines Artikels. Message: {0}", ex, ex.Flatten());
						product = null;
					}

					// The yield sits outside the try because C# forbids yield return inside a try
					// block that has a catch. A product that failed part-way is dropped in the
					// catch and not yielded.
					if (product != null)
						yield return new SalesProductItem(product, item, Task.FromResult<object>(null));
				}
			}
			finally
			{
				try
				{
					// Disposal errors are logged instead of rethrown, so they cannot replace an
					// exception that is already leaving the loop.
					markupDisposable?.Dispose();
				}
				catch (Exception ex)
				{
					Logger.WarnFormat(CultureInfo.CurrentCulture,
						"Fehler beim Bereinigen der RTF Verarbeitung. Message: {0}", ex, ex.Flatten());
				}
			}
		}

		/// <summary>
		/// Appends exactly one path per row, built from four levels in order. A row with all four
		/// levels empty still adds an empty path.
		/// </summary>
		private void ParseTree(DataRow? data, SalesProduct product)
		{
			if (data == null)
				return;

			var tree = new List<string>();

			AddCategoryLevel(tree, data, "KAPBEZ");
			AddCategoryLevel(tree, data, "KATBEZ");
			AddCategoryLevel(tree, data, "HGRBEZ");
			AddCategoryLevel(tree, data, "UGRBEZ");

			product.CategoriesAsList.Add(tree);
		}

		/// <summary>
		/// A pair is added only when both name and value are non-blank after conversion to string.
		/// </summary>
		private void ProcessGroupings(IProductGrouping grouper, DataRow row, string keyColumn, string valueColumn)
		{
			string? key = null;
			string? value = null;

			if (!row.IsNull(keyColumn))
				key = row[keyColumn]?.ToString();

			if (!row.IsNull(keyColumn))
				value = row[valueColumn]?.ToString();

			if (!string.IsNullOrWhiteSpace(key) && !string.IsNullOrWhiteSpace(value))
				grouper.Add(key!, value!);
		}

		/// <summary>
		/// Applies the same non-blank rule as ProcessGroupings, but adds the value to a
		/// characteristic named by the key, and only when the feature flag is set.
		/// </summary>
		private void ProcessChararistics(SalesProduct grouper, DataRow row, string keyColumn, string valueColumn)
		{
			if (!_addFeaturesAsChararistics)
				return;

			string? key = null;
			string? value = null;

			if (!row.IsNull(keyColumn))
				key = row[keyColumn]?.ToString();

			if (!row.IsNull(keyColumn))
				value = row[valueColumn]?.ToString();

			if (!string.IsNullOrWhiteSpace(key) && !string.IsNullOrWhiteSpace(value))
				grouper.AddChararistic(key!).Add(value!);
		}

		/// <summary>
		/// Adds no cleanup of its own beyond the base implementation.
		/// </summary>
		protected override void DisposeManaged()
		{
			base.DisposeManaged();
		}
	}
}
