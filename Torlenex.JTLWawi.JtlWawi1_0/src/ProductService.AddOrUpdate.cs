/*
 * Writes catalogue data through the shared Entity Framework context: article-to-category links,
 * articles, shop and print texts, special prices, attributes, features, feature values and
 * combinations, manufacturers and categories. Most methods start with CheckDisposed and argument
 * checks, then cast the interface item to its entity type. Many then hand the entity and a
 * key-match predicate to Helper.Update and save through ExceptionService.ProcessWithRetry, which
 * repeats a failing save. Several methods only build input for others: the text methods collect
 * TextValueUpdateIdentifier sets for AddOrUpdateProductText, and the attribute overloads choose a
 * language id before calling the product or category attribute helpers. Every method works on the
 * one Context, so anything added or removed but not yet saved is written by whichever SaveChanges
 * runs next.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;

using Catel;

using Common.Logging;

using DelegateDecompiler;

using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Features;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

using Category = Torlenex.JTLWawi.JtlWawi1_0.Entities.Category;
using CategoryLanguage = Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryLanguage;
using CategoryProduct = Torlenex.JTLWawi.JtlWawi1_0.Entities.CategoryProduct;
using Manufactor = Torlenex.JTLWawi.JtlWawi1_0.Entities.Manufactor;
using Product = Torlenex.JTLWawi.JtlWawi1_0.Entities.Product;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>, IProductServiceV1, IProductServiceAsync, IKategorieBilderServiceFeature, IUnlimitedBulkPrices, IChangeListenerFeature, IProductQueryableService, ISupplierProductServiceAsync
    {
        #region Public methods

        public override void AddKategorieToArticle(int articleId, bool replace, params int[] kategories)
        {
            CheckDisposed();

            Argument.IsNotNull(() => kategories);

            // An empty list is rejected with a localized message. With replace set, an empty list
            // would otherwise mean removing every link, so it is never taken as "clear all".
            if (kategories.Length == 0)
                throw new ArgumentException(Helper.GetStringRes("ArtikelService_" + nameof(AddKategorieToArticle) + "_"), nameof(kategories));

            if (replace)
            {
                // With replace set, the links of the article to categories not in the list are
                // removed first; links to listed categories stay, and the duplicate check below
                // adds no second row for them.
                var toRemove = Context.CategoryProducts.Where(t => t.ArtikelId == articleId && !kategories.Contains(t.KategorieId));
                Context.CategoryProducts.RemoveRange(toRemove);
            }
            foreach (int kKategorie in kategories)
            {
                // The check queries the database for an existing link row, so a category the
                // article is already linked to gets no second row.
                if (Context.CategoryProducts.Where(t => t.ArtikelId == articleId).Where(t => t.KategorieId == kKategorie).Any() == false)
                {
                    var newCategoryProduct = new CategoryProduct
                    {
                        ArtikelId = articleId,
                        KategorieId = kKategorie
                    };

                    Context.CategoryProducts.Add(newCategoryProduct);
                }
            }
            // Removals and additions are written in one save, so the article never ends up between
            // the two states in the database.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
        }
        public override int AddOrUpdateArtikel(IArtikel item, params int[] kKategorien)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Product));
            var artikel = (Product)item;
            if (string.IsNullOrWhiteSpace(artikel.Artikelnummer))
            {
                // A blank article number is filled from GetNumber("Artikel") before the write, so
                // the stored article always has a number.
                artikel.Artikelnummer = GetNumber("Artikel"); 
            }

            Helper.Update(Context.Products, x => x.ArtikelId == item.ArtikelId, artikel);
            // This save is not wrapped in the retry helper, so a failure reaches the caller at
            // once.
            Context.SaveChanges();

            // An empty category list skips linking and leaves the article's existing category
            // links as they are. The link call comes after the save, so it works on the article's
            // stored key.
            if (kKategorien.Length != 0)
                AddKategorieToArticle(artikel, true, kKategorien);

            // The value is read from the same object that was just saved, so it reflects the key
            // after the write.
            return artikel.ArtikelId;
        }

        public override int AddOrUpdateArtikelAttribute(IArtikelAttribute item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            throw new NotSupportedException();
        }

        public override int AddOrUpdateArtikelByLieferantArtikelNummer(IArtikel item, string[] lieferantenArtikelNummern, params int[] kKategorien)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Product));
            var artikel = (Product)item;

            // Delegates entirely to AddOrUpdateArtikel. Because item and artikel are the same
            // reference, the id returned below is the one set by that call.
            AddOrUpdateArtikel(item, kKategorien);

            return artikel.ArtikelId;
        }

        public override void AddOrUpdateArtikelLocalizedText(int artikelId, int langId, string name, string kurzbeschreibung, string beschreibung, string urlPfad,
            string druckbeschreibung = "", string druckKurzBeschreibung = "", int platformId = 0)
        {
            // The language qualifier is shared by both update sets built below.
            var thId = IdentityQualifer.Create(NAdditionalTextIdentifier.LanguageId, langId);
            IList<TextValueUpdateIdentifier> textUpdates = new List<TextValueUpdateIdentifier>();

            // The shop text set is built only if at least one of the four shop texts is non-blank.
            // For example, name "Hut", all others blank and platformId 0 give qualifiers
            // [LanguageId, Name].
            if ((string.IsNullOrWhiteSpace(name) == false) ||
                (string.IsNullOrWhiteSpace(kurzbeschreibung) == false) ||
                (string.IsNullOrWhiteSpace(beschreibung) == false) ||
                (string.IsNullOrWhiteSpace(urlPfad) == false)
                )
            {
                IList<IdentityQualifer> qulifiers = new List<IdentityQualifer>
                    {
                        thId
                    };

                // A platformId of 0 adds no shop qualifier, so the update is keyed by language
                // alone.
                if (platformId != 0)
                {
                    qulifiers.Add(IdentityQualifer.Create(NAdditionalTextIdentifier.ShopId, platformId));
                }
                if (string.IsNullOrWhiteSpace(name) == false)
                {
                    qulifiers.Add(IdentityQualifer.Create(NAdditionalText.Name, name));
                }
                if (string.IsNullOrWhiteSpace(kurzbeschreibung) == false)
                {
                    qulifiers.Add(IdentityQualifer.Create(NAdditionalText.ShortDescription, kurzbeschreibung));
                }
                if (string.IsNullOrWhiteSpace(beschreibung) == false)
                {
                    qulifiers.Add(IdentityQualifer.Create(NAdditionalText.Description, beschreibung));
                }
                if (string.IsNullOrWhiteSpace(urlPfad) == false)
                {
                    qulifiers.Add(IdentityQualifer.Create(NAdditionalText.SeoPath, urlPfad));
                }
                textUpdates.Add(new TextValueUpdateIdentifier(qulifiers.ToArray()));
            }

            // Print texts go into a separate set that is tagged with the fixed shop id 10001
            // below. The print short description fills the ShortDescription slot, and the print
            // description fills Description.
            if (string.IsNullOrWhiteSpace(druckbeschreibung) == false ||
               string.IsNullOrWhiteSpace(druckKurzBeschreibung) == false)
            {
                IList<IdentityQualifer> qulifiers = new List<IdentityQualifer>
                    {
                        thId
                    };
                if (string.IsNullOrWhiteSpace(druckKurzBeschreibung) == false)
                {
                    qulifiers.Add(IdentityQualifer.Create(NAdditionalText.ShortDescription, druckKurzBeschreibung));
                }
                if (string.IsNullOrWhiteSpace(druckbeschreibung) == false)
                {
                    qulifiers.Add(IdentityQualifer.Create(NAdditionalText.Description, druckbeschreibung));
                }

                qulifiers.Add(IdentityQualifer.Create(NAdditionalTextIdentifier.ShopId, 10001));

                textUpdates.Add(new TextValueUpdateIdentifier(qulifiers.ToArray()));
            }

            // When every text is blank, no update is sent at all.
            if (textUpdates.Any())
            {
                AddOrUpdateProductText(artikelId, textUpdates.ToArray());
            }

        }

        public override void AddOrUpdateArtikelPreise(int kundenGruppe, int artikel, int shop, decimal defaultPreis)
        {
            // Single prices are not written here; callers must use the BulkPriceSession instead.
            throw new NotSupportedException("Bitte nutzen sie die BulkPriceSession");
        }

        /// <summary>
        /// Adds or updates a new special price.
        /// </summary>
        /// <param name="artikelSonderpreis">The article special price.</param>
        /// <param name="sonderpreise">Optional the special price groups for the <paramref name="artikelSonderpreis"/>.</param>
        /// <exception cref="System.ArgumentNullException">If <paramref name="artikelSonderpreis"/> is null.</exception>
        /// <exception cref="Torlenex.JTLWawi.Exceptions.RetryOperationException">Will be thrown if a DB operation fails for the retry limit.</exception>
        public override void AddOrUpdateArtikelSonderPrice(IArtikelSonderpreis artikelSonderpreis, params ISonderpreis[] sonderpreise)
        {
            CheckDisposed();

            if (artikelSonderpreis == null)
                throw new ArgumentNullException(nameof(artikelSonderpreis));

            Argument.IsOfType(() => artikelSonderpreis, typeof(ArticleSpecialPrice));
            var neuerArtikelSonderpreis = artikelSonderpreis as ArticleSpecialPrice;

            var aSonderpreis = Context.ArticleSpecialPrices.Decompile().Where(t => t.ArtikelId == artikelSonderpreis.ArtikelId).FirstOrDefault();

            if (neuerArtikelSonderpreis != null)
            {
                if (aSonderpreis == null)
                {
                    Context.ArticleSpecialPrices.Add(neuerArtikelSonderpreis);
                    // Each supplied price must be a SpecialPrice entity, or the foreach cast
                    // throws. It is attached to the new header before the save.
                    foreach (SpecialPrice preis in sonderpreise)
                    {
                        preis.ArtikelSonderpreis = neuerArtikelSonderpreis;
                        Context.SpecialPrices.Add(preis);
                    }
                }
                else
                {
                    // Old price groups are cleared only when new groups are supplied or the
                    // special price is being deactivated. For example, calling with no groups on
                    // an active price keeps the stored groups and changes only the header fields.
                    if (sonderpreise.Any() || !neuerArtikelSonderpreis.Aktiv)
                    {
                        var alteSonderpreise = Context.SpecialPrices.Where(t => t.ArtikelSonderpreisId == aSonderpreis.ArtikelSonderpreisId);
                        Context.SpecialPrices.RemoveRange(alteSonderpreise);
                    }

                    // The new values are copied onto the tracked row instead of adding the passed
                    // entity, so the existing header keeps its key.
                    aSonderpreis.Ende = neuerArtikelSonderpreis.Ende;
                    aSonderpreis.Start = neuerArtikelSonderpreis.Start;
                    aSonderpreis.Aktiv = neuerArtikelSonderpreis.Aktiv;
                    aSonderpreis.MindestAnzahl = neuerArtikelSonderpreis.MindestAnzahl;
                    aSonderpreis.IstAnzahl = neuerArtikelSonderpreis.IstAnzahl;
                    aSonderpreis.IstDatum = neuerArtikelSonderpreis.IstDatum;

                    foreach (SpecialPrice preis in sonderpreise)
                    {
                        preis.ArtikelSonderpreis = aSonderpreis;
                        Context.SpecialPrices.Add(preis);
                    }
                }
                // The article is flagged for active shops whenever a valid special price was
                // passed, whether it was new or updated.
                MarkArtikelDirtyForActiveShops(neuerArtikelSonderpreis.ArtikelId, false);
            }

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
        }

        public override void AddOrUpdateArtikelText(int articleId, string druckBeschreibung, string druckKurzbeschreibung, int sprachId)
        {
            // Nothing is written unless at least one print text is non-blank. The set is keyed by
            // language and the fixed shop id 10001.
            if (!string.IsNullOrWhiteSpace(druckBeschreibung) || !string.IsNullOrWhiteSpace(druckKurzbeschreibung))
            {
                var val = new TextValueUpdateIdentifier(
                    IdentityQualifer.Create(NAdditionalTextIdentifier.LanguageId, sprachId),
                    IdentityQualifer.Create(NAdditionalTextIdentifier.ShopId, 10001));


                if (!string.IsNullOrWhiteSpace(druckKurzbeschreibung))
                {
                    val.TextValues.Add(IdentityQualifer.Create(NAdditionalText.ShortDescription, druckKurzbeschreibung));
                }

                if (!string.IsNullOrWhiteSpace(druckBeschreibung))
                {
                    val.TextValues.Add(IdentityQualifer.Create(NAdditionalText.Description, druckBeschreibung));
                }
                AddOrUpdateProductText(articleId, val);

            }
        }


        public override void AddOrUpdateAttribute(int id,
            string attributeName,
            string value,
            bool isArticle,
            IEnumerable<KeyValuePair<int, string>> localizedNames,
            IEnumerable<KeyValuePair<int, string>> localizedValues,
            bool isText)
        {
            CheckDisposed();

            Argument.IsNotNull(() => attributeName);
            Argument.IsNotNull(() => value);

            // This overload always writes in the default language and for shop 0.
            var sprachId = GetDefaultSpracheUsedId();


            if (isArticle)
                AddOrUpdateProductAttribute(id, attributeName, value, sprachId, 0);
            else
                AddOrUpdateCategoryAttribute(id, attributeName, value, sprachId, 0);
        }


        public override void AddOrUpdateAttribute(int id, string attributeName, object value, bool isArticle, bool useSystemLanguage, bool isText)
        {
            CheckDisposed();

            Argument.IsNotNull(() => attributeName);
            Argument.IsNotNull(() => value);

            // useSystemLanguage chooses the system language over the default language. The value
            // is stored through its ToString form.
            var sprachId = useSystemLanguage ? GetSystemLanguageUsedId() : GetDefaultSpracheUsedId();

            if (isArticle)
                AddOrUpdateProductAttribute(id, attributeName, value.ToString(), sprachId, 0);
            else
                AddOrUpdateCategoryAttribute(id, attributeName, value.ToString(), sprachId, 0);
        }

        public override int AddOrUpdateEigenschaft(IEigenschaft item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Feature));
            var neueEigenschaft =(Feature) item;

            Helper.Update(Context.Features, x => x.EigenschaftId == neueEigenschaft.EigenschaftId, neueEigenschaft);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return neueEigenschaft.EigenschaftId;
        }

        public override int AddOrUpdateEigenschaftKombi(IEigenschaftKombiWert item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);

            // A direct cast with no type check, so an item of another type throws
            // InvalidCastException here.
            var combi = (FeatureCombi)item;

            // A row with the same combination, feature and value ids already counts as done: its
            // id is returned and nothing is written.
            if (Context.FeatureCombis.Any(varKombi => varKombi.EigenschaftKombiID == combi.EigenschaftKombiID &&
                                                      varKombi.EigenschaftID == combi.EigenschaftID &&
                                                      varKombi.EigenschaftWertID == combi.EigenschaftWertID))
                return combi.EigenschaftKombiID;

            Context.FeatureCombis.Add(combi);

            // A SQL error on save is logged, the failed entity is removed from the context and
            // the error is passed on to the caller.
            try
            {
                Context.SaveChanges();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                logger.Error(ex.Message, ex);
                // Detaching the failed row keeps later saves on the shared context from trying to
                // insert it again.
                Context.FeatureCombis.Remove(combi);
                throw;
            }

            return combi.EigenschaftKombiID;
        }

        public override int AddOrUpdateEigenschaftWert(IEigenschaftWert item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(FeatureValue));

            var wert = (FeatureValue)item;
            Helper.Update(Context.FeatureValues, x => x.EigenschaftWertId == item.EigenschaftWertId, wert);

            // This save runs once, without the retry wrapper.
            Context.SaveChanges();
            return item.EigenschaftWertId;
        }

        public override int AddOrUpdateHersteller(IHersteller hersteller)
        {
            CheckDisposed();

            Argument.IsNotNull(() => hersteller);
            Argument.IsOfType(() => hersteller, typeof(Manufactor));
            var hers = (Manufactor)hersteller;

            Helper.Update(Context.Manufactors, x => x.HerstellerId == hersteller.HerstellerId, hers);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return hersteller.HerstellerId;
        }

        public override int AddOrUpdateHersteller(string name)
        {
            CheckDisposed();

            // A blank name writes nothing and returns 0.
            if (String.IsNullOrWhiteSpace(name))
                return 0;

            // Name matching is exact, so an existing manufacturer is reused. Otherwise a new one
            // is created, and both cases go through the entity overload, which saves and returns
            // the key.
            var hersteller = Context.Manufactors.Where(t => t.Name == name).FirstOrDefault();
            if (hersteller == null)
            {
                hersteller = new Manufactor
                {
                    Name = name
                };

            }
            AddOrUpdateHersteller(hersteller);

            return hersteller.HerstellerId;
        }

        public override int AddOrUpdateKategorie(IKategorie item)
        {
            CheckDisposed();

            Argument.IsNotNull(() => item);
            Argument.IsOfType(() => item, typeof(Category));
            var kategorie = (Category)item;

            Helper.Update(Context.Categories, t => t.KategorieId == item.KategorieId, kategorie);

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            return kategorie.KategorieId;
        }

        public override void AddOrUpdateKategorie(string name, string beschreibung, string seoUrl, int kategorieId = 0, int parentKategorieId = 0)
        {
            Argument.IsNotNullOrWhitespace(() => name);

            Category category = null;
            // An id of 0 means "create". An id with no matching row also falls through to creating
            // a new category under parentKategorieId.
            if (kategorieId != 0)
            {
                category = Context.Categories.Where(t => t.KategorieId == kategorieId).SingleOrDefault();
            }
            int defaultLangId = GetDefaultSpracheUsedId();

            if (category == null)
            {
                category = new Category
                {
                    OberKategorieId = parentKategorieId,
                    Aktiv = true,
                    DelInet = false,
                    Inet = true,
                    Sort = 0
                };

                Context.Categories.Add(category);
                Context.CategoryLanguages.Add(new CategoryLanguage
                {
                    SprachId = defaultLangId,
                    KategorieId = category.KategorieId,
                    Name = name,
                    Beschreibung = beschreibung,
                    Seo = seoUrl,
                });
            }
            else
            {
                // Only the default-language row is touched. Rows in other languages are not
                // affected.
                var categoryLanguage = Context.CategoryLanguages.Where(t => t.KategorieId == category.KategorieId).Where(t => t.SprachId == defaultLangId).SingleOrDefault();
                if (categoryLanguage == null)
                {
                    categoryLanguage = new CategoryLanguage
                    {
                        SprachId = defaultLangId,
                        KategorieId = category.KategorieId,
                        Name = name,
                        Beschreibung = beschreibung,
                        Seo = seoUrl,
                    };
                    Context.CategoryLanguages.Add(categoryLanguage);
                }
                else
                {
                    // The name is left unchanged on an existing language row. Description and SEO
                    // path change only when non-null, so an empty string does overwrite them.
                    if (beschreibung != null) categoryLanguage.Beschreibung = beschreibung;
                    if (seoUrl != null) categoryLanguage.Seo = seoUrl;
                }
            }

            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
        }

        /// <summary>
        /// Writes each named attribute's value onto the category (shop 0, default language), through the
        /// same helper as the category service's SetAttributeValue; an unknown attribute name throws.
        /// With deleteExitingAttributes the category's stored attributes are removed first.
        /// </summary>
        public override void AddOrUpdateKategorieAttribute(int kategorieId, bool deleteExitingAttributes, params KeyValuePair<string, string>[] attributes)
        {
            CheckDisposed();
            var langId = GetDefaultSpracheUsedId();

            if (deleteExitingAttributes)
            {
                // The rows are loaded so that their language rows can be removed first, ahead of
                // the parent attribute rows.
                var existing = Context.CategoryAttributs.Where(x => x.KategorieId == kategorieId).ToArray();
                Context.CategoryAttributLanguages.RemoveRange(existing.SelectMany(x => x.Languages).ToArray());
                Context.CategoryAttributs.RemoveRange(existing);
                // This save runs before the loop, so the per-attribute lookups below no longer
                // find the deleted rows and create fresh ones.
                ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
            }

            foreach (var attribute in attributes)
            {
                var attribut = SharedJtlWawiDb1_0.AttributeHelper.FindAttribute(Context, attribute.Key, out var fieldType);
                // The string value is converted according to the attribute's data type into
                // string, decimal, integer and date outputs. WriteAttributeConstraint receives all
                // four.
                SharedJtlWawiDb1_0.AttributeHelper.TryTransform(attribute.Value, fieldType.DatenTyp, out var sValue, out var dValue, out var iValue, out var datValue);
                // This finds the category's existing row for the attribute in shop 0, or null when
                // none exists. The helper is given both cases.
                var kategorieAttribut = Context.CategoryAttributs.SingleOrDefault(t => t.AttributId == attribut.AttributId && t.KategorieId == kategorieId && t.ShopId == 0);
                SharedJtlWawiDb1_0.AttributeHelper.WriteAttributeConstraint(Context, kategorieAttribut, 0, kategorieId, attribut, langId, fieldType, iValue, sValue, dValue, datValue, true);
            }

            // All attribute writes from the loop are saved together.
            ExceptionService.ProcessWithRetry(() => Context.SaveChanges());
        }

        #endregion
    }
}
