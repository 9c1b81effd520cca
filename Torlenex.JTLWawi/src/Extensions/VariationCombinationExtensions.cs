using System;
using System.Linq;
using Torlenex.JTLWawi.Exceptions;
using Torlenex.JTLWawi.Features;
using Torlenex.JTLWawi.Helper;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Services;

namespace Torlenex.JTLWawi.Extensions
{
    /// <summary>
    /// Enthät veschiedene Extensionmethoden für den <see cref="IVariationCombinationService"/>.
    /// </summary>
    public static class VariationCombinationExtensions
    {
        /// <summary>
        /// Fügt eine Eigenschaft hinzu.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IVariationCombinationService"/></param>
        /// <param name="productId">Die ID des Artikels, dem die Eigenschaft zugeordnet wird.</param>
        /// <param name="variationName">Der Name der Eigenschften.</param>
        /// <param name="useSystemLanguage">Falls <c>true</c>, dann sollen auch Übersetzung für die Systemsprache angelegt werden.</param>
        /// <param name="sort">Die Sortierungsrangfolge.</param>
        /// <param name="active">Die Aktivierung.</param>
        /// <param name="variationType">Gibt an, vom welchen Typ die Eigenschaft ist. Unterstützte Typen:<br/>
        /// <list type="bullet">
        /// <item><c>"SELECTBOX"</c>: Auswahlliste</item>
        /// <item><c>"FREIFELD"</c>: Freifeld, wo der Nutzer einen selbst auszufüllenden Wert eingeben kann.</item>
        /// <item><c>"PFLICHT-FREIFELD"</c>: Das selbe wie <c>"FREIFELD"</c>, nur dieses Mal muss der Nutzer auch wirklich was ausfüllen.</item>
        /// <item><c>"RADIO"</c>: Wie Auswahlliste, nur dieses Mal als RadioButtons.</item>
        /// </list></param>
        /// <returns>Das Ergebnis <see cref="IEigenschaft"/>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="this"/> ist <c>null</c>.</exception>
        public static IEigenschaft AddVariation(this IVariationCombinationService @this, int productId, string variationName,
            bool useSystemLanguage = false, int sort = 0, bool active = true, string variationType = "SELECTBOX")
        {
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));

            // The variation is saved first, because the language rows below need the EigenschaftId
            // it receives on saving.
            var eigenschaft = @this.CreateInstance<IEigenschaft>();
            eigenschaft.Aktiv = active;
            eigenschaft.ArtikelId = productId;
            eigenschaft.Sort = sort;
            // Every new variation is created as selectable; no parameter changes that.
            eigenschaft.Waehlbar = true;
            eigenschaft.Typ = variationType;
            @this.AddOrUpdateFeature(eigenschaft);

            // With useSystemLanguage the first name goes to the system language and a second copy
            // to the default language below; otherwise only the default language gets a row.
            var langId = useSystemLanguage ? @this.GetSystemLanguage() : @this.GetDefaultLanguage();
            var eigenSprache = @this.CreateInstance<IEigenschaftSprache>();
            eigenSprache.EigenschaftId = eigenschaft.EigenschaftId;
            eigenSprache.Name = variationName;
            eigenSprache.SprachId = langId;
            @this.AddOrUpdateFeatureLanguage(eigenSprache);

            // Without useSystemLanguage one language row is enough.
            if (!useSystemLanguage)
                return eigenschaft;

            // A new instance is needed for the second language; reusing the saved one could
            // overwrite the first row.
            eigenSprache = @this.CreateInstance<IEigenschaftSprache>();
            eigenSprache.EigenschaftId = eigenschaft.EigenschaftId;
            eigenSprache.Name = variationName;
            eigenSprache.SprachId = @this.GetDefaultLanguage();
            @this.AddOrUpdateFeatureLanguage(eigenSprache);

            return eigenschaft;
        }

        /// <summary>
        /// Fügt einen Werte zu einer Eigenschaft hinzu..
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IVariationCombinationService"/></param>
        /// <param name="variationId">Die ID der Eigenschaft, der der Wert zugeordnet wird.</param>
        /// <param name="value">Der Wert der zu hinzufügenden Eigenschaft.</param>
        /// <param name="useSystemLanguage">Falls <c>true</c>, dann sollen auch Übersetzung für die Systemsprache angelegt werden.</param>
        /// <param name="sort">Die Sortierungsrangfolge.</param>
        /// <param name="active">Die Aktivierung.</param>
        /// <returns>Das Ergebnis <see cref="IEigenschaftWert"/>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="this"/> ist <c>null</c>.</exception>
        public static IEigenschaftWert AddVariationValue(this IVariationCombinationService @this, int variationId, string value,
            bool useSystemLanguage = false, int sort = 0, bool active = true)
        {
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));

            // The value is saved first so that its EigenschaftWertId exists before the language
            // rows refer to it.
            var eigenschaftWert = @this.CreateInstance<IEigenschaftWert>();
            eigenschaftWert.Aktiv = active;
            eigenschaftWert.EigenschaftId = variationId;
            eigenschaftWert.Sort = sort;
            @this.AddOrUpdateFeatureValue(eigenschaftWert);


            // Same language rule as for variations: system plus default language, or default
            // language only.
            var langId = useSystemLanguage ? @this.GetSystemLanguage() : @this.GetDefaultLanguage();
            var eigenWertSp = @this.CreateInstance<IEigenschaftWertSprache>();
            eigenWertSp.EigenschaftWertId = eigenschaftWert.EigenschaftWertId;
            eigenWertSp.Name = value;
            eigenWertSp.SprachId = langId;
            @this.AddOrUpdateFeatureValueLanguage(eigenWertSp);

            // Without useSystemLanguage one language row is enough.
            if (!useSystemLanguage)
                return eigenschaftWert;

            // A new instance keeps the first language row from being overwritten.
            eigenWertSp = @this.CreateInstance<IEigenschaftWertSprache>();
            eigenWertSp.EigenschaftWertId = eigenschaftWert.EigenschaftWertId;
            eigenWertSp.Name = value;
            eigenWertSp.SprachId = @this.GetDefaultLanguage();
            @this.AddOrUpdateFeatureValueLanguage(eigenWertSp);

            return eigenschaftWert;
        }

        /// <summary>
        /// Prüft, ob der übergebene Artikel Vater von eigenschaftsabhängigen Varianten ist.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IVariationCombinationService"/></param>
        /// <param name="productId">Der zu prüfende Artikel.</param>
        /// <returns><c>true</c> falls der Artikel Vater von eigenschaftsabhängigen Varianten ist; Andernfalls <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="this"/> ist <c>null</c>.</exception>
        public static bool IsFather(this IVariationCombinationService @this, int productId)
        {
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));

            // A product counts as a father when at least one product names it as VaterArtikelId;
            // the product itself need not exist.
            return @this.CreateService<IProductService>().Products.AsQueryable().Any(x => x.VaterArtikelId == productId);
        }

        /// <summary>
        /// Fügt eine Eigenschaftskombination hinzu, falls die Eigenschaftskombination hinzugefügt werden muss.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IVariationCombinationService"/></param>
        /// <param name="featureCombinations">Die gesuchte Eigenschaftskombination</param>
        /// <returns>Die ID der gesuchten oder der erstellten Eigenschaftskombination.</returns>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="this"/> ist <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Ungültige Eigenschaftskombination</exception>
        /// <exception cref="UnkownEntityException">Ungültige Datensatzreferenz: Eigenschaft oder Eigenschaftswert</exception>
        public static int EnsureVariationCombination(this IVariationCombinationService @this, params FeatureCombination[] featureCombinations)
        {
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));

            // An existing combination is reused, so calling this twice with the same values yields
            // one combination, not two.
            if (@this.ExistsFeatureCombination(out var index, featureCombinations))
                return index;

            return @this.CreateFeatureCombination(featureCombinations);
        }

        /// <summary>
        /// Prüft, ob die gegebene Eigenschaft entfernt werden kann.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IVariationCombinationService"/></param>
        /// <param name="feature">Die zu prüfende Eigenschaft.</param>
        /// <returns><c>true</c> falls die übergebene Instanz eines Eigenschaft entfernt sein kann; Andernfalls <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="this"/> ist <c>null</c> oder
        /// <paramref name="feature"/> ist <c>null</c>.</exception>
        public static bool CanRemove(this IVariationCombinationService @this, IEigenschaft feature)
        {
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));

            if (feature == null)
                throw new ArgumentNullException(nameof(feature));

            // Any() is true when the variation is still used in a combination.
            return !@this.GetFeatureValueCombinations(x => x.EigenschaftID == feature.EigenschaftId)
                .Select(t => t).Any();
        }

        /// <summary>
        /// Prüft, ob der übergebene Eigenschaftswert entfernt werden kann.
        /// </summary>
        /// <param name="this">Der dieser Methode zugewiesene Service von Typ <see cref="IVariationCombinationService"/></param>
        /// <param name="featureValue">Der zu prüfende Eigenschaftswert.</param>
        /// <returns><c>true</c> falls die übergebene Instanz eines Eigenschaftswert entfernt sein kann; Andernfalls <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="this"/> ist <c>null</c> oder
        /// <paramref name="featureValue"/> ist <c>null</c>.</exception>
        public static bool CanRemove(this IVariationCombinationService @this, IEigenschaftWert featureValue)
        {
            if (@this == null)
                throw new ArgumentNullException(nameof(@this));

            if (featureValue == null)
                throw new ArgumentNullException(nameof(featureValue));

            // Matches on both the variation and the value ID, so the same value ID under another
            // variation does not count.
            return !@this.GetFeatureValueCombinations(x => x.EigenschaftID == featureValue.EigenschaftId
                                                          && x.EigenschaftWertID == featureValue.EigenschaftWertId)
                .Select(t => t).Any();
        }

        /// <summary>
        /// Prüft, ob die übergebene Eigenschaft nicht von Typ <c>Freifeld</c> oder <c>Pflichtfreifeld</c> ist.
        /// </summary>
        /// <param name="feature">Die zu prüfende Eigenschaft.</param>
        /// <returns><c>true</c> falls die übergebene Instanz eines Eigenschaft einen Eigenschaftswert hat; Andernfalls <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="feature"/> ist <c>null</c>.</exception>
        public static bool IsValueFeature(this IEigenschaft feature)
        {
            if (feature == null)
                throw new ArgumentNullException(nameof(feature));

            // The comparison is exact and case-sensitive; any other type string, including null,
            // counts as a value feature.
            if (feature.Typ == "FREIFELD" || feature.Typ == "PFLICHT-FREIFELD")
                return false;
            return true;
        }
    }
}
