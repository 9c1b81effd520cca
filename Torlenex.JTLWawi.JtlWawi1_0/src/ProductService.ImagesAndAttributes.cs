/*
 * Adds images to products, reads and writes product attribute values, searches products by number
 * and adds percentage bulk prices, all against the Entity Framework context of the product
 * service. An image object is stored once by its hash, then linked to the product for one
 * platform/shop pair or for every fixed platform and every shop. Each new link is written under a
 * per-key lock and a transaction. Attribute writes go through CheckProductAttributeConstraint,
 * which locks and opens a transaction only when the row is missing. The service must not be
 * disposed, so public members call CheckDisposed first.
 */
using Catel;
using Catel.Threading;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DelegateDecompiler;

using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;
using Torlenex.Utils.Service;
using static SharedJtlWawiDb1_0.AttributeHelper;
using SynchronizationContext = Catel.Threading.SynchronizationContext;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService :
        EfBaseProductService<JtlWawiDbContext, ProductService>,
        IProductServiceAsync,
        IProductServiceV1,
        IKategorieBilderServiceFeature,
        IUnlimitedBulkPrices,
        IChangeListenerFeature, IProductQueryableService,
        ISupplierProductServiceAsync
    {
        #region IArtikelServiceAsync

        public override void AddProductImage(int articleId, IImageObject imageData, int? nr = null, ImageUpdateConfig config = null, params TextIdentifier[] identitifier)
        {
            if (imageData== null)
                throw new ArgumentNullException(nameof(imageData));   

            // A null nr passes this pattern and lets the number be picked later; only zero or a
            // negative number is rejected.
            if (nr is <= 0)
                throw new ArgumentOutOfRangeException(nameof(nr), nr, "Die Bild nummer ist kleiner als 1");

            CheckDisposed();

            IList<ImageIdentityTuple> keys = new List<ImageIdentityTuple>();

            // ToDictionary throws ArgumentException on two identifiers of the same Type, and this
            // happens before the try, so the caller sees it.
            var ids = identitifier.ToDictionary(x => x.Type, x => x.Identifier);

            // With identifiers, exactly one key is built: a missing platform means
            // NPlattform.Alle, and a shop id is kept only for NPlattform.Shops.
            if (ids.Any())
            {
                if (!ids.TryGetValue(NAdditionalTextIdentifier.PlattformId, out var platformId))
                    platformId = (int)NPlattform.Alle;

                if (!ids.TryGetValue(NAdditionalTextIdentifier.ShopId, out var shopId))
                    shopId = 0;

                //Bei Shops muss immer ein Shop gesetzt werden
                if (platformId != (int)NPlattform.Shops)
                    shopId = 0;

                if (platformId == (int)NPlattform.Shops && shopId == 0)
                    throw new InvalidOperationException("Bei Plattform Shop bitte auch den entsprechenden Shop übergeben.");

                // CheckPlattform and CheckShop also run outside the try, so their exceptions reach
                // the caller instead of being logged.
                CheckPlattform(platformId);
                CheckShop(shopId);

                keys.Add(new ImageIdentityTuple((NPlattform)platformId, shopId, nr));
            }
            else
            {
                // Without identifiers, the image is linked for each fixed platform plus one key
                // per shop; with two shops that gives seven keys, all with the same number.
                keys.Add(new ImageIdentityTuple(NPlattform.Alle, 0, nr));
                keys.Add(new ImageIdentityTuple(NPlattform.JTLShop, 0, nr));
                keys.Add(new ImageIdentityTuple(NPlattform.eBay, 0, nr));
                keys.Add(new ImageIdentityTuple(NPlattform.Amazon, 0, nr));
                keys.Add(new ImageIdentityTuple(NPlattform.Fuellmengen, 0, nr));
                foreach (var efShop in Context.EfShops)
                    keys.Add(new ImageIdentityTuple(NPlattform.Shops, efShop.ShopId, nr));
            }

            try
            {

                // An image object that carries an error message is logged and skipped, and nothing
                // is written.
                if (!string.IsNullOrWhiteSpace(imageData.ErrorMessage))
                {
                    logger.WarnFormat("Fehler beim abrufen der Bilddaten: {0}", imageData.ErrorMessage);
                    return;
                }

                // Only a set MinImageSize triggers the size check; the side compared is the height
                // when the image is taller than wide, otherwise the width.
                if (config is { MinImageSize: { } })
                {
                    var isLandscape = imageData.Height > imageData.Width;
                    var ignore = false;

                    var size = Convert.ToInt32(config.MinImageSize.Value);
                    // The resize keeps the aspect ratio and brings the compared side to the
                    // minimum. For example, a 300 x 200 image with minimum 500 takes the width
                    // branch: 200/300 gives 0.6667, and the image becomes 500 x 333. A side
                    // exactly equal to the minimum also passes through here.
                    if (isLandscape && imageData.Height <= size)
                    {
                        if (config.RecalculateImageSize)
                        {

                            var rw = Convert.ToDecimal(imageData.Width) / Convert.ToDecimal(imageData.Height);
                            imageData.Resize(Convert.ToInt32(Math.Round(Convert.ToDecimal(size) * rw, 0)), size);
                        }
                        else
                            ignore = true;
                    }
                    else if (!isLandscape && imageData.Width <= size)
                    {
                        if (config.RecalculateImageSize)
                        {
                            var rh = Convert.ToDecimal(imageData.Height) / Convert.ToDecimal(imageData.Width);
                            imageData.Resize(size, Convert.ToInt32(Math.Round(Convert.ToDecimal(size) * rh, 0)));
                        }
                        else
                            ignore = true;
                    }

                    // When a too-small image may not be rescaled, it is dropped with a debug
                    // message instead of being stored.
                    if (ignore)
                    {
                        logger.DebugFormat("Das Bild ist zu klein");
                        return;
                    }
                }

                var hash = imageData.GetHash();
                bool inserted;
                // GetImage looks up the image row by hash and reports through inserted whether it
                // was just created; either case, like a missing row, gets all data and the
                // thumbnail written.
                var image = GetImage(hash, out inserted);
                if (image == null || inserted)
                {
                    if (image == null)
                    {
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
                    image.Dateigroesse = image.BildData?.Length ?? 0;
                    var preview = imageData.GetThumbnail();
                    image.VorschauBildData = preview.BinaryData;
                    image.VorschauBreite = preview.Width;
                    image.VorschauHoehe = preview.Height;
                    image.VorschauDateigroesse = image.VorschauBildData?.Length ?? 0;

                    // The image is saved first, so it has its BildId before any link row refers to
                    // it.
                    Context.SaveChanges();
                }
                else
                {
                    // For an image that already exists, keys that already link this article to
                    // this image are removed. If none remain, the call ends without adding a
                    // duplicate link.
                    var existed = new List<ImageIdentityTuple>();
                    foreach (var key in keys)
                    {
                        if (Context.ProductPlattformImages.Where(t => t.ArtikelId == articleId && t.PlatformId == key.PlatformId && t.ShopId == key.ShopId && t.BildId == image.BildId).Any())
                        {
                            existed.Add(key);
                        }
                    }
                    foreach (var tuple in existed)
                    {
                        keys.Remove(tuple);
                    }
                    if (!keys.Any())
                    {
                        logger.TraceFormat("Bild bereits vorhanden, wird Übersprungen");
                        return;
                    }
                }

               

                foreach (var key in keys)
                {
                    int imageNr;

                    try
                    {
                        // A caller-given number is used as is. Otherwise the next number after the
                        // highest in use for this article, platform and shop is taken, or 1 when
                        // there are none. Any query error falls back to 1.
                        if (key.ImageNumber != null)
                            imageNr = (int)key.ImageNumber;
                        else
                        {
                            var attributs =
                            Context.ProductPlattformImages.Where(t => t.ArtikelId == articleId && t.PlatformId == key.PlatformId && t.ShopId == key.ShopId);

                            if (attributs.Any())
                                imageNr = attributs.Select(x => x.Nr).Max() + 1;
                            else
                                imageNr = 1;
                        }
                    }
                    catch (Exception)
                    {
                        imageNr = 1;
                    }

                    ProductPlattformImage img;
                    // The locked path runs when the chosen number is free, or always when the
                    // caller gave a number. Without a given number, a number already taken by the
                    // time of this check is skipped for this key.
                    if (( img = Context.ProductPlattformImages.Where(t => t.ArtikelId == articleId && t.PlatformId == key.PlatformId && t.ShopId == key.ShopId && t.Nr == imageNr).FirstOrDefault()) == null || key.ImageNumber != null)
                    {
                        // The lock key is article, platform, shop and number, so two calls only
                        // wait for each other when they aim at the same slot. The entry is removed
                        // from image_save_lock after release.
                        var lockKey = string.Format(CultureInfo.CurrentCulture, "{0}-{1}-{2}-{3}", articleId, key.PlatformId, key.ShopId, imageNr);
                        var myLockObject = image_save_lock.GetOrAdd(lockKey, x => new SynchronizationContext());
                        myLockObject.Acquire();
                        try
                        {
                            using (var trans = BeginTransaction())
                            {
                                try
                                {
                                    // Inside the lock and transaction, the number moves up past
                                    // every occupied slot. A given nr 2, with 2 and 3 already
                                    // used, is saved as 4, so a given number never overwrites an
                                    // existing link. The loop only ends with img null, so a new
                                    // link row follows.
                                    while ((img = Context.ProductPlattformImages.Where(t => t.ArtikelId == articleId && t.PlatformId == key.PlatformId && t.ShopId == key.ShopId && t.Nr == imageNr).FirstOrDefault()) != null)
                                        ++imageNr;

                                    if (img == null)
                                    {
                                        img = Context.ProductPlattformImages.Create();
                                        img.ArtikelId = articleId;
                                        img.PlatformId = key.PlatformId;
                                        img.ShopId = key.ShopId;
                                        img.Bild = image;
                                        img.Nr = imageNr;
                                        img.Inet = true;
                                        img.EbayUserId = 0;

                                        Context.ProductPlattformImages.Add(img);
                                    }

                                    Context.SaveChanges();
                                    trans.Commit();
                                }
                                catch (Exception e)
                                {
                                    // The failing key's transaction is rolled back and the error
                                    // rethrown to the outer catch. Links committed for earlier
                                    // keys stay in place.
                                    logger.ErrorFormat("Fehler beim Anlegen des Image Constraints, {0}", e, e.Flatten());
                                    trans.Rollback();
                                    throw;
                                }
                            }
                        }
                        finally
                        {
                            myLockObject.Release();
                            if (!image_save_lock.TryRemove(lockKey, out myLockObject))
                                logger.TraceFormat("Cant Remove Image Lock Object");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure after validation ends here as a warning, so callers get no
                // exception and no signal that nothing or only part was stored.
                logger.WarnFormat("Fehler bei der Verarbeitung der Bilder, {0}", e, e.Flatten());
            }
        }

        public override void AddProductImage(int articleId, Uri imagePath, int? nr = null, ImageUpdateConfig config = null, params TextIdentifier[] identitifier)
        {
            if (imagePath == null)
                throw new ArgumentNullException(nameof(imagePath));

            if (nr is <= 0)
                throw new ArgumentOutOfRangeException(nameof(nr), nr, "Die Bild nummer ist kleiner als 1");

            CheckDisposed();

            try
            {
                var src = imagePath.ToString();
                // File URIs are passed to the image service as a local path, other URIs as their
                // string form.
                if (imagePath.IsFile)
                    src = imagePath.LocalPath;

                var data = _imageService.GetImageDataFromSource(src);
                // The data object is disposed, if it is disposable, when the try block ends, after
                // the overload below has used it.
                using var dataLifetime = data as IDisposable;

                
                // The null-conditional makes a null result skip this branch, since
                // IsNullOrWhiteSpace of null is true, so null reaches the next check and its own
                // message.
                if (!string.IsNullOrWhiteSpace(data?.ErrorMessage))
                {
                    logger.WarnFormat("Fehler beim abrufen der Bilddaten: {0}", data.ErrorMessage);
                    return;
                }

                if (data == null)
                {
                    logger.WarnFormat("Kein Bild vorhanden: {0}", imagePath.ToString());
                    return;
                }

                // Size, hash and link handling are done by the IImageObject overload. Its errors
                // are already logged there; this catch covers loading the data.
                AddProductImage(articleId, data, nr, config, identitifier);
            }
            catch (Exception e)
            {
                logger.WarnFormat("Fehler bei der Verarbeitung der Bilder, {0}", e, e.Message);
            }
        }

        public override void AddProductImage(int articleId, Uri imagePath, int? nr = null, params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier)
        {
            // Each platform/shop pair is wrapped through IdentityQualifer.Create, and no size
            // config is passed, so no minimum-size check applies.
            AddProductImage(articleId, imagePath, nr, null, identitifier.Select(x=>IdentityQualifer.Create(x.Key, x.Value)).ToArray());
        }

        #endregion
        #region AttributeValues

        public override T GetAttributeValue<T>(int articleId, string attributeName, NAttributeArt attributeArt = NAttributeArt.None, int langId = 0, int shopId = 0, IFormatProvider provider = default)
        {
            // Throws InvalidOperationException whenever TryGetAttributeValue returns false: no
            // stored value, no value for the kind, or no conversion to T. NAttributeArt.None
            // matches no case there, so every kind is searched.
            if (!TryGetAttributeValue(articleId, attributeName, out T val, attributeArt, langId, shopId, provider))
                throw new InvalidOperationException();

            return val;
        }
        #endregion

        #region CatalogImageSettings


        public override IEnumerable<int> GetCategoryImageIds(int categoryId, int? nr = null, params TextIdentifier[] identifiers)
        {
            // Categories and products share GetImages and differ only in the boolean passed.
            return GetImages(categoryId, nr, false, identifiers);
        }

        #endregion
        #region ImageUpload

        public override byte[] GetImageData(int imageId, bool preview = false)
        {
            // SingleOrDefault gives null for an unknown image id and throws if the query yields
            // more than one row.
            return FetchImageData(imageId, preview).SingleOrDefault();
        }

        public override Task<byte[]> GetImageDataAsync(int imageId, bool preview = false)
        {
            return FetchImageData(imageId, preview).SingleOrDefaultAsync();
        }

        public override IEnumerable<int> GetProductImageIds(int articleId, int? nr = null, params TextIdentifier[] identifiers)
        {
            return GetImages(articleId, nr, true, identifiers);
        }

        #endregion
        #region Product

        IQueryable<IArtikel100000> IProductServiceV1.SearchArtikel(string pattern)
        {
            CheckDisposed();
            // The pattern is lowercased and compared with lowercased numbers, so case is ignored.
            // A null pattern throws on ToLower.
            pattern = pattern.ToLower();
            IQueryable<int> ids;
            // A leading % asks for a substring match, otherwise a prefix match; every % is removed
            // first. "%ab%c" searches numbers containing "abc", "ab%" searches numbers starting
            // with "ab".
            if (pattern.StartsWith("%"))
            {
                pattern = pattern.Replace("%", "");
                // Only rows with Aktiv 1 and a number count. Grouping by ArtikelId keeps a product
                // with several matching numbers to one id, so the join does not return it twice.
                ids = (Context.ArtikelSpeichers.Decompile().Where(t => t.Nummer != null && t.Nummer.ToLower().Contains(pattern) && t.Aktiv == 1)).GroupBy(t => t.ArtikelId).Select(grp => grp.Key);
            }
            else
            {
                pattern = pattern.Replace("%", "");
                ids = (Context.ArtikelSpeichers.Decompile().Where(t => t.Nummer != null && t.Nummer.ToLower().StartsWith(pattern) && t.Aktiv == 1)).GroupBy(t => t.ArtikelId).Select(grp => grp.Key);
            }
            return (Context.Products.Join(ids, x => x.ArtikelId, y => y, (t, a) => t)).Decompile();
        }

        #endregion

        #region ProductAttribut
        public override void SetAttributeValue<T>(int articleId, string attributeName, T value, int langId = 0, int shopId = 0)
        {
            CheckDisposed();
            if (langId == 0)
                langId = GetDefaultLanguage();

            Attribut attribut = FindAttribute(Context, attributeName, out var fieldType);

            // TryTransform yields the value in every representation it can. The checks below
            // require the one matching the attribute's field type, so a text that cannot be read
            // as a number fails for a numeric attribute.
            if (!TryTransform(value, out string sValue, out decimal? dValue, out int? iValue, out DateTime? datValue))
                throw new NotSupportedException("Der Typ kann in keine Kompatible Variante gewandelt werden");

            if (fieldType.DatenTyp == NFreeFieldType.DateTime && !datValue.HasValue)
                throw new AttributeNotFoundException();
            if (fieldType.DatenTyp == NFreeFieldType.Decimal && !dValue.HasValue)
                throw new AttributeNotFoundException();
            if (fieldType.DatenTyp == NFreeFieldType.Integer && !iValue.HasValue)
                throw new AttributeNotFoundException();

            // The given shop is written with overwrite true. For a shop other than 0, shop 0 is
            // written too with overwrite false.
            CheckProductAttributeConstraint(articleId, langId, shopId, attribut, fieldType, iValue, sValue, dValue, datValue, true);

            if (shopId != 0)
                CheckProductAttributeConstraint(articleId, langId, 0, attribut, fieldType, iValue, sValue, dValue, datValue, false);
        }

        private void CheckProductAttributeConstraint(
            int articleId,
            int langId,
            int shopId,
            JtlWawi1_0.Entities.Attribut attribut,
            JtlWawi1_0.Entities.FieldType fieldType,
            int? iValue,
            string sValue,
            decimal? dValue,
            DateTime? datValue,
            bool overwrite)
        {
            DbTransaction transaction = null;
            // The lock key is article, attribute and shop but not language, so writes of different
            // languages for the same new row still wait for each other.
            var lockKey = string.Format(CultureInfo.CurrentCulture, "{0}-{1}-{2}", articleId, attribut.AttributId, shopId);
            var lockTaken = false;

            try
            {
                // An existing row is updated without lock or transaction. Only a missing row is
                // guarded against two callers inserting it at once.
                var data = Context.ProductAttributs.Where(t => t.AttributId == attribut.AttributId && t.ArtikelId == articleId && t.ShopId == shopId).SingleOrDefault();

                if (data == null)
                {
                    var myLockObject = specialLock.GetOrAdd(lockKey, x => new SynchronizationContext());
                    // The loop polls every 5 ms while another caller holds the entry for this key.
                    while (myLockObject.IsLockAcquired)
                    {
                        Thread.Sleep(5);
                    }
                    myLockObject.Acquire();
                    lockTaken = true;
                    // The row is read again inside the RepeatableRead transaction. A row inserted
                    // by the caller that held the lock is then found and updated, not inserted a
                    // second time.
                    transaction = BeginTransaction(IsolationLevel.RepeatableRead);
                    data = Context.ProductAttributs.Where(t => t.AttributId == attribut.AttributId && t.ArtikelId == articleId && t.ShopId == shopId).SingleOrDefault();
                }

                WriteAttributeConstraint(Context, data, shopId, articleId, attribut, langId, fieldType, iValue, sValue, dValue, datValue, overwrite);

                Context.SaveChanges();

                if (transaction != null)
                    transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction != null)
                    transaction.Rollback();
                throw;
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();

                // Runs on every exit, but only releases the lock when this call took it; an
                // entry held by another caller for the same key is left untouched.
                if (lockTaken && specialLock.TryGetValue(lockKey, out var val))
                {
                    val.Release();
                    specialLock.TryRemove(lockKey, out var _);
                }
            }
        }

        /// <summary>
        /// The attribute's text value, written as SetAttributeValue writes it (langId 0: default language;
        /// a shop's value also fills shop 0 when that row is missing).
        /// </summary>
        public override void AddOrUpdateProductAttribute(int articleId, string name, string value, int langId, int shopId = 0)
        {
            SetAttributeValue(articleId, name, value, langId, shopId);
        }

        /// <summary>
        /// Removes the product's value of the named attribute for the shop: langId 0 removes the attribute
        /// row with all its language values, another language only that language's value. An unknown name
        /// removes nothing.
        /// </summary>
        public override void RemoveAttributeValue(int articleId, string attributeName, int langId = 0, int shopId = 0)
        {
            CheckDisposed();

            // The attribute is matched by its name in any language, and only rows of the given
            // shop are touched.
            var rows = Context.ProductAttributs
                .Where(p => p.ArtikelId == articleId && p.ShopId == shopId && Context.AttributLanguages.Any(n => n.AttributId == p.AttributId && n.Name == attributeName))
                .ToArray();

            // Language rows come from the loaded rows' Languages collections. langId 0 takes all
            // of them and then the parent rows, and any other language leaves the parent row in
            // place.
            Context.ProductAttributLanguages.RemoveRange(rows.SelectMany(x => x.Languages).Where(x => langId == 0 || x.SprachId == langId).ToArray());
            if (langId == 0)
                Context.ProductAttributs.RemoveRange(rows);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
        }

        /// <summary>
        /// Reads the product's value of the named attribute for the shop and language (langId 0: default
        /// language; an attribute that is not multilingual keeps its value under language 0, as
        /// WriteAttributeConstraint stores it) and converts it to T. The kind is told apart as
        /// ProductService.Duplication copies them: free fields by IstFreifeld, attributes by IstMehrsprachig,
        /// function attributes by neither. False when no value is stored or it does not convert.
        /// </summary>
        public override bool TryGetAttributeValue<T>(int articleId, string attributeName, out T item, NAttributeArt attributeArt = NAttributeArt.Any, int langId = 0, int shopId = 0, IFormatProvider provider = null)
        {
            CheckDisposed();
            item = default;
            if (langId == 0)
                langId = GetDefaultLanguage();

            var values = from a in Context.Attributs
                         join n in Context.AttributLanguages on a.AttributId equals n.AttributId
                         join p in Context.ProductAttributs on a.AttributId equals p.AttributId
                         join v in Context.ProductAttributLanguages on p.ArtikelAttributId equals v.ArtikelAttributId
                         where n.Name == attributeName && p.ArtikelId == articleId && p.ShopId == shopId
                         where v.SprachId == langId || (v.SprachId == 0 && !a.IstMehrsprachig)
                         select new { a, v };

            switch (attributeArt)
            {
                case NAttributeArt.FunctionAttribute:
                    values = values.Where(x => !x.a.IstFreifeld && !x.a.IstMehrsprachig);
                    break;
                case NAttributeArt.Attribute:
                case NAttributeArt.MultiLanguage:
                    values = values.Where(x => !x.a.IstFreifeld && x.a.IstMehrsprachig);
                    break;
                case NAttributeArt.FreeField:
                    values = values.Where(x => x.a.IstFreifeld);
                    break;
            }

            // The query has no ordering, so when several rows match, the one returned is whichever
            // the database yields first.
            var found = values.FirstOrDefault();
            if (found == null)
                return false;

            // TransformAttributeValue picks the stored column that fits the field type. An empty
            // column gives null and thus false.
            var fieldType = Context.FieldTypes.Single(x => x.FeldTypId == found.a.FeldTypId);
            var value = TransformAttributeValue(fieldType, found.v.WertDateTime, found.v.WertDecimal, found.v.WertInt, found.v.WertVarchar);
            if (value == null)
                return false;

            try
            {
                // The conversion uses the given provider or the current culture. A stored text
                // "42" read as int gives 42, while "abc" throws FormatException and yields false.
                item = (T)Convert.ChangeType(value, typeof(T), provider ?? CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The products whose value of the named attribute equals the value, compared in the column of the
        /// attribute's field type; an unknown attribute name throws.
        /// </summary>
        public override IEnumerable<IArtikel> GetArtikelByAttributeMapping<T>(string name, T value)
        {
            CheckDisposed();

            var attribut = FindAttribute(Context, name, out var fieldType);
            // The return value of TryTransform is not checked. A value that does not convert
            // leaves its column's variable empty, and the comparison below uses that.
            TryTransform(value, fieldType.DatenTyp, out var sValue, out var dValue, out var iValue, out var datValue);

            var values = Context.ProductAttributLanguages.Where(x => x.ArtikelAttribut.AttributId == attribut.AttributId);
            // The filter compares only the column of the field type. Any type outside these four
            // cases leaves the filter open, so every product holding any value for the attribute
            // is returned.
            switch (fieldType.DatenTyp)
            {
                case NFreeFieldType.NUMBER:
                    values = values.Where(x => x.WertInt == iValue);
                    break;
                case NFreeFieldType.DECIMAL:
                    values = values.Where(x => x.WertDecimal == dValue);
                    break;
                case NFreeFieldType.TEXT:
                    values = values.Where(x => x.WertVarchar == sValue);
                    break;
                case NFreeFieldType.DATE:
                    values = values.Where(x => x.WertDateTime == datValue);
                    break;
            }

            // Values of all languages and shops are searched, and the products are materialized
            // before returning.
            return Context.Products.Where(p => values.Any(v => v.ArtikelAttribut.ArtikelId == p.ArtikelId)).ToArray();
        }

        #endregion
        #region SetValue
        public override bool TrySetAttributeValue<T>(int articleId, string attributeName, T value, int langId = 0, int shopId = 0)
        {
            try
            {
                SetAttributeValue(articleId, attributeName, value, langId, shopId);
                return true;
            }
            catch (WawiException e)
            {
                logger.ErrorFormat("Error on Setting Attribute Value, {0}", e, e.Message);
                return false;
            }
        }

        #endregion

        #region IOrderServiceAsync


        public override void AddBulkPercentPrice(int articleId, decimal quantity, decimal percent, int? shopId = null, int? customerGroupId = null, int? customerId = null)
        {
            // The price is added through a session for the article, which is disposed when the
            // using block ends.
            using (var session = BeginBulkPriceSession(articleId))
            {
                session.AddBulkPercentPrice(quantity, percent, shopId, customerGroupId, customerId);
            }
        }
        #endregion
    }
}
