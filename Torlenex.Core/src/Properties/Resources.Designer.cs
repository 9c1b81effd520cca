// Strongly typed access to Properties/Resources.resx.
namespace Torlenex.Core.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Torlenex.Core.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        ///   Looks up a localized string similar to Die Auflistung darf nicht leer sein.
        /// </summary>
        public static string BaseProductStorage_SaveProductFeatureReferences_Argument_is_empty_collection {
            get { return ResourceManager.GetString("BaseProductStorage_SaveProductFeatureReferences_Argument_is_empty_collection", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Artikel ist unbekannt (keine Artikel-Id).
        /// </summary>
        public static string BaseProductStorage_SaveProductFeatureReferences_ArticleUnkown {
            get { return ResourceManager.GetString("BaseProductStorage_SaveProductFeatureReferences_ArticleUnkown", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Es ist kein Mandant ausgewählt.
        /// </summary>
        public static string BaseProductStorage_SaveProductFeatureReferences_Iox_NoTenantSelected {
            get { return ResourceManager.GetString("BaseProductStorage_SaveProductFeatureReferences_Iox_NoTenantSelected", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Eintrag hat keinen Artikel.
        /// </summary>
        public static string Core_VariationCombinationCollector_ax_item_HasNoArticle {
            get { return ResourceManager.GetString("Core_VariationCombinationCollector_ax_item_HasNoArticle", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Eintrag hat bereits eine eigene Variationskombination.
        /// </summary>
        public static string Core_VariationCombinationCollector_ax_item_HasOwnVariationCombination {
            get { return ResourceManager.GetString("Core_VariationCombinationCollector_ax_item_HasOwnVariationCombination", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Die Variationskombination ist doppelt vorhanden: {0}
        /// </summary>
        public static string Core_VariationCombinationCollector_iox_DoubleVariationCombination {
            get { return ResourceManager.GetString("Core_VariationCombinationCollector_iox_DoubleVariationCombination", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Artikel ist selbst eine Variationskombination.
        /// </summary>
        public static string Core_VariationCombinationCollector_iox_IsVariationCombination {
            get { return ResourceManager.GetString("Core_VariationCombinationCollector_iox_IsVariationCombination", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Die Variation '{0}' ist unbekannt und {1} ist nicht gesetzt.
        /// </summary>
        public static string Core_VariationCombinationCollector_iox_UnkownVariation {
            get { return ResourceManager.GetString("Core_VariationCombinationCollector_iox_UnkownVariation", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Variationswert '{0}' ist unbekannt, {1} ist nicht gesetzt (Variation '{2}').
        /// </summary>
        public static string Core_VariationCombinationCollector_iox_UnkownVariationValue {
            get { return ResourceManager.GetString("Core_VariationCombinationCollector_iox_UnkownVariationValue", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Das Argument darf nicht null oder leer sein.
        /// </summary>
        public static string JtlWawiDatabaseExtensions_ExistElementForTenant_Argument_is_null_or_empty {
            get { return ResourceManager.GetString("JtlWawiDatabaseExtensions_ExistElementForTenant_Argument_is_null_or_empty", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Neue Artikel werden angelegt und bestehende Artikel aktualisiert.
        /// </summary>
        public static string ProductCreationMode_CreateAndUpdate_Description {
            get { return ResourceManager.GetString("ProductCreationMode_CreateAndUpdate_Description", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Anlegen und aktualisieren
        /// </summary>
        public static string ProductCreationMode_CreateAndUpdate_Name {
            get { return ResourceManager.GetString("ProductCreationMode_CreateAndUpdate_Name", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nur neue Artikel werden angelegt; bestehende Artikel bleiben unverändert.
        /// </summary>
        public static string ProductCreationMode_CreateOnlyNewProducts_Description {
            get { return ResourceManager.GetString("ProductCreationMode_CreateOnlyNewProducts_Description", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nur neue Artikel anlegen
        /// </summary>
        public static string ProductCreationMode_CreateOnlyNewProducts_Name {
            get { return ResourceManager.GetString("ProductCreationMode_CreateOnlyNewProducts_Name", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nur bestehende Artikel werden aktualisiert; neue Artikel werden nicht angelegt.
        /// </summary>
        public static string ProductCreationMode_UpdateOnlyExistingProducts_Description {
            get { return ResourceManager.GetString("ProductCreationMode_UpdateOnlyExistingProducts_Description", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nur bestehende Artikel aktualisieren
        /// </summary>
        public static string ProductCreationMode_UpdateOnlyExistingProducts_Name {
            get { return ResourceManager.GetString("ProductCreationMode_UpdateOnlyExistingProducts_Name", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Wert muss zwischen -100 und 100 liegen.
        /// </summary>
        public static string ProzentRechnungsHelper_CalcProzentwert_Der_Wert_muss_zwischen__100_und_100_liegen_ {
            get { return ResourceManager.GetString("ProzentRechnungsHelper_CalcProzentwert_Der_Wert_muss_zwischen__100_und_100_liegen_", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Wert darf nicht kleiner als 0 sein.
        /// </summary>
        public static string SalesProduct_CalcAveragePurchasePrice_Der_Wert_darf_nicht_kleiner_als_0_sein_ {
            get { return ResourceManager.GetString("SalesProduct_CalcAveragePurchasePrice_Der_Wert_darf_nicht_kleiner_als_0_sein_", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Der Language-Code muss entweder 2- oder 3-stellig sein.
        /// </summary>
        public static string StammArtikel_AddOrGetLocalized_Der_Language_Code_muss_entweder_2_oder_3_Stellig_sein {
            get { return ResourceManager.GetString("StammArtikel_AddOrGetLocalized_Der_Language_Code_muss_entweder_2_oder_3_Stellig_sein", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Namen werden Zeichen für Zeichen verglichen.
        /// </summary>
        public static string SimilarityMode_ByCharacters_Description {
            get { return ResourceManager.GetString("SimilarityMode_ByCharacters_Description", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nach Zeichen
        /// </summary>
        public static string SimilarityMode_ByCharacters_Name {
            get { return ResourceManager.GetString("SimilarityMode_ByCharacters_Name", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Namen werden Wort für Wort verglichen.
        /// </summary>
        public static string SimilarityMode_ByTokens_Description {
            get { return ResourceManager.GetString("SimilarityMode_ByTokens_Description", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nach Wörtern
        /// </summary>
        public static string SimilarityMode_ByTokens_Name {
            get { return ResourceManager.GetString("SimilarityMode_ByTokens_Name", resourceCulture); }
        }
    }
}
