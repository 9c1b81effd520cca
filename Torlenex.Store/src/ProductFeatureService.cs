/*
 * Keeps a sales product's features (variations) and their values in line with those stored for a
 * father article, then links child articles to the father through variation combinations. The
 * constructor decides which of two paths applies. When an IVariationCombinationService can be
 * resolved, ReMapAndValidateProductFeatures matches local and stored features and MapChildProducts
 * links the children. Otherwise only the simpler EnsureEigenschaften and
 * MapProductFeatureCombinationEntries path works, and each path throws NotSupportedException for
 * the other. ReMapAndValidateProductFeatures has to run before MapChildProducts, which refuses
 * combinations whose feature or value identifiers are still zero. Matching works on queues of
 * unmatched stored features and local entries; each step removes what it pairs and re-queues the
 * rest.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Catel;
using Common.Logging;
using Torlenex.Core.Database;
using Torlenex.Core.Expressions;
using Torlenex.Core.Store;
using Torlenex.Core.Store.Exceptions;
using Torlenex.Core.Store.Model;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.Helper;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils.Value;
using Torlenex.Utils.Versioning;
using CompareLanguageModes = Torlenex.Core.Store.CompareLanguageModes;
using IVariationConfiguration = Torlenex.Core.Store.IVariationConfiguration;
using ProductFeatureEntryExtension = Torlenex.Core.Store.ProductFeatureEntryExtension;

namespace Torlenex.Store
{
	internal partial class ProductFeatureService : BaseProductFeatureService
	{
		/// <summary>
		/// Fallback comparer for name matching in ReMapAndValidateProductFeatures when the caller
		/// passes none; it is case-insensitive and culture-invariant, so "Rot" and "ROT" count as
		/// equal.
		/// </summary>
		private readonly IComparer<string> _comparer;
		private readonly IJtlWawiDatabaseService _jtlWawiDatabaseService;

		/// <summary>
		/// Set through SetMapper. ReMapAndValidateProductFeatures throws NotInitializedException
		/// while it is null and the father already has stored features.
		/// </summary>
		private IMapperService _mapper;

		#region ctor

		public ProductFeatureService(IJtlWawiDatabaseService jtlWawiDatabaseService)
		{
			_jtlWawiDatabaseService = jtlWawiDatabaseService;

			// Resolving the combination service for the default tenant decides the mode here. Only
			// ServiceNotExistException means the service is unsupported; any other exception
			// escapes the constructor.
			try
			{
				_jtlWawiDatabaseService.GetElementByDefaultTenant<IVariationCombinationService>();
				SupportsVariationService = true;
			}
			catch (ServiceNotExistException)
			{
				SupportsVariationService = false;
			}

			_comparer = StringComparer.InvariantCultureIgnoreCase;
		}

		#endregion

		#region overrides of BaseProductFeatureService

		/// <summary>
		/// Links every child product in the collector to the father article by giving each child
		/// the father's ArtikelId and a variation combination id built from its feature and value
		/// identifiers. Failures per child are collected rather than thrown at once. The finally
		/// block turns any collected failure into one AggregateException, so even the early returns
		/// below end in a throw when something failed. The father is saved only when every child
		/// produced a combination, and the children are saved after it.
		/// </summary>
		public override void MapChildProducts(SalesProduct fatherProduct, IProductFeatureCombinationCollector combinationCollector, IVariationConfiguration config, IComparer<string> comparer = null)
		{
			if (fatherProduct == null)
				throw new ArgumentNullException(nameof(fatherProduct));
			if (combinationCollector == null)
				throw new ArgumentNullException(nameof(combinationCollector));
			if (config == null)
				throw new ArgumentNullException(nameof(config));
			if (!SupportsVariationService)
				throw new NotSupportedException("Please use MapProductFeatureCombinationEntries");
			// An empty collector returns before the father is even looked up.
			if (!combinationCollector.Any())
				return;
			// The identifiers are filled in by ReMapAndValidateProductFeatures through its
			// matching steps and CreateVariationAndValues. A zero key or value identifier here
			// means that step has not completed for this collector.
			if (!CheckAlleFeatureValuesMapped(combinationCollector))
				throw new InvalidOperationException("Nicht alle Features wurden zuvor durch ReMapAndValidateProductFeatures zugeordnet.");

			using (var service = _jtlWawiDatabaseService.GetElementByTenant<IVariationCombinationService>(Tenant))
			{
				var ps = service.CreateService<IProductService>();

				if (!config.TryFindProduct(fatherProduct, ps, out var fatherArticle))
					throw new ArticleNotFoundException("Verknüpfen von Vater zu Kind Artikel nicht möglich, Vater wurde nicht gefunden.");

				// A found father that itself has a father or a combination id is a child article,
				// and a child cannot also be a father.
				if (fatherArticle.VaterArtikelId.GetValueOrDefault() != 0 || fatherArticle.EigenschaftKombiId.GetValueOrDefault() != 0)
					throw new ChildProductCantBeFatherProductAsSameTimeException("Ein Vater kann selber kein Kind sein, dies ist nicht erlaubt.");

				IList<IArtikel> childArticles = new List<IArtikel>();
				IList<Exception> exceptionList = new List<Exception>();

				try
				{
					foreach (var spc in combinationCollector)
					{
						IProductFeatureCombinationEntry productFeatureCombinationEntry = spc;
						var product = spc.Product;
						int eigenschaftKombiId;
						IArtikel childArticle;

						try
						{
							if (!config.TryFindProduct(product, ps, out childArticle))
								throw new ArticleNotFoundException("Verknüpfen von Vater zu Kind Artikel nicht möglich, Kind wurde nicht gefunden.");

							// ReSharper disable once PossibleNullReferenceException
							var combinations = productFeatureCombinationEntry.FeatureMappings
								.Select(mapping => new
								{
									mapping,
									summary = (mapping.Key as IProductFeatureIdentifier)
								}).Select(k => new
								{
									k,
									value = k.mapping.Value as IProductFeatureIdentifier
								})
								.Select(cx => new FeatureCombination(cx.k.summary.Identifier, cx.value.Identifier))
								.ToArray();

							// Each feature mapping becomes a pair of the feature's Identifier and
							// the value's Identifier. For example, colour 12 with red 48 and size
							// 7 with L 31 give two FeatureCombination pairs. The service returns
							// an id for that set, and a non-positive id counts as a failure.
							eigenschaftKombiId = service.EnsureVariationCombination(combinations);

							if (eigenschaftKombiId <= 0)
								throw new InvalidOperationException("Es konnte keine Variationskombination ermittelt werden.");
						}
						catch (Exception e)
						{
							// The failure is logged and kept, and the loop moves on so that all
							// broken children are reported together. The failed child is left
							// unchanged and never reaches childArticles.
							logger.ErrorFormat("Fehler bei der Erstellung der Variationskombination für Kindartikel mit der ID:{0}. Message: {1}", e, product.ProductIdentifier.ProductId, e.Flatten());
							exceptionList.Add(e);
							continue;
						}


						childArticle.VaterArtikelId = fatherArticle.ArtikelId;
						childArticle.EigenschaftKombiId = eigenschaftKombiId;
						// Set on each successful child, so the father is flagged only when at
						// least one child produced a combination.
						fatherArticle.IstVater = true;
						childArticles.Add(childArticle);
					}

					// Returning here still passes through the finally block, which throws the
					// collected exceptions; nothing has been saved at this point.
					if (exceptionList.Any())
						return;

					try
					{
						// The father is saved before the children, so a failure here stops all
						// child saves.
						ps.AddOrUpdateArtikel(fatherArticle);
					}
					catch (Exception e)
					{
						logger.ErrorFormat("Fehler beim Speichern des Vaterartikels {0}", e, e.Message);
						exceptionList.Add(e);
						return;
					}

					IList<Exception> childlinkExceptionList = new List<Exception>();

					foreach (var childArticle in childArticles)
					{
						try
						{
							ps.AddOrUpdateArtikel(childArticle);

							// If parsing or comparing the version throws, the flag stays false and
							// the newer branch below is taken.
							var isBeforeVersion130 = false;
							try
							{
								isBeforeVersion130 = ps.Version < XSemVersion.Parse("1.3.0.0");
							}
							catch (Exception)
							{
							}

							if (isBeforeVersion130)
							{
								ps.RemoveArticleKategorien(childArticle);
							}
							else
							{
								ps.AddKategorieToArticle(childArticle.ArtikelId, true, fatherArticle.Kategorien.Select(x => x.KategorieId).ToArray());
							}
						}
						catch (Exception e)
						{
							logger.ErrorFormat("Fehler beim Speichern des Kind Artikels (Verknüpfung) {0}", e, e.Message);
							// A failed child does not stop the remaining children. All link
							// failures are wrapped in one nested AggregateException below.
							childlinkExceptionList.Add(e);
						}
					}

					if (childlinkExceptionList.Any())
					{
						exceptionList.Add(new AggregateException("Fehler beim verknüpfen von Kind zu Vater", childlinkExceptionList));
					}
				}
				finally
				{
					// Runs after normal completion and after the early returns alike, and is the
					// single place where collected failures leave the method.
					if (exceptionList.Any())
					{
						throw new AggregateException("Fehler bei der Variations KOmbinations Bildung", exceptionList);
					}
				}
			}
		}

		/// <summary>
		/// Path used only when the combination service is unavailable. It passes the combination's
		/// entries to EnsureEigenschaftWertKombis and returns the id that call gives back.
		/// </summary>
		public override int MapProductFeatureCombinationEntries(int productId, SalesProduct product, ProductFeatureCombinationEntry variationCombination, IVariationConfiguration configuration, IComparer<string> comparer = null)
		{
			if (product == null)
				throw new ArgumentNullException(nameof(product));
			if (variationCombination == null)
				throw new ArgumentNullException(nameof(variationCombination));
			if (configuration == null)
				throw new ArgumentNullException(nameof(configuration));

			productId = May.Else(product.ProductIdentifier.ProductId, productId);

			if (SupportsVariationService)
			{
				throw new NotSupportedException("Please use MapChildProducts");
			}

			using (var service = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
			{
				// ReSharper disable once PossibleNullReferenceException
				var combinations =
					variationCombination
						.ToArray();

				return service.EnsureEigenschaftWertKombis(productId, configuration.UseSystemLanguage, combinations);
			}
		}

		/// <summary>
		/// Aligns the product's local features and values with those stored for the father. Matched
		/// entries take the stored identifiers and names, and stored features with no local
		/// counterpart are pulled into the product. Child articles in the database that the product
		/// does not list become local combinations, and whatever is still new is created. Without
		/// the combination service, it only hands name-to-values pairs to EnsureEigenschaften.
		/// </summary>
		public override void ReMapAndValidateProductFeatures(int fatherProductId, SalesProduct product, IVariationConfiguration configuration, IComparer<string> comparer = null)
		{
			if (product == null)
				throw new ArgumentNullException(nameof(product));
			if (configuration == null)
				throw new ArgumentNullException(nameof(configuration));

			// The ratio is the share of a stored feature's values that must match for the fuzzy
			// feature match in TryMatchUnkownFeatureValues. A ratio below 0 would push the
			// threshold above the value count, and a ratio above 1 would make it negative.
			if (configuration.ProductFeatureValueMatchingRatio < 0 || configuration.ProductFeatureValueMatchingRatio > 1)
			{
				throw new ArgumentOutOfRangeException(nameof(configuration), configuration.ProductFeatureValueMatchingRatio, "Der Wert muss zwischen 0 und 1 liegen.");
			}

			fatherProductId = May.Else(product.ProductIdentifier.ProductId, fatherProductId);

			if (!product.ProductFeatures.Any())
				return;

			// Fails when a feature whose type maps to excludeValues true has no values, because
			// such a feature is created together with its values.
			if (!CheckVariationsWithValues(product))
				throw new VariationWithoutValuesException();

			if (SupportsVariationService)
			{
				// Captured before the loop, so combinations added by CreateDbConstraintLocal
				// during the loop do not change it. It decides whether unmatched stored value
				// features are removed when the article is not a father.
				var hasProductFeatureVariationCombinations = product.ProductFeatureCombinations.Any();

				using (var service = _jtlWawiDatabaseService.GetElementByTenant<IVariationCombinationService>(Tenant))
				{
					comparer = comparer ?? _comparer;
					// With no stored features there is nothing to match, so everything local is
					// simply created.
					var featureWithLanguages = service.GetFeatureWithLanguages(fatherProductId).ToArray();

					if (featureWithLanguages.Any())
					{
						if (_mapper == null)
							throw new NotInitializedException();

						bool isFather;

						//Matching für Variationnen und Variationswerte.

						do
						{
							// Father status and both queues are rebuilt on each pass from the full
							// stored and local lists, so entries added or renamed in the previous
							// pass are matched again.
							isFather = service.IsFather(fatherProductId);
							var variationTuples = new Queue<VariationTuple>(featureWithLanguages);
							var productVariationEntries = new Queue<ProductFeatureEntry>(product.ProductFeatures);

							{
								//---------- Compare all Local Features with all Features in the Db
								CompareLocalFeaturesWithDbFeatures(configuration, variationTuples,
									productVariationEntries, service, comparer);
								//---------- Match unkown

								TryMatchUnkownFeatureValues(configuration, productVariationEntries, variationTuples, service, comparer);
								//---------- Remove Unsed Features (local) / Remove unsed Features from db
								var hasLocalChanges = CheckUnkownLocalFeatures(fatherProductId, product.ProductFeatures, product.ProductFeatureCombinations, configuration, productVariationEntries, ref isFather, service, comparer);
								// The local check runs first, and combinations it adds for unknown
								// children make those children known to the database check in the
								// same pass. Both checks report a change only after adding
								// combinations for child articles the product did not list. The
								// loop therefore ends once no such children remain, the article is
								// not a father, or nothing is left unmatched.
								var hasDbChanges = CheckUnkownDbFeatures(fatherProductId, product.ProductFeatures, product.ProductFeatureCombinations, configuration, variationTuples, ref isFather, hasProductFeatureVariationCombinations, service, comparer);

								//---------- Repeat, if something changed...
								// ReSharper disable once NegativeEqualityExpression
								if (!(hasLocalChanges || hasDbChanges))
									break;
							}
						}
						while (true);

						// Every local feature or value still holding a zero identifier after
						// matching is created here.
						CreateNotExistingProductFeatures(fatherProductId, product, configuration, service);
					}
					else
					{
						CreateNotExistingProductFeatures(fatherProductId, product, configuration, service);
					}
				}
			}
			else
			{
				using (var service = _jtlWawiDatabaseService.GetElementByTenant<IProductService>(Tenant))
				{
					// Each feature becomes its name paired with the texts of its values, for
					// example Colour with [Red, Blue].
					var valueTuples =
						product.ProductFeatures.Select(
							t => new KeyValuePair<string, IEnumerable<string>>(t.Name,
								t.Select(x => x.Value).ToArray())).ToArray();

					service.EnsureEigenschaften(fatherProductId, configuration.UseSystemLanguage, valueTuples);
				}
			}
		}

		public override void SetMapper(IMapperService mapper)
		{
			if (mapper == null)
				throw new ArgumentNullException(nameof(mapper));

			_mapper = mapper;
		}

		#endregion

		/// <summary>
		/// True when no feature mapping in the collector still has a zero identifier on its feature
		/// key or its value; an empty collector yields true.
		/// </summary>
		private bool CheckAlleFeatureValuesMapped(IProductFeatureCombinationCollector combinationCollector)
		{
			return
				!combinationCollector
					.OfType<IProductFeatureCombinationEntry>()
					.SelectMany(x => x.FeatureMappings)
					.Select(t => new { t, key = t.Key as IProductFeatureIdentifier })
					.Select(cx => new { cx, value = cx.t.Value as IProductFeatureIdentifier })
					.Where(cx => cx.cx.key.Identifier == 0 || cx.value.Identifier == 0)
					.Select(cx => cx.cx.t)
					.Any();
		}

		/// <summary>
		/// Second, fuzzier pass over the features left unmatched by
		/// CompareLocalFeaturesWithDbFeatures. A stored feature and a local entry are paired when
		/// enough of their values match by name under the configured language mode. A paired local
		/// entry takes the stored feature's name and identity and leaves the entry queue, and the
		/// stored feature leaves its own queue. Unpaired items go back to the end of their queues
		/// for the later checks.
		/// </summary>
		private void TryMatchUnkownFeatureValues(IVariationConfiguration configuration, Queue<ProductFeatureEntry> notMatchedFeatureEntries, Queue<VariationTuple> notMatchedFeatures, IVariationCombinationService service, IComparer<string> comparer)
		{
			logger.DebugFormat("Prüfen der Unbekannten Variationen übers Matching");

			if (configuration.CompareDefaultAndSystemLanguageModeForMatching == CompareLanguageModes.NoMatching)
			{
				logger.DebugFormat("Es wird kein Matching durchgeführt, daher abbruch");
				return;
			}

			if (!notMatchedFeatureEntries.Any())
			{
				logger.DebugFormat("Es gibt in der Entität keine unbekannten Features, daher abbruch");
				return;
			}

			if (!notMatchedFeatures.Any())
			{
				logger.DebugFormat("Es gibt in der Db keine unbekannten Features, daher abbruch");
				return;
			}

			var sw = Stopwatch.StartNew();

			logger.DebugFormat("Es wird ein Matching anhand folgender Kriterien durchgeführt: Methode {0}, Unbekannt DB Features:{1}, Unbekannte Entitäts Features:{2}, System Sprache:{3}", configuration.CompareDefaultAndSystemLanguageModeForMatching, notMatchedFeatures.Count, notMatchedFeatureEntries.Count, configuration.UseSystemLanguage);

			IList<VariationTuple> tmpNotUsedFeatureList = new List<VariationTuple>();
			while (notMatchedFeatures.Any())
			{
				var feature = notMatchedFeatures.Dequeue();
				// Stored values are loaded once per stored feature and reused for every local
				// entry tried against it.
				var featureValues = service.GetFeatureValueWithLanguages(feature.Feature.EigenschaftId).ToArray();
				var matchCompleted = false;
				IList<ProductFeatureEntry> tmpMatchedFeatures = new List<ProductFeatureEntry>();
				while (notMatchedFeatureEntries.Any())
				{

					var featureEntry = notMatchedFeatureEntries.Dequeue();

					var unkownValueFeatureValuesQueue = new Queue<VariationValueTuple>(featureValues);
					IList<VariationValueTuple> tmpNotProcessedFeatureValues = new List<VariationValueTuple>();
					IList<Tuple<ProductFeatureEntryValue, VariationValueTuple>> tmpUpdatedList = new List<Tuple<ProductFeatureEntryValue, VariationValueTuple>>();

					// Matched local values are dequeued and not put back, so after the scan
					// entryValues holds only the local values that matched no stored value.
					var entryValues = new Queue<ProductFeatureEntryValue>(featureEntry);
					IList<ProductFeatureEntryValue> tmpNotEqualList = new List<ProductFeatureEntryValue>();

					while (unkownValueFeatureValuesQueue.Any())
					{
						var tmpUnkownValueFeature = unkownValueFeatureValuesQueue.Dequeue();
						var tmpMatchedCount = tmpUpdatedList.Count;

						while (entryValues.Any())
						{
							var tmpEntryValue = entryValues.Dequeue();

							if (CompareValueName(configuration, comparer, tmpUnkownValueFeature, tmpEntryValue, false))
							{
								tmpUpdatedList.Add(new Tuple<ProductFeatureEntryValue, VariationValueTuple>(tmpEntryValue, tmpUnkownValueFeature));

								// The value is updated as soon as it matches, before the ratio
								// test below decides whether the whole entry is paired with this
								// feature.
								UpdateFeatureValue(service, tmpEntryValue, tmpUnkownValueFeature);
								break;
							}

							tmpNotEqualList.Add(tmpEntryValue);
						}

						foreach (var tmpEntryValue in tmpNotEqualList)
						{
							entryValues.Enqueue(tmpEntryValue);
						}

						tmpNotEqualList.Clear();

						// No new pair was recorded for this stored value, so it counts as
						// unmatched.
						if (tmpUpdatedList.Count <= tmpMatchedCount)
						{
							tmpNotProcessedFeatureValues.Add(tmpUnkownValueFeature);
						}
					}


					// Allowed number of unmatched values is the stored count times (1 - ratio).
					// With 4 stored values and a ratio of 0.75 the limit is 1, so 3 matches pass.
					// A ratio of 0 lets any entry pass, and a ratio of 1 needs either all stored
					// values or all local values matched.
					var halfUnEqualValues = Convert.ToDecimal(featureValues.Length) * (1m - configuration.ProductFeatureValueMatchingRatio);
					if (Convert.ToDecimal(tmpNotProcessedFeatureValues.Count) <= halfUnEqualValues || Convert.ToDecimal(entryValues.Count) <= halfUnEqualValues)
					{
						// The entry takes the stored name: the system-language name when that is
						// configured and present, otherwise the default-language name.
						var newFeatureName = !configuration.UseSystemLanguage ? feature.DefaultLanguage.Name : feature.SystemLanguage?.Name ?? feature.DefaultLanguage.Name;

						logger.DebugFormat("Variation Renaming: From {0}, To {1}", featureEntry.Name, newFeatureName);

						featureEntry.Name = newFeatureName;
						UpdateFeature(service, featureEntry, feature);

						matchCompleted = true;
						// The paired entry is not re-queued, so it drops out of the unmatched
						// entries; entries not yet tried stay in the queue for later features.
						break;
					}

					tmpMatchedFeatures.Add(featureEntry);

					logger.TraceFormat("Variations Could Be Matched");
				}

				// Entries tried and rejected for this feature return to the back of the queue for
				// the next stored feature.
				foreach (var matchedFeatures in tmpMatchedFeatures)
				{
					notMatchedFeatureEntries.Enqueue(matchedFeatures);
				}

				tmpMatchedFeatures.Clear();

				if (!matchCompleted)
					tmpNotUsedFeatureList.Add(feature);
			}

			foreach (var tmpNotUsedFeature in tmpNotUsedFeatureList)
			{
				notMatchedFeatures.Enqueue(tmpNotUsedFeature);
			}

			tmpNotUsedFeatureList.Clear();

			sw.Stop();

			logger.DebugFormat("Matching Abgeschlossen. {0}", sw.Elapsed);
		}

		/// <summary>
		/// Decides whether a stored feature and a local entry have the same name. With
		/// checkSimpleLanguageType it follows UseSystemLanguage: system name then default name, or
		/// default name only. Otherwise it follows the matching mode, where NoMatching never
		/// matches and any mode value not listed compares system name then default name.
		/// </summary>
		private static bool CompareName(IVariationConfiguration configuration, IComparer<string> comparer, VariationTuple feature, ProductFeatureEntry featureEntry, bool checkSimpleLanguageType)
		{
			if (checkSimpleLanguageType)
			{
				if (configuration.UseSystemLanguage)
				{
					if (CheckSystemLanguage(feature, featureEntry, comparer))
						return true;

					if (CheckDefaultLanguage(feature, featureEntry, comparer))
						return true;
				}
				else
				{
					if (CheckDefaultLanguage(feature, featureEntry, comparer))
						return true;
				}
			}
			else
			{
				switch (configuration.CompareDefaultAndSystemLanguageModeForMatching)
				{
					case CompareLanguageModes.DefaultLanguage:
						if (CheckDefaultLanguage(feature, featureEntry, comparer))
							return true;
						break;
					case CompareLanguageModes.SystemLanguage:
						if (CheckSystemLanguage(feature, featureEntry, comparer))
							return true;
						break;
					case CompareLanguageModes.DefaultThenSystemLanguage:
						if (CheckDefaultLanguage(feature, featureEntry, comparer))
							return true;
						if (CheckSystemLanguage(feature, featureEntry, comparer))
							return true;
						break;
					case CompareLanguageModes.NoMatching:
						return false;
					default:
						if (CheckSystemLanguage(feature, featureEntry, comparer))
							return true;
						if (CheckDefaultLanguage(feature, featureEntry, comparer))
							return true;
						break;
				}
			}

			return false;
		}

		/// <summary>
		/// Makes the same decision as CompareName, applied to a stored value and the text of a
		/// local value.
		/// </summary>
		private static bool CompareValueName(IVariationConfiguration configuration, IComparer<string> comparer, VariationValueTuple value, ProductFeatureEntryValue entryValue, bool checkSimpleLanguageType)
		{
			if (checkSimpleLanguageType)
			{
				if (configuration.UseSystemLanguage)
				{
					if (CheckSystemLanguage(value, entryValue, comparer))
						return true;

					if (CheckDefaultLanguage(value, entryValue, comparer))
						return true;
				}
				else
				{
					if (CheckDefaultLanguage(value, entryValue, comparer))
						return true;
				}
			}
			else
			{
				switch (configuration.CompareDefaultAndSystemLanguageModeForMatching)
				{
					case CompareLanguageModes.DefaultLanguage:
						if (CheckDefaultLanguage(value, entryValue, comparer))
							return true;
						break;
					case CompareLanguageModes.SystemLanguage:
						if (CheckSystemLanguage(value, entryValue, comparer))
							return true;
						break;
					case CompareLanguageModes.DefaultThenSystemLanguage:
						if (CheckDefaultLanguage(value, entryValue, comparer))
							return true;
						if (CheckSystemLanguage(value, entryValue, comparer))
							return true;
						break;
					case CompareLanguageModes.NoMatching:
						return false;
					default:
						if (CheckSystemLanguage(value, entryValue, comparer))
							return true;
						if (CheckDefaultLanguage(value, entryValue, comparer))
							return true;
						break;
				}
			}

			return false;
		}

		/// <summary>
		/// First, exact pass: every stored feature is compared by name, under the simple language
		/// rule, with every unmatched local entry. Each equal entry is updated from the stored
		/// feature and removed from the entry queue, so several local entries with the same name
		/// can all attach to one stored feature. On return, both queues hold only unmatched items
		/// in their previous relative order.
		/// </summary>
		private void CompareLocalFeaturesWithDbFeatures(IVariationConfiguration configuration, Queue<VariationTuple> notMatchedFeatures, Queue<ProductFeatureEntry> notMatchedFeatureEntries, IVariationCombinationService service, IComparer<string> comparer)
		{
			IList<VariationTuple> featuresToAddBack = new List<VariationTuple>();

			while (notMatchedFeatures.Any())
			{
				var feature = notMatchedFeatures.Dequeue();
				bool matchComplete = false;

				IList<ProductFeatureEntry> entriesToAddBack = new List<ProductFeatureEntry>();
				while (notMatchedFeatureEntries.Any())
				{
					var featureEntry = notMatchedFeatureEntries.Dequeue();

					var isEqual = CompareName(configuration, comparer, feature, featureEntry, true);

					if (isEqual)
					{
						matchComplete = true;
						var updated = UpdateFeature(service, featureEntry, feature);

						// Values are aligned only when UpdateFeature reports a change. Each stored
						// value then claims every local value equal to it, and local values it did
						// not claim are offered to the next stored value.
						if (updated)
						{
							var storedValues = new Queue<VariationValueTuple>(service.GetFeatureValueWithLanguages(feature.Feature.EigenschaftId));
							var localValues = new Queue<ProductFeatureEntryValue>(featureEntry);
							IList<ProductFeatureEntryValue> unmatchedValues = new List<ProductFeatureEntryValue>();

							while (storedValues.Any())
							{
								var storedValue = storedValues.Dequeue();

								while (localValues.Any())
								{
									var localValue = localValues.Dequeue();
									var isValueEqual = CompareValueName(configuration, comparer, storedValue, localValue, true);

									if (isValueEqual)
									{
										UpdateFeatureValue(service, localValue, storedValue);
									}
									else
									{
										unmatchedValues.Add(localValue);
									}
								}

								foreach (var localValue in unmatchedValues)
								{
									localValues.Enqueue(localValue);
								}

								unmatchedValues.Clear();
							}
						}
					}
					else
					{
						entriesToAddBack.Add(featureEntry);
					}
				}

				foreach (var addBack in entriesToAddBack)
				{
					notMatchedFeatureEntries.Enqueue(addBack);
				}

				entriesToAddBack.Clear();

				if (!matchComplete) featuresToAddBack.Add(feature);
			}

			foreach (var variation in featuresToAddBack)
			{
				notMatchedFeatures.Enqueue(variation);
			}

			featuresToAddBack.Clear();
		}

		/// <summary>
		/// Handles stored features that no local entry matched. For a father, each such feature
		/// becomes a local entry carrying the stored name and identifier, unless an entry with that
		/// identifier or name already exists. Child articles missing from the product are then
		/// turned into combinations, and true signals that change. For a non-father with
		/// combinations present, unmatched value features are removed through the service.
		/// </summary>
		private static bool CheckUnkownDbFeatures(int fatherProductId, IProductFeatures variations, IProductFeatureCombinationCollector productVariations, IVariationConfiguration configuration, Queue<VariationTuple> notMatchedFeatures, ref bool isFather, bool mustCreateVarCombis, IVariationCombinationService service, IComparer<string> comparer)
		{
			string newValueName;

			if (!notMatchedFeatures.Any()) return false;
			if (isFather)
			{
				while (notMatchedFeatures.Any())
				{
					var feature = notMatchedFeatures.Dequeue();

					if (!variations.LocalUnkownProductFeatureValueName.HasValue)
					{
						variations.LocalUnkownProductFeatureValueName = configuration.LocalUnkownProductFeatureValueName;
					}

					// The identifier check catches entries already linked to this feature; the
					// name check catches entries with the same name under the matching mode.
					if (!variations.Any(x => ((IProductFeatureIdentifier)x).Identifier == feature.Feature.EigenschaftId || CompareName(configuration, comparer, feature, x, false)))
					{
						newValueName = feature.DefaultLanguage.Name;
						if (configuration.UseSystemLanguage)
						{
							newValueName = feature.SystemLanguage?.Name ?? feature.DefaultLanguage.Name;
						}

						var productFeatureEntry = new ProductFeatureEntry { Name = newValueName };
						((IProductFeatureIdentifier)productFeatureEntry).Identifier = feature.Feature.EigenschaftId;

						variations.Add(productFeatureEntry);
					}
				}

				// This call also dissolves the father's existing child links when every child
				// article in the database is already in the product's combinations.
				var hasUnknownChildren = GetUnkownChildProductConstraints(fatherProductId, productVariations, service, out var productConstraints);

				if (!hasUnknownChildren) return false;

				logger.TraceFormat("Es sind {0} Artikel mehr in der Datenbank vorhanden als in der Entität.", productConstraints.Count);
				logger.TraceFormat("Die bereits vorhandenen bekommen die Default Werte zugewiesen.");

				foreach (var constraint in productConstraints)
				{
					CreateDbConstraintLocal(variations, productVariations, configuration, comparer, constraint, Enumerable.Empty<ProductFeatureEntry>());
				}

				return true;
			}

			if (!mustCreateVarCombis) return false;
			while (notMatchedFeatures.Any())
			{
				var feature = notMatchedFeatures.Dequeue();
				if (feature.Feature.IsValueFeature())
					service.RemoveFeature(feature.Feature);
			}

			return false;
		}

		/// <summary>
		/// Handles local entries left unmatched, but only for a father that has child articles
		/// missing from the product. In that case the entries are taken out of the queue, and each
		/// missing child gets a combination built from its stored constraints plus a fallback value
		/// for each of these entries; only this case returns true.
		/// </summary>
		private bool CheckUnkownLocalFeatures(int fatherProductId, IProductFeatures variations, IProductFeatureCombinationCollector productVariations, IVariationConfiguration configuration, Queue<ProductFeatureEntry> notMatchedFeatureEntries, ref bool isFather, IVariationCombinationService service, IComparer<string> comparer)
		{
			if (!notMatchedFeatureEntries.Any()) return false;

			if (isFather)
			{
				var hasUnkownChildProductConstraints = GetUnkownChildProductConstraints(fatherProductId, productVariations, service, out var productConstraints);

				if (!hasUnkownChildProductConstraints) return false;

				logger.TraceFormat("Es sind {0} Artikel mehr in der Datenbank vorhanden als in der Entität.", productConstraints.Count);
				logger.TraceFormat("Die bereits vorhandenen bekommen die Default Werte zugewiesen.");

				IList<ProductFeatureEntry> variationEntries = new List<ProductFeatureEntry>(notMatchedFeatureEntries);
				notMatchedFeatureEntries.Clear();

				foreach (var constraint in productConstraints)
				{
					CreateDbConstraintLocal(variations, productVariations, configuration, comparer, constraint, variationEntries);
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Rebuilds one database child article as a local combination entry. Each stored
		/// feature/value pair in its constraints is mapped onto the local entry and value of the
		/// same name, and the value, or the whole entry, is added with its stored identifiers when
		/// absent. Each extra local entry gets a fallback value. The combination is keyed by the
		/// child's id, which makes GetUnkownChildProductConstraints treat that child as known on
		/// the next pass.
		/// </summary>
		private static void CreateDbConstraintLocal(IProductFeatures variations, IProductFeatureCombinationCollector productVariations, IVariationConfiguration configuration, IComparer<string> comparer, KeyValuePair<int, VariationConstraint[]> constraint, IEnumerable<ProductFeatureEntry> entries)
		{
			var salesProduct = new SalesProduct()
			{
				ProductIdentifier = { ProductId = constraint.Key }
			};

			var salesProductCombination = new ProductFeatureCombinationEntry(salesProduct);

			//Konvertiert alle Featurekombinationen aus der Datenbank in ProductFeatureCombinationEntries.
			foreach (var combination in constraint.Value)
			{
				ProductFeatureEntry featureEntry = null;
				ProductFeatureEntryValue featureEntryValue = null;
				// Only the first local entry whose name matches is used. If none of its values
				// match, featureEntryValue stays null and a value is added below.
				foreach (var candidateEntry in variations)
				{
					if (!CompareName(configuration, comparer, combination.Variation, candidateEntry, false))
						continue;

					featureEntry = candidateEntry;
					foreach (var entryValue in candidateEntry)
					{
						if (!CompareValueName(configuration, comparer, combination.VariationValue, entryValue, false))
							continue;

						featureEntryValue = entryValue;
						break;
					}
					break;
				}



				if (featureEntry != null)
				{
					if (featureEntryValue != null)
					{
						salesProductCombination.Add(featureEntry.Name, featureEntryValue.Value);
					}
					else
					{
						var newFeatureValueName = combination.VariationValue.DefaultLanguage.Name;
						if (configuration.UseSystemLanguage)
						{
							newFeatureValueName = combination.VariationValue.SystemLanguage?.Name ?? combination.VariationValue.DefaultLanguage.Name;
						}

						featureEntryValue = new ProductFeatureEntryValue { Value = newFeatureValueName };
						((IProductFeatureIdentifier)featureEntryValue).Identifier = combination.VariationValue.FeatureValue.EigenschaftWertId;
						featureEntry.Add(featureEntryValue);

						salesProductCombination.Add(featureEntry.Name, newFeatureValueName);
					}
				}
				else
				{
					var newFeatureName = combination.Variation.DefaultLanguage.Name;
					if (configuration.UseSystemLanguage)
					{
						newFeatureName = combination.Variation.SystemLanguage?.Name ?? combination.Variation.DefaultLanguage.Name;
					}

					featureEntry = new ProductFeatureEntry { Name = newFeatureName };
					((IProductFeatureIdentifier)featureEntry).Identifier = combination.Variation.Feature.EigenschaftId;

					var newFeatureValueName = combination.VariationValue.DefaultLanguage.Name;
					if (configuration.UseSystemLanguage)
					{
						newFeatureValueName = combination.VariationValue.SystemLanguage?.Name ?? combination.VariationValue.DefaultLanguage.Name;
					}

					featureEntryValue = new ProductFeatureEntryValue { Value = newFeatureValueName };
					((IProductFeatureIdentifier)featureEntryValue).Identifier = combination.VariationValue.FeatureValue.EigenschaftWertId;
					featureEntry.Add(featureEntryValue);

					// Set only while it has no value, so later calls keep the name already stored
					// on the feature list.
					if (!variations.GlobalExistingProductFeatureValueName.HasValue)
					{
						variations.GlobalExistingProductFeatureValueName = configuration.GlobalExistingProductFeatureValueName;
					}

					variations.Add(featureEntry);

					salesProductCombination.Add(newFeatureName, newFeatureValueName);
				}
			}

			foreach (var entry in entries)
			{
				// Fallback order is the entry's own default value, then the name stored on the
				// feature list, then the configured name. The value is added only if the entry has
				// no value with exactly that text, since the check is ordinal rather than using
				// the matching comparer.
				var fallbackValue = entry.DefaultValue?.Value ?? variations.GlobalExistingProductFeatureValueName.ElseDefault() ?? configuration.GlobalExistingProductFeatureValueName;

				var value = fallbackValue;

				if (entry.All(x => x.Value != value))
					entry.Add(new ProductFeatureEntryValue { Value = value });

				salesProductCombination.Add(entry.Name, value);
			}

			productVariations.AutoCreateVariationIfNotExists = false;
			productVariations.Add(salesProductCombination);
		}

		/// <summary>
		/// Finds active articles whose father is fatherProductId and that no combination in the
		/// collector refers to by product id. If none remain, the father's child links are split
		/// through the service, and false is returned with a null dictionary. Otherwise each
		/// remaining child id maps to its stored variation constraints. For example, database
		/// children 10, 11 and 12 with collector products 10 and 12 leave child 11 to be rebuilt.
		/// </summary>
		private static bool GetUnkownChildProductConstraints(int fatherProductId, IProductFeatureCombinationCollector salesProduct, IVariationCombinationService service, out IDictionary<int, VariationConstraint[]> productConstraints)
		{
			var allChildProductIds =
				service.CreateService<IProductService>()
					.ActiveProducts().Where(x => x.VaterArtikelId == fatherProductId)
					.Select(x => x.ArtikelId)
					.ToList();

			foreach (var spc in salesProduct)
			{
				var articleProductId = May.ElseDefault(spc.Product.ProductIdentifier.ProductId);

				if (allChildProductIds.Contains(articleProductId))
					allChildProductIds.Remove(articleProductId);
			}

			if (!allChildProductIds.Any())
			{
				service.SplitFatherChilds(fatherProductId);

				logger.DebugFormat("Es weren alle Artikel neu verknüpft, die bisherigen Verknüpfungen wurden aufgelöst");

				productConstraints = null;
				return false;
			}

			productConstraints = new Dictionary<int, VariationConstraint[]>();
			foreach (var productId in allChildProductIds)
			{
				var constraints = service.GetChildVariationConstraints(productId).ToArray();
				productConstraints.Add(productId, constraints);
			}

			return true;
		}

		/// <summary>
		/// Runs over every local feature, creating only the parts still without an identifier.
		/// </summary>
		private static void CreateNotExistingProductFeatures(int productId, SalesProduct product, IVariationConfiguration configuration, IVariationCombinationService service)
		{
			foreach (var productFeatureEntry in product.ProductFeatures)
			{
				CreateVariationAndValues(productId, configuration, service, productFeatureEntry);
			}
		}

		/// <summary>
		/// Returns false on the first feature whose type maps to excludeValues true but that has no
		/// values; an empty feature list gives true.
		/// </summary>
		private static bool CheckVariationsWithValues(SalesProduct product)
		{
			foreach (var productFeatureEntry in product.ProductFeatures)
			{
				ProductFeatureEntryExtension.Map(productFeatureEntry.Type.ElseDefault(), out bool excludeValues);
				if (excludeValues && !productFeatureEntry.Any()) return false;
			}

			return true;
		}

		/// <summary>
		/// A zero identifier means the feature does not exist in the database yet. The new
		/// variation's id is written back to the entry so that later steps and MapChildProducts see
		/// it. Values are created only when excludeValues is true, and only for values whose
		/// identifier is zero. Sort defaults to the type default and Active to true.
		/// </summary>
		private static void CreateVariationAndValues(int productId, IVariationConfiguration configuration, IVariationCombinationService service, ProductFeatureEntry entry)
		{
			var entryIdentifier = (IProductFeatureIdentifier)entry;

			var variationType = ProductFeatureEntryExtension.Map(entry.Type.ElseDefault(), out bool excludeValues);

			if (excludeValues && !entry.Any()) return;

			if (entryIdentifier.Identifier == 0)
			{
				var variation = service.AddVariation(productId, entry.Name, configuration.UseSystemLanguage, entry.Sortierung.ElseDefault(), entry.Active.Else(true), variationType);

				entryIdentifier.Identifier = variation.EigenschaftId;
			}

			if (!excludeValues) return;

			foreach (var value in entry)
			{
				var valueIdentifier = (IProductFeatureIdentifier)value;

				if (valueIdentifier.Identifier != 0) continue;

				var variationValue = service.AddVariationValue(entryIdentifier.Identifier, value.Value, configuration.UseSystemLanguage, value.Sort.ElseDefault(), value.Active.Else(true));
				valueIdentifier.Identifier = variationValue.EigenschaftWertId;
			}
		}

		/// <summary>
		/// With the default comparer, a missing system-language name (null) is equal only to a null
		/// local text.
		/// </summary>
		private static bool CheckSystemLanguage(VariationValueTuple value, ProductFeatureEntryValue entryValue, IComparer<string> comparer)
		{
			return comparer.Compare(value.SystemLanguage?.Name, entryValue.Value) == 0;
		}

		private static bool CheckDefaultLanguage(VariationValueTuple value, ProductFeatureEntryValue entryValue, IComparer<string> comparer)
		{
			return comparer.Compare(value.DefaultLanguage.Name, entryValue.Value) == 0;
		}

		private static bool CheckDefaultLanguage(VariationTuple feature, ProductFeatureEntry entryValue, IComparer<string> comparer)
		{
			return comparer.Compare(feature.DefaultLanguage?.Name, entryValue.Name) == 0;
		}

		private static bool CheckSystemLanguage(VariationTuple feature, ProductFeatureEntry entryValue, IComparer<string> comparer)
		{
			return comparer.Compare(feature.SystemLanguage?.Name, entryValue.Name) == 0;
		}

		private static readonly ILog logger = LogManager.GetLogger(typeof(ProductFeatureService));
	}
}
