/*
 * Updates warehouse stock, product and category texts, attributes and special prices for a product
 * service backed by an Entity Framework context. Stock reduction consumes warehouse incoming rows
 * in query order, shrinks their quantities and those of their origin chain, deletes rows whose
 * quantity reaches zero, and then calls stored procedures to recompute stock and history. Text
 * updates build one TextValueUpdateIdentifier per call and find or create a description row for
 * each language, platform and shop combination. Special prices are upserted after the referenced
 * price record, customer group and shop are checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Catel;
using SharedJtlWawiDb1_0.Udt;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.V100000;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceAsync, IProductServiceV1, IProductService, IBaseService, ISupportFeatures<IBaseService>, IDisposable, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        /// <summary>
        /// newStock is the target amount of unreserved stock left after the call, not a delta, so
        /// the call can only lower stock. For example, two rows with 5 and 4 free units and
        /// newStock 6 give ourStock 9 and take out 3, all from the first row.
        /// </summary>
        public override void UpdateStock(int articleId, decimal newStock)
        {
            CheckDisposed();
            Argument.IsMinimal(() => articleId, 1);
            Argument.IsMinimal(() => newStock, 0);

            // Only rows with free units (current minus reserved on pick lists) count, and they are
            // used in the order the query returns them.
            var warehouseIncommings = Context.WarehouseIncommings.Where(t => t.ArtikelId == articleId && t.AnzahlAktuell - t.AnzahlReserviertPickpos > 0).ToArray();
            if (!warehouseIncommings.Any())
            {
                throw new InvalidOperationException("Es wurden keine Bestandsinformation zum ausbuchen gefunden.");
            }

            // This check uses the gross current quantity. The check below against free units is
            // the stricter one.
            if (newStock > warehouseIncommings.Sum(x => x.AnzahlAktuell))
            {
                throw new InvalidOperationException("Es kann nicht mehr bestand ausgebucht werden, als vorhanden.");
            }

            var ourStock = warehouseIncommings.Sum(x => x.AnzahlAktuell - x.AnzahlReserviertPickpos);
            if (newStock > ourStock)
            {
                throw new InvalidOperationException("Der Bestand kann nicht komplett ausgebucht werden, da ein Teil oder der Gesamte bereits auf Picklisten steht, und dadurch Reserviert ist.");
            }

            var toTakeOut = ourStock - newStock;
            if (toTakeOut < 0)
            {
                throw new InvalidOperationException("Der Bestand kann nur verringert werden");
            }

            // The first pass picks the shortest prefix of rows whose free units cover toTakeOut.
            // Each row is added before the subtraction, so even toTakeOut 0 selects the first row.
            var alreadyManipulated = new List<WarehouseIncomming>();
            foreach (var position in warehouseIncommings)
            {
                alreadyManipulated.Add(position);
                toTakeOut -= position.AnzahlAktuell - position.AnzahlReserviertPickpos;
                if (toTakeOut <= 0)
                {
                    break;
                }
            }

            warehouseIncommings = alreadyManipulated.ToArray();
            // toTakeOut is reset because the selection pass used it up. Only the selected rows are
            // reduced, and they are still in alreadyManipulated for the removal step.
            toTakeOut = ourStock - newStock;
            foreach (var position in warehouseIncommings)
            {
                var original = position;
                int previousWarehouseIncomming = original.WarenLagerEingangUrsprungId.GetValueOrDefault();
                var reduceTo = original.AnzahlAktuell - position.AnzahlReserviertPickpos;
                var originReduceTo = original.Anzahl;
                // A row either gives all its free units, when toTakeOut is at least as large, or
                // only the remainder, which ends the loop. In the example, free 5 and toTakeOut 3
                // reach the else branch: reduceTo 2 and taken 3.
                if (toTakeOut - reduceTo >= 0)
                {
                    toTakeOut -= reduceTo;
                    originReduceTo -= reduceTo;
                    reduceTo = 0;
                }
                else
                {
                    reduceTo -= toTakeOut;
                    originReduceTo -= toTakeOut;
                    toTakeOut = 0;
                }

                // taken is what this row gave up. The same amount is subtracted from every
                // ancestor in the origin chain below.
                var taken = original.AnzahlAktuell - original.AnzahlReserviertPickpos - reduceTo;
                original.AnzahlAktuell = reduceTo;
                original.Anzahl = originReduceTo;

                // Follows WarenLagerEingangUrsprungId links until an id is 0 or missing, lowering
                // each ancestor's Anzahl. Ancestors go into alreadyManipulated so that those
                // reaching zero are deleted as well.
                while (previousWarehouseIncomming != 0)
                {
                    original = Context.WarehouseIncommings.Where(t => t.WarenLagerEingangId == previousWarehouseIncomming).SingleOrDefault();
                    if (original == null)
                    {
                        break;
                    }

                    original.Anzahl = original.Anzahl - taken;
                    previousWarehouseIncomming = original.WarenLagerEingangUrsprungId.GetValueOrDefault();
                    alreadyManipulated.Add(original);
                }

                if (toTakeOut == 0)
                {
                    break;
                }
            }

            // The context info set here stays in place only for the save, and JtlContextInfo.None
            // is set again after SaveChanges returns.
            Context.SetContextInfo(JtlContextInfo.WarehouseIncomming);
            Context.Database.ExecuteSqlCommand("SET CONTEXT_INFO 0x5091");
            // Rows are only deleted when Anzahl is exactly zero. Rows with a remaining quantity
            // stay as modified entities.
            Context.WarehouseIncommings.RemoveRange(alreadyManipulated.Where(x => x.Anzahl == 0));
            Context.SaveChanges();
            Context.SetContextInfo(JtlContextInfo.None);

            // After saving, the stored procedures recompute total stock, stock per warehouse and
            // article history for this article. Every known warehouse is passed, not only those
            // whose rows changed.
            Context.SpUpdateLagerbestand(new[] { new Udt_UpdateLagerbestand { ArtikelId = articleId } }.CreateUdts(), false);
            Context.SpUpdateLagerbestandProLager(Context.Warehouses.ToArray().Select( a => new Udt_UpdateLagerbestandProLager {ArtikelId = articleId, WarenlagerId = a.WarenLagerId}).ToArray().CreateUdts());
            Context.SpArtikelHistoryNachrechnen(articleId, null);
        }

        /// <summary>
        /// Both name and value are required. The attribute goes to the product or the category with
        /// the given id, depending on isArticle.
        /// </summary>
        public override void AddOrUpdateAttribute(int id, string name, string value, bool isArticle, int langId, int shopId = 0)
        {
            CheckDisposed();
            Argument.IsNotNull(() => name);
            Argument.IsNotNull(() => value);

            if (isArticle)
            {
                AddOrUpdateProductAttribute(id, name, value, langId, shopId);
                return;
            }

            AddOrUpdateCategoryAttribute(id, name, value, langId, shopId);
        }

        public override void AddOrUpdateCategoryText(int categoryId,
            KeyValuePair<NAdditionalText, string>[] values,
            params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            // Text values and identifiers are flattened into a single qualifier list. The category
            // service separates them again by kind.
            IEnumerable<IdentityQualifer> textValues = values
              .Select(x => IdentityQualifer.Create(x.Key, x.Value));
            IEnumerable<IdentityQualifer> textIdentifier = identitifier
              .Select(x => IdentityQualifer.Create(x.Key, x.Value));

            // A separate ICategoryService instance obtained from CreateService does the category
            // update.
            var service = CreateService<ICategoryService>();
            service.AddOrUpdateCategoryText(categoryId, new TextValueUpdateIdentifier(textValues.Concat(textIdentifier).ToArray()));
        }

        public override void AddOrUpdateProductText(int articleId, params TextValueUpdateIdentifier[] values)
        {
            // The article is looked up only to make sure it exists; the method throws before any
            // text is written.
            var article = Context.Products.SingleOrDefault(x => x.ArtikelId == articleId);
            if (article == null)
            {
                throw new InvalidOperationException("Unbekannter Artikel");
            }

            foreach (var value in values)
            {
                // ToDictionary throws if the same text type or identifier type appears twice in
                // one value.
                var textValues = value.TextValues.ToDictionary(x => x.Type, x => x.Value);
                var textIdentifier = value.TextIdentifiers.ToDictionary(x => x.Type, x => x.Identifier);
                int langId;
                if (!textIdentifier.TryGetValue(NAdditionalTextIdentifier.LanguageId, out langId))
                {
                    langId = GetDefaultSpracheUsedId();
                }
                int plattformId;
                if (!textIdentifier.TryGetValue(NAdditionalTextIdentifier.PlattformId, out plattformId))
                {
                    plattformId = 1;
                }
                int shopId;
                if (!textIdentifier.TryGetValue(NAdditionalTextIdentifier.ShopId, out shopId))
                {
                    shopId = 0;
                }

                // The shop id only counts for platform 2 and is forced to 0 on other platforms.
                // Platform 2 with shop 0 is rejected, whether the shop was given as 0 or left out.
                if (plattformId != 2)
                {
                    shopId = 0;
                }

                if (plattformId == 2 && shopId == 0)
                {
                    throw new InvalidOperationException("Bei Plattform Shop bitte auch den entsprechenden Shop übergeben.");
                }

                CheckLanguage(langId);
                CheckPlattform(plattformId);
                CheckShop(shopId);

                // Descriptions are keyed by article, language, platform and shop. A new row is
                // created only when no matching row exists.
                var pdDescription = Context.ProductDescriptions.SingleOrDefault(x => x.ArtikelId == articleId && x.SprachId == langId && x.PlatformId == plattformId && x.ShopId == shopId);
                if (pdDescription == null)
                {
                    pdDescription = Context.ProductDescriptions.Create();
                    pdDescription.ArtikelId = articleId;
                    pdDescription.PlatformId = plattformId;
                    pdDescription.SprachId = langId;
                    pdDescription.ShopId = shopId;
                    Context.ProductDescriptions.Add(pdDescription);
                }

                // Only the text types present in the value overwrite fields. Fields that are
                // absent keep their stored content, and a null string in the dictionary does
                // overwrite.
                string name;
                if (textValues.TryGetValue(NAdditionalText.Name, out name))
                {
                    pdDescription.Name = name;
                }

                string kb;
                if (textValues.TryGetValue(NAdditionalText.ShortDescription, out kb))
                {
                    pdDescription.KurzBeschreibung = kb;
                }

                string b;
                if (textValues.TryGetValue(NAdditionalText.Description, out b))
                {
                    pdDescription.Beschreibung = b;
                }

                string updateSlug;
                if (textValues.TryGetValue(NAdditionalText.SeoPath, out updateSlug))
                {
                    pdDescription.UrlPfad = updateSlug;
                }

                string metaDescription;
                if (textValues.TryGetValue(NAdditionalText.MetaDescription, out metaDescription))
                {
                    pdDescription.MetaDescription = metaDescription;
                }

                string keywords;
                if (textValues.TryGetValue(NAdditionalText.MetaKeywords, out keywords))
                {
                    pdDescription.MetaKeywords = keywords;
                }

                string title;
                if (textValues.TryGetValue(NAdditionalText.TitleTag, out title))
                {
                    pdDescription.TitleTag = title;
                }
            }

            // All values are saved together in one SaveChanges call after the loop.
            Context.SaveChanges();
        }


        public override void AddOrUpdateProductText(int articleId, KeyValuePair<NAdditionalText, string>[] values, params KeyValuePair<NAdditionalTextIdentifier, int>[] identitifier)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            IEnumerable<IdentityQualifer> textValues = values
                .Select(x => IdentityQualifer.Create(x.Key, x.Value));
            IEnumerable<IdentityQualifer> textIdentifier = identitifier
                .Select(x => IdentityQualifer.Create(x.Key, x.Value));

            // Delegates to the params overload above with a single update identifier, so defaults
            // for language, platform and shop apply there.
            AddOrUpdateProductText(articleId, new TextValueUpdateIdentifier(textValues.Concat(textIdentifier).ToArray()));
        }

        public override void AddOrUpdateSpecialPrice(ISonderpreis specialPrice)
        {
            CheckDisposed();
            Argument.IsNotNull(() => specialPrice);
            Argument.IsOfType(() => specialPrice, typeof(SpecialPrice));
            // The article special price record must already exist. Only the per-customer-group and
            // per-shop price entries are created here.
            var articleSpecialPrice = Context.ArticleSpecialPrices.Find(specialPrice.ArtikelSonderpreisId);
            if (articleSpecialPrice == null)
            {
                throw new ArgumentException(string.Format("Es existiert kein ArtikelSonderpreis mit der Id {0}", specialPrice.ArtikelSonderpreisId), "specialPrice");
            }

            var customerGroup = Context.EfCustomerGroups.Find(specialPrice.KundenGruppenId);
            if (customerGroup == null)
            {
                throw new ArgumentException(string.Format("Es existiert keine Kundengruppe mit der Id {0}", specialPrice.KundenGruppenId), "specialPrice");
            }

            // ShopId 0 is accepted without a matching shop. Any other id must resolve to an
            // existing shop.
            var shop = Context.EfShops.Find(specialPrice.ShopId);
            if (shop == null && specialPrice.ShopId != 0)
            {
                throw new ArgumentException(string.Format("Es existiert kein Shop mit der Id {0}", specialPrice.ShopId), "specialPrice");
            }

            // The entry key is the special price id, customer group and shop. Matching on all
            // three makes repeated calls update one entry rather than add duplicates.
            var entry = Context.SpecialPrices.SingleOrDefault(x => x.ArtikelSonderpreisId == specialPrice.ArtikelSonderpreisId && x.KundenGruppenId == specialPrice.KundenGruppenId && x.ShopId == specialPrice.ShopId);
            if (entry == null)
            {
                entry = Context.SpecialPrices.Create();
                entry.ShopId = specialPrice.ShopId;
                entry.KundenGruppenId = specialPrice.KundenGruppenId;
                entry.ArtikelSonderpreisId = specialPrice.ArtikelSonderpreisId;
                Context.SpecialPrices.Add(entry);
            }

            // Only NettoPreis is copied from the argument. The other fields of an existing entry
            // keep their stored values.
            entry.NettoPreis = specialPrice.NettoPreis;
            Context.SaveChanges();
        }
    }
}
