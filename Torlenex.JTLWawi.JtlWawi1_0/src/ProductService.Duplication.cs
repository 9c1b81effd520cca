/*
 * Copies a product row and, depending on the flags in the duplication settings, its dependent rows
 * into a new product, then returns the new product's id. With a state id, the method first looks
 * for a product that already exists in that state for the source and returns it; only if none
 * exists does it build a state copy, whose number carries the state's suffix, and record the link
 * between source and copy. A free product number is found before any write, and then each section
 * is saved on its own inside one transaction. A failing save is logged and rethrown, and the outer
 * handler rolls back. A father product copied with its variant combinations recurses into each
 * selected child.
 */
using AutoMapper;
using Catel;
using Catel.IoC;
using SharedJtlWawiDb1_0;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Torlenex.Core.Database;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.ProductManagement;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Settings;
using Torlenex.WawiConnection.Services.WawiEnums;

namespace Torlenex.JTLWawi.JtlWawi1_0
{

    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync, IProductServiceV1, IProductService, IBaseService, ISupportFeatures<IBaseService>, IDisposable, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        /// <summary>
        /// Returns the id of the product that now stands for the duplicate. productId is the
        /// source, and settings decides the number, the name and which related data follow.
        /// targetFatherProduct, when given, becomes the copy's father; this is how the recursive
        /// call for variant children attaches each child copy to the new father. stateId switches
        /// to state-copy mode, in which an existing match is returned instead of creating a new
        /// row.
        /// </summary>
        private async Task<int> DuplicateProdInternalAsync(int productId, IDuplicationSettings settings, CancellationToken cancellationToken, Entities.Product sourceFatherProduct = null, Entities.Product targetFatherProduct = null, int? stateId = null)
        {
            // settings is read before anything else, so a null value fails at once with no
            // database work.
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }

            // Runs before any query against Context.
            this.CheckDisposed();

            // productNumber holds the current candidate number. productNumberOld keeps the base
            // that retry suffixes are added to. state and numberConfig stay null unless a state id
            // or a number generator is used.
            string productNumber = settings.ProductNumber;
            string productNumberOld = null;
            Entities.State state = null;
            Torlenex.Core.Services.Model.INumberCircleConfiguration numberConfig = null;
            if (stateId.HasValue)
            {
                // SingleAsync throws if no state has this id, so an unknown state id ends the call
                // before any write. The state is read without tracking because only its Suffix and
                // StateType are used later.
                state = await Context.States.AsNoTracking().SingleAsync(x => x.ZustandId == stateId.Value, cancellationToken).ConfigureAwait(false);

                // Case one: the source itself already has the requested state, so it is returned
                // as is. Example: product 10 with StateId 3, called with stateId 3, returns 10 and
                // creates nothing.
                var product = await Context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId && x.StateId == stateId, cancellationToken).ConfigureAwait(false);
                if(product != null)
                {
                    return product.ArtikelId;
                }
                else
                {
                    // Case two: a ProductStates row names the source as HauptartikelId and points
                    // at a product in the requested state, and that product's id is returned.
                    // Example: a row 10 → 25, where product 25 has StateId 3, returns 25.
                    // SingleOrDefaultAsync throws if more than one such product matches.
                    var productState = await Context.ProductStates.Join(Context.Products, t => t.ZustandArtikelId, a => a.ArtikelId, (t, a) => new { t, a }).Where(x => x.t.HauptartikelId == productId && x.a.StateId == stateId).Select(x => x.a).SingleOrDefaultAsync(cancellationToken).ConfigureAwait(false);
                    
                    if (productState != null)
                    {
                        return productState.ArtikelId;
                    }
                }
            }

            // Searches for a product number that no stored product uses yet. Pass 1 tries the
            // starting number as is. Each later pass rebuilds the candidate from productNumberOld
            // plus "##" and the pass count minus one. Without a state, a taken "A-100" leads to
            // "A-100##1", then "A-100##2" and so on; after six taken candidates the check below
            // throws.
            for (int i = 1; ; i++)
            {
                if(!string.IsNullOrWhiteSpace(productNumber) && i > 1)
                {
                    // The base is captured once, on the first retry, so suffixes do not stack:
                    // pass 3 yields "A-100##2", not "A-100##1##2".
                    if(productNumberOld == null)
                    {
                        productNumberOld = productNumber;
                    }
                    productNumber = string.Format(CultureInfo.CurrentCulture, "{0}##{1}", productNumberOld, i - 1);
                }

                // numberConfig is reset on each pass, so it is non-null only in a pass that
                // actually ran the generator. Once a pass has produced a non-blank number, later
                // passes reuse that number as the base for the "##" suffix instead of running the
                // generator again.
                numberConfig = null;
                if (string.IsNullOrWhiteSpace(productNumber) && settings.NumberConfiguration != null)
                {

                    var numberCircleGenerationService = this.GetDependencyResolver().Resolve<Torlenex.Core.Services.INumberCircleGenerationService>();
                    // The serialized configuration must be one that the resolved generator service
                    // accepts; otherwise the call stops with InvalidOperationException before
                    // anything is written.
                    if (!numberCircleGenerationService.CanHandleConfiguration(settings.NumberConfiguration))
                    {
                        throw new InvalidOperationException("Die Nummer Generatoren Konfiguration kann nicht verarbeitet werden.");
                    }
                    numberConfig = numberCircleGenerationService.Deserialize(settings.NumberConfiguration);
                    productNumber = await numberCircleGenerationService.GenerateNumberAsync(numberConfig, cancellationToken).ConfigureAwait(false);
                }

                // With neither a requested number nor a generator configuration, the source's own
                // number becomes the starting candidate. The source already holds that number, so
                // without a state suffix pass 1 fails and pass 2 tries "<source>##1". SingleAsync
                // throws here if the source id does not exist.
                if (string.IsNullOrEmpty(productNumber))
                {
                    productNumber = await Context.Products.Where(x => x.ArtikelId == productId).Select(x => x.Artikelnummer).SingleAsync(cancellationToken);
                }

                // The state suffix is appended after the base is chosen, and on every pass.
                // Example: source "SRC" with suffix "-B" first tries "SRC-B". If that is taken,
                // the base becomes "SRC-B" and pass 2 tries "SRC-B##1-B".
                if (state != null)
                {
                    productNumber = productNumber + state.Suffix;
                }
                // Uniqueness is checked against every stored product, the source included; the
                // first candidate with no match ends the search.
                if (await Context.Products.Where(x => x.Artikelnummer == productNumber).CountAsync(cancellationToken) == 0)
                {
                    break;
                }

                // Reached only after a candidate was found taken. On pass 6, the sixth taken
                // candidate raises a plain Exception that names the pass count.
                if (i > 5)
                {
                    throw new Exception(string.Format(CultureInfo.CurrentCulture, "Es konnte nach '{0}' Versuchen keine neue Einzigartige Produktnummer generiert werden.", i));
                }

                // Logged only in a pass whose number came from the generator, with the generator
                // identity, so a generated number that already exists can be traced.
                if (numberConfig != null)
                {
                    logger.DebugFormat(CultureInfo.CurrentCulture,
                        "Es konnte keine Produktnummer per Generator erzeugt werden, die es nicht bereits gibt. Durchgang: {0}, Generator: {1}",
                        i, numberConfig.GeneratorIdentity);
                }
            }
                 
            // The search ends only with a candidate that is free in the database; this guard stops
            // an empty candidate from being used as the new number.
            if (string.IsNullOrEmpty(productNumber)){
				throw new InvalidOperationException();
            }
            // All writes from here on run under one transaction. Each section below calls
            // SaveChangesAsync on its own, so rows reach the database step by step, but they
            // become permanent only at Commit; the catch at the end rolls them back.
            using (var context = Context.BeginTransaction())
            {
                try
                {

                    // The source is read again, this time tracked and inside the transaction, and
                    // an unknown id raises ArgumentException. This instance is what AutoMapper
                    // copies and what every later section reads from.
                    var product = await Context.Products.SingleOrDefaultAsync(x => x.ArtikelId == productId, cancellationToken);
                    if (product == null)
                    {
                        throw new ArgumentException("Das Produkt ist unbekannt.", nameof(productId));
                    }
                    // Id of the language whose description receives settings.ProductName. It is
                    // fetched before any copy is made and is used only in the description section.
                    var mappingSourceSpracheId = GetDefaultSpracheUsedId();
					var mapper = this.GetAssemblyScopedService<IMapper>();

                    
                    // AutoMapper builds a new Product from the source, and Add makes the context
                    // insert it at the next save. Every field set after this line overrides the
                    // mapped value.
                    var targetProduct = Context.Products.Add(mapper.Map<Entities.Product>(product));
                    // A state copy takes the requested state id. A non-active state turns stock
                    // keeping off, but settings.StockHolding, applied further down, wins when it
                    // has a value: an inactive state combined with StockHolding true ends with
                    // LagerAktiv true.
                    if (state != null && stateId.HasValue)
                    {
                        targetProduct.StateId = stateId.Value;
                        if(state.StateType != NArticleStateType.Active)
                        {
                            targetProduct.LagerAktiv = false;
                        }
                    }
                    // The number from the search loop and fresh creation and change times replace
                    // the mapped values, so the copy never carries the source's number or
                    // timestamps.
                    targetProduct.Artikelnummer = productNumber;
                    targetProduct.Erstelldatum = DateTime.Now;
                    targetProduct.Mod = DateTime.Now;
                    // The copy is a father only when the source is one and its variants are copied,
                    // and it only gets a father when it is created
                    // as a child of a copied father. This keeps it from staying attached to the
                    // source's father.
                    targetProduct.VaterArtikelId = null;
                    targetProduct.IstVater = product.IstVater && settings.ProductFeatureCombinations;

                    if (targetFatherProduct != null)
                    {
                        targetProduct.VaterArtikelId = targetFatherProduct.ArtikelId;
                    }
                    // Without Measurements, all five weight and size fields are set to zero
                    // instead of keeping the mapped values.
                    if(!settings.Measurements)
                    {
                        targetProduct.Gewicht = 0.0M;
                        targetProduct.ArtGewicht = 0.0M;
                        targetProduct.Breite = 0.0M;
                        targetProduct.Laenge = 0.0M;
                        targetProduct.Hoehe = 0.0M;
                    }
                    // Without IdentificationNumbers, the seven identification fields become empty
                    // strings, not null.
                    if (!settings.IdentificationNumbers)
                    {
                        targetProduct.EAN = string.Empty;
                        targetProduct.HAN = string.Empty;
                        targetProduct.ISBN = string.Empty;
                        targetProduct.ASIN = string.Empty;
                        targetProduct.UPC = string.Empty;
                        targetProduct.Serie = string.Empty;
                        targetProduct.EPID = string.Empty;
                    }

                    // StockHolding is nullable: null keeps the mapped or state-derived value,
                    // while true or false sets it directly.
                    if(settings.StockHolding.HasValue)
                    {
                        targetProduct.LagerAktiv = settings.StockHolding.Value;
                    }
                    // The product row is saved before any dependent row because the sections below
                    // copy targetProduct.ArtikelId into their rows. Each save failure is logged
                    // with the old and new numbers and the object hash codes, then rethrown to the
                    // outer handler, which rolls back.
                    try
                    {
                        await Context.SaveChangesAsync(cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Artikels. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                        throw;
                    }

					// A state copy records its link, with HauptartikelId as the source and
					// ZustandArtikelId as the new product. This is the same pair that the lookup
					// at the top of the method follows. The row is stored by the next save,
					// together with the ArtikelAbnahme copies.
					if (stateId.HasValue)
					{
                        var productState = Context.ProductStates.Create();
                        Context.ProductStates.Add(productState);
                        productState.HauptartikelId = productId;
                        productState.ZustandArtikelId = targetProduct.ArtikelId;
                    }

					
                    // ArtikelAbnahme rows, and ArtikelSichtbarkeit rows in the next section, are
                    // copied for every duplicate without any settings flag; each copy is
                    // re-pointed to the new product id.
                    foreach (var entity in Context.ArtikelAbnahmes.Where(x => x.ArtikelId == productId))
                    {
                        Context.ArtikelAbnahmes.Add(mapper.Map<Entities.ArtikelAbnahme>(entity)).ArtikelId = targetProduct.ArtikelId;
                    }
                    try
                    {
                        await Context.SaveChangesAsync(cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern de Artikelabnahmen. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                        throw;
                    }


                    foreach (var entity in Context.ArtikelSichtbarkeits.Where(x => x.ArtikelId == productId))
                    {
                        Context.ArtikelSichtbarkeits.Add(mapper.Map<Entities.ArtikelSichtbarkeit>(entity)).ArtikelId = targetProduct.ArtikelId;
                    }
                    try
                    {
                        await Context.SaveChangesAsync(cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des ArtikelSichtbarkeiten. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                        throw;
                    }


                    // Image rows are copied with Inet set to true, whatever the source held. Each
                    // copied SEO row is tied to its new image through the ProductImagePlattform
                    // navigation property, because the new image has no key until it is saved;
                    // Entity Framework resolves the relationship during the save below.
                    if (settings.Images)
                    {
                        foreach (var entity in await Context.ProductPlattformImages.Where(x => x.ArtikelId == productId).ToArrayAsync(cancellationToken))
                        {
                            var plattformImage = Context.ProductPlattformImages.Add(mapper.Map<ProductPlattformImage>(entity));

                            plattformImage.ArtikelId = targetProduct.ArtikelId;
                            plattformImage.Inet = true;

                            foreach (var innerEntity in await Context.ProductImagePlattformSeos.Where(x => x.ArtikelbildPlattformId == entity.ArtikelBildPlattformId).ToArrayAsync(cancellationToken))
                            {
                                Context.ProductImagePlattformSeos.Add(mapper.Map<ProductImagePlattformSeo>(innerEntity)).ProductImagePlattform = plattformImage;
                            }
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Artikelbilder. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }


                    // Product attributes fall into three groups by their joined definition, and
                    // each group is copied under its own flag. Free fields (IstFreifeld true) are
                    // copied here, non-free multilingual ones under Attributs, and non-free
                    // single-language ones under FunctionbAttributs. The conditions do not
                    // overlap, so no attribute row is copied twice.
                    if (settings.OwnFields)
                    {
                        foreach (var entity in await (from t in Context.ProductAttributs
                                                      join k in Context.Attributs on t.AttributId equals k.AttributId
                                                      where k.IstFreifeld == true
                                                      where t.ArtikelId == productId
                                                      select t).ToArrayAsync(cancellationToken))
                        {
                            var option = Context.ProductAttributs.Add(mapper.Map<ProductAttribut>(entity));
                            option.ArtikelId = targetProduct.ArtikelId;

                            // The language rows of each attribute follow through the
                            // ArtikelAttribut navigation property, so they belong to the new
                            // attribute row once it is saved.
                            foreach (var langauge in await Context.ProductAttributLanguages.Where(x => x.ArtikelAttributId == entity.ArtikelAttributId).ToArrayAsync(cancellationToken))
                            {
                                Context.ProductAttributLanguages.Add(mapper.Map<ProductAttributLanguage>(langauge)).ArtikelAttribut = option;
                            }
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Eigenenfelder. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Second attribute group: definitions that are not free fields and are
                    // multilingual.
                    if (settings.Attributs)
                    {
                        foreach (var entity in await (from t in Context.ProductAttributs
                                                      join k in Context.Attributs on t.AttributId equals k.AttributId
                                                      where k.IstFreifeld == false && k.IstMehrsprachig == true
                                                      where t.ArtikelId == productId
                                                      select t).ToArrayAsync(cancellationToken))
                        {
                            var option = Context.ProductAttributs.Add(mapper.Map<ProductAttribut>(entity));
                            option.ArtikelId = targetProduct.ArtikelId;

                            foreach (var langauge in await Context.ProductAttributLanguages.Where(x => x.ArtikelAttributId == entity.ArtikelAttributId).ToArrayAsync(cancellationToken))
                            {
                                Context.ProductAttributLanguages.Add(mapper.Map<ProductAttributLanguage>(langauge)).ArtikelAttribut = option;
                            }
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Attribute. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Third attribute group: definitions that are neither free fields nor
                    // multilingual.
                    if (settings.FunctionbAttributs)
                    {
                        foreach (var entity in await (from t in Context.ProductAttributs
                                                      join k in Context.Attributs on t.AttributId equals k.AttributId
                                                      where k.IstFreifeld == false && k.IstMehrsprachig == false
                                                      where t.ArtikelId == productId
                                                      select t).ToArrayAsync(cancellationToken))
                        {
                            var option = Context.ProductAttributs.Add(mapper.Map<ProductAttribut>(entity));
                            option.ArtikelId = targetProduct.ArtikelId;

                            foreach (var langauge in await Context.ProductAttributLanguages.Where(x => x.ArtikelAttributId == entity.ArtikelAttributId).ToArrayAsync(cancellationToken))
                            {
                                Context.ProductAttributLanguages.Add(mapper.Map<ProductAttributLanguage>(langauge)).ArtikelAttribut = option;
                            }
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Funktionsattribute. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Descriptions are copied for every duplicate, without any settings flag, and
                    // re-pointed to the new id.
                    foreach (var entity in Context.ProductDescriptions.Where(x => x.ArtikelId == productId))
                    {
                        var option = Context.ProductDescriptions.Add(mapper.Map<Entities.ProductDescription>(entity));
                        option.ArtikelId = targetProduct.ArtikelId;

                        // The name is replaced only when settings.ProductName is not blank and
                        // either the row's language matches the id from GetDefaultSpracheUsedId or
                        // UseProductNameForAllLanguages is set. Example: with that id 1, rows for
                        // languages 1 and 2 and ProductName "Shirt", only row 1 is renamed unless
                        // the all-languages flag is true.
                        if(option.SprachId == mappingSourceSpracheId || settings.UseProductNameForAllLanguages)
                        {
                            if (!string.IsNullOrWhiteSpace(settings.ProductName))
                            {
                                option.Name = settings.ProductName;
                            }
                        }
                    }
                    try
                    {
                        await Context.SaveChangesAsync(cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Beschreibungen. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                        throw;
                    }


                    // Shop assignments are copied unchanged except that they are re-pointed to the
                    // new product.
                    if (settings.Onlineshops)
                    {
                        foreach (var entity in Context.ProductShops.Where(x => x.ArtikelId == productId))
                        {
                            Context.ProductShops.Add(mapper.Map<Entities.ProductShop>(entity)).ArtikelId = targetProduct.ArtikelId;
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Onlineshops. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }


                    if (settings.DownloadFiles)
                    {
                        foreach (var entity in Context.Artikeldownloads.Where(x => x.ArtikelId == productId))
                        {
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Downloadfiles. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }


                    // Upload definitions are copied together with their language rows, which are
                    // attached through the ArtikelUpload navigation property.
                    if (settings.UploadFiles)
                    {
                        foreach (var entity in await Context.ArtikelUploads.Where(x => x.ArtikelId == productId).ToArrayAsync(cancellationToken))
                        {
                            var option = Context.ArtikelUploads.Add(mapper.Map<Entities.ArtikelUpload>(entity));
                            option.ArtikelId = targetProduct.ArtikelId;

                            foreach (var spracheEntity in await Context.ArtikelUploadSpraches.Where(x => x.ArtikelUploadId == entity.ArtikelUploadId).ToArrayAsync(cancellationToken))
                            {
                                Context.ArtikelUploadSpraches.Add(mapper.Map<Entities.ArtikelUploadSprache>(spracheEntity)).ArtikelUpload = option;
                            }
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Uploadfiles. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Special price headers are copied, and their SpecialPrice rows are attached
                    // through the ArtikelSonderpreis navigation property, so each detail belongs
                    // to the new header and not to the source's.
                    if (settings.SpecialPrices)
                    {
                        foreach (var entity in await Context.ArticleSpecialPrices.Where(x => x.ArtikelId == productId).ToArrayAsync(cancellationToken))
                        {
                            var option = Context.ArticleSpecialPrices.Add(mapper.Map<ArticleSpecialPrice>(entity));
                            option.ArtikelId = targetProduct.ArtikelId;

                            foreach (var specialPriceEntity in await Context.SpecialPrices.Where(x => x.ArtikelSonderpreisId == entity.ArtikelSonderpreisId).ToArrayAsync(cancellationToken))
                            {
                                Context.SpecialPrices.Add(mapper.Map<SpecialPrice>(specialPriceEntity)).ArtikelSonderpreis = option;
                            }
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Sonderpreise. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Sales prices are copied together with their PriceDetail rows, which are
                    // attached through the Preis navigation property.
                    if (settings.SalesPrices)
                    {
                        foreach (var entity in await Context.Prices.Where(x => x.ArtikelId == productId).ToArrayAsync(cancellationToken))
                        {
                            var option = Context.Prices.Add(mapper.Map<Price>(entity));
                            option.ArtikelId = targetProduct.ArtikelId;

                            foreach (var detailEntity in await Context.PriceDetails.Where(x => x.PreisId == entity.PreisId).ToArrayAsync(cancellationToken))
                            {
                                Context.PriceDetails.Add(mapper.Map<PriceDetail>(detailEntity)).Preis = option;
                            }

                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Artikelbilder. Staffelpreise neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }


                    // Configuration groups are copied under ConfigurationItems and re-pointed to
                    // the new id.
                    if (settings.ConfigurationItems)
                    {
                        foreach (var entity in Context.Artikelkonfiggruppes.Where(x => x.ArtikelId == productId))
                        {
                            Context.Artikelkonfiggruppes.Add(mapper.Map<Entities.Artikelkonfiggruppe>(entity)).ArtikelId = targetProduct.ArtikelId;
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Konfiguration. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // The source's category links are copied and saved here, before the extra
                    // links below are checked.
                    if (settings.WithCategories)
                    {
                        foreach (var entity in Context.CategoryProducts.Where(x => x.ArtikelId == productId))
                        {
                            Context.CategoryProducts.Add(mapper.Map<Entities.CategoryProduct>(entity)).ArtikelId = targetProduct.ArtikelId;
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Kategorie. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Extra category ids from the settings are linked to the copy. Ids with no
                    // matching category are skipped, and so are ids already linked in the
                    // database, which includes links copied and saved just above. These links have
                    // no save of their own; the next save that runs stores them, at the latest the
                    // final save before the children are copied.
                    if(settings.AdditionalCategoryLinks.Any())
                    {
                        foreach (var categoryLink in settings.AdditionalCategoryLinks)
                        {
                            if (!await Context.Categories.AnyAsync(x => x.KategorieId == categoryLink, cancellationToken))
                                continue;

                            if (!await Context.CategoryProducts.AnyAsync(x => x.KategorieId == categoryLink && x.ArtikelId == targetProduct.ArtikelId, cancellationToken))
                            {
                                Context.CategoryProducts.Add(new Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryProduct()
                                {
                                    ArtikelId = targetProduct.ArtikelId,
                                    KategorieId = categoryLink
                                });
                            }
                                
                        }
                    }

                    if (settings.ProductFeatures)
                    {
                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Variationen. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // InventoryConfig covers two sections: the Gebinde rows here and the warehouse
                    // options further down. Both are copied when the flag is set.
                    if (settings.InventoryConfig)
                    {
                        foreach (var entity in Context.Gebindes.Where(x => x.ArtikelId == productId))
                        {
                            Context.Gebindes.Add(mapper.Map<Entities.Gebinde>(entity)).ArtikelId = targetProduct.ArtikelId;
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Gebinde. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }


                    }


                    // Supplier links are copied together with their price rows, which are attached
                    // through the LieferantArtikel navigation property.
                    if (settings.Suppliers)
                    {
                        foreach (var entity in await Context.SupplierProducts.Where(x => x.ArtikelId == productId).ToArrayAsync(cancellationToken))
                        {
                            var option = Context.SupplierProducts.Add(mapper.Map<Entities.SupplierProduct>(entity));
                            option.ArtikelId = targetProduct.ArtikelId;

                            foreach (var priceEntity in await Context.SupplierProductPrices.Where(x => x.LiefArtikelId == entity.LiefArtikelId).ToArrayAsync(cancellationToken))
                            {
                                Context.SupplierProductPrices.Add(mapper.Map<SupplierProductPrice>(priceEntity)).LieferantArtikel = option;
                            }
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Lieferanten. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }


                    if (settings.MediaAssets)
                    {
                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Artikelbilder. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Second part of InventoryConfig: the source's warehouse options, re-pointed
                    // to the new id.
                    if (settings.InventoryConfig)
                    {
                        foreach (var entity in Context.WarenlagerArtikelOptionens.Where(x => x.ArtikelId == productId))
                        {
                            Context.WarenlagerArtikelOptionens.Add(mapper.Map<Entities.WarenlagerArtikelOptionen>(entity)).ArtikelId = targetProduct.ArtikelId;
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Warenlager Optionen. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Characteristic rows are copied under the Chararistics flag and re-pointed to
                    // the new id.
                    if (settings.Chararistics)
                    {
                        foreach (var entity in Context.ProductCharacteristics.Where(x => x.ArtikelId == productId))
                        {
                            Context.ProductCharacteristics.Add(mapper.Map<Entities.ProductCharacteristic>(entity)).ArtikelId = targetProduct.ArtikelId;
                        }

                        try
                        {
                            await Context.SaveChangesAsync(cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Merkmale. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                            throw;
                        }
                    }

                    // Stueckliste rows are copied only when the source has a non-zero
                    // StuecklisteId (null counts as zero), and never for a state copy. The copy
                    // gets a new list id from Context.GetAndUpdatePk, and every source row is
                    // added under that id. targetProduct.StuecklisteId is changed on the tracked
                    // entity, so the same save stores it.
                    if (settings.BomComponents)
                    {
                        if (product.StuecklisteId.GetValueOrDefault() != 0 && !stateId.HasValue)
                        {
                            var stuecklisteId = Context.GetAndUpdatePk("tStueckliste");
                            targetProduct.StuecklisteId = stuecklisteId;
                            foreach (var entity in Context.Stuecklistes.Where(x => x.StuecklisteId == product.StuecklisteId))
                            {
                                Context.Stuecklistes.Add(mapper.Map<Entities.Stueckliste>(entity)).StuecklisteId = stuecklisteId;
                            }

                            try
                            {
                                await Context.SaveChangesAsync(cancellationToken);
                            }
                            catch (Exception ex)
                            {
                                logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Stücklisten. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                                throw;
                            }
                        }
                    }

                    

                    // Final save before the children are copied. It stores anything added without
                    // a save of its own, such as the extra category links, so no pending change is
                    // left when the recursion below starts.
                    try
                    {
                        await Context.SaveChangesAsync(cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Speichern des Artikels. Artikelnummer neu: {0}, HashCode Neu: {1}, Artikelnummer alt: {2}, HashCode Original: {3}", ex, targetProduct.Artikelnummer, targetProduct.GetHashCode(), product.Artikelnummer, product.GetHashCode());
                        throw;
                    }

                    // Children are copied only when the source is a father and
                    // ProductFeatureCombinations is set, the same condition that made the copy a
                    // father. Each child is found by VaterArtikelId and copied by a recursive call
                    // that passes targetProduct as the new father and no state id. Child copies
                    // are therefore never state copies, and each one hangs under the new father.
                    if (product.IstVater && settings.ProductFeatureCombinations)
                    {
                        var childrens = await Context.Products.Where(x => x.VaterArtikelId == productId).ToArrayAsync(cancellationToken);
                        foreach (var childProduct in childrens)
                        {
                            // OnlyThisChilds is keyed by child id. When it is empty, every child
                            // is copied with the father's settings. When it is not empty, only
                            // listed children are copied, each with its own settings, or with the
                            // father's settings when the entry is null. Example: entries {21: s21,
                            // 22: null} copy 21 with s21, copy 22 with the father's settings, and
                            // skip 23.
                            if (settings.OnlyThisChilds.Any() && !settings.OnlyThisChilds.ContainsKey(childProduct.ArtikelId))
                                continue;

                            var childSettings = settings;
                            if (settings.OnlyThisChilds.Any())
                            {
                                if (!settings.OnlyThisChilds.TryGetValue(childProduct.ArtikelId, out childSettings) || childSettings == null)
                                {
                                    childSettings = settings;
                                }
                            }

                            // An exception from a child copy propagates to the catch below, which
                            // rolls back this transaction as well.
                            await DuplicateProdInternalAsync(childProduct.ArtikelId, childSettings, cancellationToken, product, targetProduct, null);
                        }
                    }

                    // Workflows are optional. The database name is taken from the current
                    // connection string, and the workflow event for the new product is raised only
                    // when a database service is registered and returns a connect service for that
                    // name; otherwise this step is skipped without error.
                    if (settings.ExecuteWorkflows)
                    {
                        SqlConnectionStringBuilder con = new SqlConnectionStringBuilder(Context.Database.Connection.ConnectionString);
                        var connect = this.GetDependencyResolver().TryResolve<IJtlWawiDatabaseService>();
                        var service = connect?.GetPossibleConnectService(con.InitialCatalog);
						if(service != null)
						{
							service.WorkflowOrder(1, targetProduct.ArtikelId, OrderWorkflowEvent.Created);
                        }
					}
                    // Commit happens only after every section and every child copy has succeeded.
                    // The returned id is that of the new product, whether it is a single product
                    // or a father.
                    context.Commit();
                    return targetProduct.ArtikelId;
                }
                catch (Exception ex)
                {
                    // Any failure, including one already logged above, is logged again with its
                    // flattened message. The transaction is then rolled back and the exception
                    // rethrown, so the caller receives the original exception and no id.
                    logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Split des Produktes. MEssage: {0}", ex, ex.Flatten());
                    context.Rollback();
                    throw;
                }
            }
        }
    }
}
