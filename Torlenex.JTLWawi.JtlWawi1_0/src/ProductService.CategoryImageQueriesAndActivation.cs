using System;
using System.Collections.Generic;
using System.Linq;
using Torlenex.DbTool;
using Torlenex.JTLWawi.Services;
using Torlenex.JTLWawi.Modell;
using Torlenex.Utils;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.BaseServices;
using Common.Logging;
using Torlenex.Utils.Service;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Common;
using System.Globalization;
using Catel;
using System.Linq.Expressions;
using DelegateDecompiler;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>,
        IProductServiceAsync, IProductServiceV1, IKategorieBilderServiceFeature, IUnlimitedBulkPrices,
        IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        /// <summary>
        /// Only units that have at least one language entry are returned.
        /// </summary>
        public IQueryable<IEinheit> Units => 
            Context.Units
            .Where(x => x.Sprachen.Any())
            .Decompile();
        public override IQueryable<ILieferArtikel> SupplierProducts => Context.SupplierProducts.Decompile();

        /// <summary>
        /// Each call returns a new listener context built from the service's connection string, so
        /// calls share no listener state.
        /// </summary>
        public override IChangeListenerContext  GetProductChangeListener() => new Features.ChangeListenerContext(ConnectionString);

        public override void SetCategoryImage(int categoryId, Uri imagePath, int? nr = null, params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier)
        {
            if (imagePath == null)throw new ArgumentNullException(nameof(imagePath));
            // A null nr makes this comparison false, so null is accepted. It means each target
            // gets the number after its current highest one.
            if (nr <= 0) throw new ArgumentException("Die Bild nummer ist kleiner als 1",nameof(nr));

            CheckDisposed();

            IList<Tuple<int,int,int?>>  plattformIdentifier = new List<Tuple<int, int, int?>>();

            // ToDictionary throws ArgumentException on a duplicate key, so passing the same
            // identifier twice fails before any database work.
            var plattformNames = identitifier.ToDictionary(x => x.Key, x => x.Value);
            int plattform;
            int shop;
            // When identifiers are given, there is exactly one target. For example, PlattformId=2
            // and ShopId=3 give (2,3,nr). PlattformId=5 with ShopId=3 gives (5,0,nr), because the
            // shop is cleared below. ShopId alone gives platform 1 and shop 0.
            if (plattformNames.Any())
            {
                //Bild wird für die angegebene Plattform importiert
                //Ohne Plattform wird 1 genommen
                if (!plattformNames.TryGetValue(NAdditionalTextIdentifier.PlattformId, out plattform))
                {
                    plattform = 1;
                }
                if (!plattformNames.TryGetValue(NAdditionalTextIdentifier.ShopId, out shop))
                {
                    shop = 0;
                }

                if (plattform != 2)
                {
                    // Bei allen Plattformen außer Shop wird der Inhalt für shopId geleert, da nicht relevant
                    shop = 0;
                }

                // Platform 2 is the shop platform, so it needs a concrete shop id. With platform 2
                // and no ShopId, shop stays 0 and the call fails here.
                if (plattform == 2 && shop == 0) throw new InvalidOperationException("Bei Plattform Shop bitte auch den entsprechenden Shop übergeben.");

                // These checks run only for caller-supplied targets. The default list below is not
                // passed through them.
                CheckPlattform(plattform);
                CheckShop(shop);
                plattformIdentifier.Add(new Tuple<int, int, int?>(plattform, shop, nr));
            }
            else
            {
                // Ohne übergebene Plattform und Shop: Alle importieren
                plattformIdentifier.Add(new Tuple<int, int, int?>(1, 0, nr));
                // The default targets are these fixed platform ids with shop 0, plus one
                // platform-2 entry for each row currently in EfShops.
                plattformIdentifier.Add(new Tuple<int, int, int?>(50, 0, nr));
                plattformIdentifier.Add(new Tuple<int, int, int?>(10002, 0, nr));
                plattformIdentifier.Add(new Tuple<int, int, int?>(10001, 0, nr));
                plattformIdentifier.Add(new Tuple<int, int, int?>(30, 0, nr));
                foreach (var shopId in Context.EfShops)
                {
                    plattformIdentifier.Add(new Tuple<int, int, int?>(2, shopId.ShopId, nr)); //Shop
                }
            }

            try
            {
                // For file URIs, LocalPath gives the image service a plain file system path
                // instead of a file: URI string. Other URIs are passed in their string form.
                var img = imagePath.ToString();
                if (imagePath.IsFile)
                {
                    img = imagePath.LocalPath;
                }

                //Daten ermitteln
                //alles sofort laden, damit direkt ein nachfolgendes Dispose keine Probleme macht
                var imageData = _imageService.GetImageDataFromSource(img);
                // The null-conditional lets a null result fall through to the next check. An error
                // message logs a warning and ends the call, and null image data returns silently.
                if (!string.IsNullOrWhiteSpace(imageData?.ErrorMessage))
                {
                    logger.WarnFormat("Fehler beim abrufen der Bilddaten: {0}", imageData.ErrorMessage);
                    return;
                }

                if (imageData == null)return;
                
                // The content hash is the key for finding an already stored image, so identical
                // image data reuses one image row.
                var hash = imageData.GetHash();
                
                var image = GetImage(hash,out bool imageUpdated);

                // If no image was found, or the lookup reports it as updated, all data, dimensions
                // and thumbnail fields are written and every target is kept. Otherwise the
                // existing image is reused and only targets without a link to it go on.
                if (image == null || imageUpdated)
                {
                    //Neues Bild erstellen
                    if (image == null)
                    {
                        // The new image is only tracked here. It is stored by the SaveChanges
                        // inside the target loop below.
                        image = Context.WawiImages.Create();
                        Context.WawiImages.Add(image);
                    }

                    image.Aenderung = DateTime.Now;
                    image.BildData = imageData.BinaryData;
                    image.Breite = imageData.Width;
                    image.Hoehe = imageData.Height;
                    image.Hash = hash;
                    image.Quelle = "QuareZo3";
                    image.Erstellt = DateTime.Now;
                    // Sizes are taken from the byte arrays, and a null array gives 0.
                    image.Dateigroesse = image.BildData?.Length ?? 0;

                    var thumb = imageData.GetThumbnail();

                    image.VorschauBildData = thumb.BinaryData;
                    image.VorschauBreite = thumb.Width;
                    image.VorschauHoehe = thumb.Height;
                    image.VorschauDateigroesse = image.VorschauBildData?.Length ?? 0;
                }
                else
                {
                    //Prüfe die Plattformen/shops. Wenn schon vorhanden, einfach überspringen
                    IList<Tuple<int, int, int?>> removeable = new List<Tuple<int, int, int?>>();
                    foreach (var key in plattformIdentifier)
                    {
                        // SingleOrDefault throws if more than one link exists for the same
                        // category, platform, shop and image. The outer catch logs that case.
                        var cpi = Context.CategoryPlattformImages.Where(t => t.KategorieId == categoryId)
                            .Where(t => t.PlattformId == key.Item1)
                            .Where(t => t.ShopId == key.Item2)
                            .Where(t => t.BildId == image.BildId)
                            .SingleOrDefault();
                        if (cpi != null)
                        {
                            //Der Eintrag ist schon vorhanden: wir lassen es in Ruhe
                            removeable.Add(key);
                        }
                    }
                    //Alle bereits vorhanden einträge müssen entfernt werden.
                    foreach (Tuple<int, int, int?> tuple in removeable)
                    {
                        plattformIdentifier.Remove(tuple);
                    }

                    // If every target already links this image, nothing is written.
                    if (!plattformIdentifier.Any())
                    {
                        //Nichts übrig. Bild bereits vorhanden
                        logger.DebugFormat("Bild bereits vorhanden, wird Übersprungen");
                        return;
                    }
                }



                foreach (var key in plattformIdentifier)
                {
                   
                    // An explicit nr wins. Otherwise the number is the highest Nr for this
                    // category/platform/shop plus one. The (int?) cast makes Max return null on an
                    // empty set, so the first image gets 1. For example, existing numbers 1, 2 and
                    // 4 give 5.
                    int imageNr = key.Item3 ?? (Context.CategoryPlattformImages.Where(t => t.KategorieId == categoryId)
                            .Where(t => t.PlattformId == key.Item1)
                            .Where(t => t.ShopId == key.Item2).Select(t => (int?)t.Nr).Max() ?? 0) + 1;

                    // Prüfe ob die Nr frei ist oder ein Bild zugewiesen ist

                    var cpi = Context.CategoryPlattformImages.Where(t => t.KategorieId == categoryId)
                        .Where(t => t.PlattformId == key.Item1)
                        .Where(t => t.ShopId == key.Item2)
                        .Where(t => t.Nr == imageNr)
                        .FirstOrDefault();

                    // If the chosen number is already used by any image, this target is skipped
                    // and the existing assignment is left unchanged. This applies to an explicit
                    // nr as well.
                    if (cpi == null)
                    {
                        // The slot check and the insert run in one transaction, per target.
                        using (DbTransaction dbTransaction = BeginTransaction())
                        {
                            // The slot is read again inside the transaction, and imageNr goes up
                            // until a free one is found. For example, if 5 was taken in the
                            // meantime, 6 is tried next.
                            while (true)
                            {
                                cpi = Context.CategoryPlattformImages.Where(t => t.KategorieId == categoryId)
                                    .Where(t => t.PlattformId == key.Item1)
                                    .Where(t => t.ShopId == key.Item2)
                                    .Where(t => t.Nr == imageNr)
                                    .FirstOrDefault();
                                if (cpi == null)
                                {
                                    cpi = Context.CategoryPlattformImages.Create();
                                    cpi.KategorieId = categoryId;
                                    cpi.PlattformId = key.Item1;
                                    cpi.ShopId = key.Item2;
                                    cpi.Image = image;
                                    cpi.Nr = imageNr;
                                    cpi.Inet = true;
                                    Context.CategoryPlattformImages.Add(cpi);
                                    break;
                                }

                                imageNr++;
                            }

                            // The first save also stores a newly created image. Each target
                            // commits on its own, so a failure on a later target leaves earlier
                            // links committed.
                            Context.SaveChanges();
                            dbTransaction.Commit();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends processing of the remaining targets and is only logged, so
                // the caller gets no signal of failure.
                logger.WarnFormat("Fehler bei der Verarbeitung", e);
            }
        }

        public override IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId) => 
            Context.SupplierProducts.Where(x => x.LieferantId == supplierId).Decompile();

        /// <summary>
        /// Contains becomes an IN filter, and an empty number list matches no rows.
        /// </summary>
        public override IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, IEnumerable<string> supplierArticleNumbers) => 
            Context.SupplierProducts.Where(t => t.LieferantId == supplierId)
                .Where(t => supplierArticleNumbers.Contains(t.LiefArtNr)).Decompile();

        public override IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, Expression<Func<ILieferArtikel, bool>> predicate) => 
            Context.SupplierProducts.Where(t => t.LieferantId == supplierId).Query(predicate).Decompile<ILieferArtikel>();

        public override IQueryable<ILieferArtikel> GetSupplierProductsFromSupplier(int supplierId, IEnumerable<string> supplierArticleNumbers, Expression<Func<ILieferArtikel, bool>> predicate) =>
            Context.SupplierProducts.Where(t => t.LieferantId == supplierId)
                .Where(t => supplierArticleNumbers.Contains(t.LiefArtNr)).Query(predicate).Decompile<ILieferArtikel>();


        public override IQueryable<IArtikel> QueryProducts(Expression<Func<IArtikel, bool>> predicate = null) => 
            Context.Products.Query(predicate);
        public override IQueryable<IArtikelSonderpreis> QueryProductSpecialPrices(Expression<Func<IArtikelSonderpreis, bool>> predicate = null) => 
            Context.ArticleSpecialPrices.Query(predicate);
        public override IQueryable<ISonderpreis> QuerySpecialPrices(Expression<Func<ISonderpreis, bool>> predicate = null) => 
            Context.SpecialPrices.Query(predicate);
        public override IQueryable<ILieferArtikel> QuerySupplierProducts(Expression<Func<ILieferArtikel, bool>> predicate = null) => 
            Context.SupplierProducts.Select(t => t).Query(predicate).Decompile<ILieferArtikel>();

        /// <summary>
        /// There is no ordering, so the "first" shop depends on the order the database returns.
        /// FirstOrDefault gives 0 for an empty table, and the guard then skips activation.
        /// </summary>
        public override void ActivateForShop(int artikelId)
        {
            CheckDisposed();

            try
            {
                var shopIds = Context.EfShops.Select(shop => shop.ShopId);
                var firstShopId = shopIds.FirstOrDefault();

                if (firstShopId != 0)//In den shops muss mindestens 1 Datensatz sein. 
                    ActivateForShop(artikelId, firstShopId);
            }
            catch (Exception exception)
            {
                logger.Error(exception.Message, exception);
            }
        }

        /// <summary>
        /// Ensures a ProductShop row exists for the article and shop. When the row already exists,
        /// nothing is added, but SaveChanges still runs.
        /// </summary>
        public override void ActivateForShop(int articleId, int shopId)
        {
            CheckDisposed();
            try
            {
                if (shopId == 0)
                {
                    //In WAWI 1 gibts keine Artikel pro Shop, nur alle
                    return;
                }

                var shop = Context.ProductShops.Where(t => t.ArtikelId == articleId).Where(t => t.ShopId == shopId).FirstOrDefault();
                if (shop == null)
                {
                    var productEntry = Context.Products.Where(t => t.ArtikelId == articleId).FirstOrDefault();

                    if (productEntry != null)
                    {
                        // The function attribute holds semicolon-separated shop ids, and the shop
                        // being activated is removed from it. For example, "3;5;3" with shop 3
                        // becomes "5", and "3" alone removes the attribute. Distinct runs first
                        // because IList.Remove deletes only the first occurrence.
                        var hidden = GetFunktionsAttribute(productEntry.ArtikelId, VmStoresactivated);
                        var stores = hidden?.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                        // Shop ids are compared as invariant-culture strings, and that form is
                        // also what is written back.
                        if (stores != null && stores.Contains(shopId.ToString(CultureInfo.InvariantCulture)))
                        {
                            IList<string> store = new List<string>(stores.Distinct());
                            store.Remove(shopId.ToString(CultureInfo.InvariantCulture));

                            if (store.Count > 0)
                            {
                                SetFunctionAttribute(productEntry.ArtikelId, VmStoresactivated, string.Join(";", store));
                            }
                            else
                            {
                                RemoveAttributeValue(productEntry.ArtikelId, VmStoresactivated, 0, 0);
                            }
                        }
                    }

                    // The new row is added even if no product row was found for the id. It is
                    // marked Inet, not DelInet, with the Change action.
                    Context.ProductShops.Add(new ProductShop
                    {
                        ArtikelId = articleId,
                        ShopId = shopId,
                        Inet = true,
                        DelInet = false,
                        Aktion = NArticleShopAction.Change
                    });
                }

                // Saving goes through ExceptionService.ProcessWithRetry. Any exception that still
                // reaches the catch is logged as an error and swallowed.
                ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            }
            catch (Exception exception)
            {
                logger.Error(exception.Message, exception);
            }
        }
      
        /// <summary>
        /// All three image-adding overloads throw NotSupportedException unconditionally.
        /// </summary>
        public override void AddArtikelBild(int artikelId, string imageName, byte[] imageData)  => 
           throw new NotSupportedException();

        public override void AddArtikelBild(int artikelId, byte imageNumber, string imageName, byte[] imageData) => 
            throw new NotSupportedException();

        public override void AddArtikelBild(IArtikelBild bild) => 
            throw new NotSupportedException("IArtikelBild ist ab der Version 1.0 Obsolate" );
      
        //WAWI 1 benutzt NICHT die Funktionsattribute für kundengruppen
        public override void AddCustomerGroupPercentagePrice(int artikelId, string shopName, string customerGroup, decimal? percent)
        {
            // Each call opens a bulk price session for the article and disposes it when the using
            // block ends. The percent price is added with a fixed 0M argument.
            using (var bulkSetPriceDo = BeginBulkPriceSession(artikelId, false))
            {
                bulkSetPriceDo.AddBulkPercentPrice(shopName, customerGroup, 0M, percent);
            }
        }

        //WAWI 1 benutzt NICHT die Funktionsattribute für kundengruppen
        public override void AddCustomerGroupPrice(int artikelId, string shopName, string customerGroup, decimal? netPrice)
        {
            // Works the same way as the percentage variant, but adds a net price instead of a
            // percentage.
            using (var bulkSetPriceDo = BeginBulkPriceSession(artikelId, false))
            {
                bulkSetPriceDo.AddBulkPrice(shopName, customerGroup, 0M, netPrice);
            }
        }

        /// <summary>
        /// Throws if item or kategories is null, then passes item.ArtikelId to the id-based
        /// overload.
        /// </summary>
        public override void AddKategorieToArticle(IArtikel item, bool replace, params int[] kategories)
        {
            CheckDisposed();
            Argument.IsNotNull(() => item);
            Argument.IsNotNull(() => kategories);

            AddKategorieToArticle(item.ArtikelId, replace, kategories);
        }
    }
}
