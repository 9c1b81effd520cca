/*
 * Defines a fixed catalogue of named options, each pairing a string key with a value type, an
 * optional default and a read-only flag. The constructor is private, so the static readonly fields
 * declared here are the only instances, and callers refer to an option through its field rather
 * than by typing its key. The Key string, not the field name, is the option's identifier. Many
 * keys differ from their fields by spaces, hyphens or wording, so renaming a field changes no key,
 * but editing a key literal changes which option is meant.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Has no equality override, so two options are equal only when they are the same static
    /// instance. Because no instance can be built outside this class, comparing references is
    /// enough to tell options apart.
    /// </summary>
    public class WawiOptions
    {
        /// <summary>
        /// CA1303 flags string literals passed to parameters it treats as localizable. The keys are
        /// identifiers rather than display text, so the same suppression is repeated on every
        /// field.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions BestandArtikelKomplettSenden = new WawiOptions("BestandArtikelKomplettSenden", WawiOptionType.Bit);

        /// <summary>
        /// These Amazon_cb keys match their field names character for character, underscores
        /// included.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions Amazon_cb_2 = new WawiOptions("Amazon_cb_2", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions Amazon_cb_3 = new WawiOptions("Amazon_cb_3", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions Amazon_cb_5 = new WawiOptions("Amazon_cb_5", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions AmazonProtokollDeleteInterval = new WawiOptions("AmazonProtokollDeleteInterval", WawiOptionType.Bit);

        /// <summary>
        /// The key is upper case with underscores and differs from the field name; this is the only
        /// option typed Boolean rather than Bit.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions AmeiseUsedErrorLogging = new WawiOptions("AMEISE_USE_ERRORLOGGING", WawiOptionType.Boolean);

        /// <summary>
        /// Each ArticleSearchBy field maps to a key made of "ArtikelEigenschaft", a space and a
        /// suffix. The suffix, not the English field name, is what the key carries:
        /// ArticleSearchByArticlenumber becomes "ArtikelEigenschaft Artikelnummer".
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByArticleName = new WawiOptions("ArtikelEigenschaft Artikelname", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByArticlenumber = new WawiOptions("ArtikelEigenschaft Artikelnummer", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByAsin = new WawiOptions("ArtikelEigenschaft ASIN", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByEan = new WawiOptions("ArtikelEigenschaft EAN", WawiOptionType.Bit);

        /// <summary>
        /// Container in the field name becomes Gebinde in the key, so ArticleSearchByContainerEan
        /// has the key "ArtikelEigenschaft GebindeEAN"; the UPC variant below follows the same
        /// rule.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByContainerEan = new WawiOptions("ArtikelEigenschaft GebindeEAN", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByContainerUpc = new WawiOptions("ArtikelEigenschaft GebindeUPC", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByHan = new WawiOptions("ArtikelEigenschaft HAN", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByIsbn = new WawiOptions("ArtikelEigenschaft ISBN", WawiOptionType.Bit);

        /// <summary>
        /// The key suffix "LieferantenArtNummer" shares no wording with SupplierArticleNumber, so
        /// search by the key literal when tracing this option.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchBySupplierArticleNumber = new WawiOptions("ArtikelEigenschaft LieferantenArtNummer", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ArticleSearchByUpc = new WawiOptions("ArtikelEigenschaft UPC", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions AuftragAusAngebotNeu = new WawiOptions("AuftragAusAngebotNeu", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions Auslieferungsprozess_DEBUG = new WawiOptions("Auslieferungsprozess_DEBUG", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions AutomatischInetPictSetzen = new WawiOptions("AutomatischInetPictSetzen", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions AVBilder = new WawiOptions("AVBilder", WawiOptionType.Bit);

        /// <summary>
        /// Of the YesNoChar options, this is the only one that sets a default: the one-character
        /// string "Y". The other YesNoChar fields leave DefaultValue null.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions BackupErzwingen = new WawiOptions("BackupErzwingen", WawiOptionType.YesNoChar, "Y");

        /// <summary>
        /// The key has a hyphen, "Base-URL", where the field name has none; the Css-URL and
        /// Css-URL2 keys follow the same pattern.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions BaseURL = new WawiOptions("Base-URL", WawiOptionType.String);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions CssURL = new WawiOptions("Css-URL", WawiOptionType.String);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions CssURL2 = new WawiOptions("Css-URL2", WawiOptionType.String);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions DEBUG = new WawiOptions("DEBUG", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions DebugAuslieferung3 = new WawiOptions("DebugAuslieferung3", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions DruckenImHintergrund = new WawiOptions("DruckenImHintergrund", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions EAAbgleich = new WawiOptions("EAAbgleich", WawiOptionType.String);

        /// <summary>
        /// Numeric options would carry any default as a string, because DefaultValue is typed
        /// string for every option type; none of the Numeric fields here sets one.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions EazyAuctionProtokollDeleteInterval = new WawiOptions("EazyAuctionProtokollDeleteInterval", WawiOptionType.Numeric);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions EbayLeecherMaxCountMapItems = new WawiOptions("EbayLeecherMaxCountMapItems", WawiOptionType.Numeric);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions EingangsrechnungNutzen = new WawiOptions("EingangsrechnungNutzen", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions FBAKommentar = new WawiOptions("FBAKommentar", WawiOptionType.String);

        /// <summary>
        /// The English field name maps to the German key "FiFoAuftragsReservierung"; look the
        /// option up by that key, not by the field name.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions FiFoOrderReservation = new WawiOptions("FiFoAuftragsReservierung", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions GesamtSummenAnzeigen = new WawiOptions("GesamtSummenAnzeigen", WawiOptionType.Bit);

        /// <summary>
        /// The key "HTML-Editor" adds a hyphen that the field name lacks.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions HTMLEditor = new WawiOptions("HTML-Editor", WawiOptionType.Bit);

        /// <summary>
        /// The flag and its path are two separate options with hyphenated keys. The path's key
        /// appends "-Path" to the flag's key and is typed String, while the flag is Bit.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions JTLShopLogzipfile = new WawiOptions("JTL-Shop-Logzipfile", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions JTLShopLogzipfilePath = new WawiOptions("JTL-Shop-Logzipfile-Path", WawiOptionType.String);

        /// <summary>
        /// The key "JTL-Token" is hyphenated; the value is kept as a String with no default.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions JTLToken = new WawiOptions("JTL-Token", WawiOptionType.String);

        /// <summary>
        /// KdPLZ and KdStrasse map to hyphenated keys, "Kd-PLZ" and "Kd-Strasse", not to their
        /// field names.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions KdPLZ = new WawiOptions("Kd-PLZ", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions KdStrasse = new WawiOptions("Kd-Strasse", WawiOptionType.Bit);

        /// <summary>
        /// The field name starts in lower case and the key contains spaces. This is one of the two
        /// DateTime options; the other is ReservierungenAktualisiert.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions letzteIndexDefragmentierung = new WawiOptions("letzte Index Defragmentierung", WawiOptionType.DateTime);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions LieferantArtikelZuordnenComboBox = new WawiOptions("LieferantArtikelZuordnenComboBox", WawiOptionType.Numeric);

        /// <summary>
        /// This key and the next one contain spaces, so they cannot be written as a field name and
        /// differ from it.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions LieferantenbestellungFreigeben = new WawiOptions("Lieferantenbestellung freigeben", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions LieferzeitenAutomatischPflegen = new WawiOptions("Lieferzeiten automatisch pflegen", WawiOptionType.Bit);

        /// <summary>
        /// The Merk options map to keys with a hyphen after "Merk". MERKMALE_IN_QUEUE, listed among
        /// them, uses an underscore key of its own form.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions MerkArtikelverwaltung = new WawiOptions("Merk-Artikelverwaltung", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions MerkAuftragsverwaltung = new WawiOptions("Merk-Auftragsverwaltung", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions MerkKundenverwaltung = new WawiOptions("Merk-Kundenverwaltung", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions MERKMALE_IN_QUEUE = new WawiOptions("MERKMALE_IN_QUEUE", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions MerkRechnungsverwaltung = new WawiOptions("Merk-Rechnungsverwaltung", WawiOptionType.Bit);

        /// <summary>
        /// The key matches the field name, leading lower-case n included; the next field keeps the
        /// same form but is typed Numeric.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions nAlternierendeFarbenListviews = new WawiOptions("nAlternierendeFarbenListviews", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions nDebitorenNr = new WawiOptions("nDebitorenNr", WawiOptionType.Numeric);

        /// <summary>
        /// Both the field and the key contain the character ä; the key also inserts a hyphen and a
        /// space, giving "POS-Aufträge sichtbar".
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions POSAufträgeSichtbar = new WawiOptions("POS-Aufträge sichtbar", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ProduktsucheTyp = new WawiOptions("ProduktsucheTyp", WawiOptionType.Bit);

        /// <summary>
        /// Typed DateTime, so its value is a point in time rather than a flag or number, even
        /// though DefaultValue stays a null string.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ReservierungenAktualisiert = new WawiOptions("ReservierungenAktualisiert", WawiOptionType.DateTime);

        /// <summary>
        /// The Shop count and size options are all Numeric, with keys identical to their field
        /// names and no defaults.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ShopAnzahlBilder = new WawiOptions("ShopAnzahlBilder", WawiOptionType.Numeric);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ShopAnzahlDateien = new WawiOptions("ShopAnzahlDateien", WawiOptionType.Numeric);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ShopAnzahlQuick = new WawiOptions("ShopAnzahlQuick", WawiOptionType.Numeric);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ShopArchivGroesse = new WawiOptions("ShopArchivGroesse", WawiOptionType.Numeric);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ShopBildArchivGroesse = new WawiOptions("ShopBildArchivGroesse", WawiOptionType.Numeric);

        /// <summary>
        /// The key "SKU-Nutzen" is hyphenated where the field name is not.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions SKUNutzen = new WawiOptions("SKU-Nutzen", WawiOptionType.Bit);

        /// <summary>
        /// Stored as a String; the key equals the field name.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions SQLServer = new WawiOptions("SQLServer", WawiOptionType.String);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions Statistikversion = new WawiOptions("Statistikversion", WawiOptionType.String);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions StuecklistenGewichtsAutomatik = new WawiOptions("StuecklistenGewichtsAutomatik", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions StuecklistenGLDAutomatik = new WawiOptions("StuecklistenGLDAutomatik", WawiOptionType.Bit);
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions StuecklistenTeilliefern = new WawiOptions("StuecklistenTeilliefern", WawiOptionType.Bit);

        /// <summary>
        /// The key spells the field name out as separate lower- and upper-case words with spaces,
        /// "Tage fuer die Autoberechnung der Lieferzeiten"; only the literal identifies the option.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions TageFuerDieAutoberechnungDerLieferzeiten = new WawiOptions("Tage fuer die Autoberechnung der Lieferzeiten", WawiOptionType.Numeric);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ToolbarStyle = new WawiOptions("ToolbarStyle", WawiOptionType.Numeric);

        /// <summary>
        /// One of the two read-only options. The explicit null repeats the constructor's own
        /// default and is passed only so that readOnly can be given positionally after it.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions UpdateDurchgeführtDurch = new WawiOptions("UpdateDurchgeführtDurch", WawiOptionType.String, null, true);

        /// <summary>
        /// The other read-only option. Its key is German, "UpdateGestartet", while the field name
        /// is English, and its default is an empty string rather than the usual null.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions UpdateStarted = new WawiOptions("UpdateGestartet", WawiOptionType.String, "", true);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions UseLastSelectedCompanyForVendorOrder = new WawiOptions("UseLastSelectedCompanyForVendorOrder", WawiOptionType.Bit);

        /// <summary>
        /// The VersandMail and ZahlungMail options are YesNoChar without a default, unlike
        /// BackupErzwingen.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions VersandMailEA = new WawiOptions("VersandMailEA", WawiOptionType.YesNoChar);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions VersandMailShop = new WawiOptions("VersandMailShop", WawiOptionType.YesNoChar);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions WawiDeleteInterval = new WawiOptions("WawiDeleteInterval", WawiOptionType.String);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions WebShopInfo = new WawiOptions("WebShopInfo", WawiOptionType.Bit);

        /// <summary>
        /// The English field name maps to the German key "WorkflowDeaktivieren".
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions WorkflowDeactivate = new WawiOptions("WorkflowDeaktivieren", WawiOptionType.Bit);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ZahlungMailEA = new WawiOptions("ZahlungMailEA", WawiOptionType.YesNoChar);

        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions ZahlungMailShop = new WawiOptions("ZahlungMailShop", WawiOptionType.YesNoChar);

        /// <summary>
        /// The last option is Numeric with a key equal to its field name; it relies on the optional
        /// parameters for a null default and ReadOnly false.
        /// </summary>
        [SuppressMessage("Globalization", "CA1303: Do not pass literals as localized parameters")]
        public static readonly WawiOptions Zusatzgewicht = new WawiOptions("Zusatzgewicht", WawiOptionType.Numeric);

        /// <summary>
        /// Set once by the constructor; this class never looks an option up by field name, only
        /// this string carries the identity.
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// Tells how the option's value is represented; the default, if any, is still a string.
        /// </summary>
        public WawiOptionType Type { get; }

        /// <summary>
        /// Null unless a field passes a default. It is kept as a string whatever the Type, so a
        /// consumer must convert it, e.g. "Y" for the YesNoChar BackupErzwingen.
        /// </summary>
        public string DefaultValue { get; }

        /// <summary>
        /// True only for UpdateDurchgeführtDurch and UpdateStarted; every other field takes the
        /// false default.
        /// </summary>
        public bool ReadOnly { get; }

        /// <summary>
        /// Private, so the static fields above are the complete set of options. defaultValue and
        /// readOnly are optional, which is why most fields pass just a key and a type.
        /// </summary>
        private WawiOptions(string key, WawiOptionType type, string defaultValue = null, bool readOnly = false)
        {
            Key = key;
            Type = type;
            DefaultValue = defaultValue;
            ReadOnly = readOnly;
        }

        /// <summary>
        /// Nested in WawiOptions, so code outside the class names it WawiOptions.WawiOptionType.
        /// </summary>
        public enum WawiOptionType
        {
            /// <summary>
            /// Every member has an explicit number, so reordering or inserting members does not
            /// change the integer value of the existing ones.
            /// </summary>
            Numeric = 0,
            String = 1,
            /// <summary>
            /// Five options use this type, and BackupErzwingen is the only one with a default
            /// value, "Y".
            /// </summary>
            YesNoChar = 2,
            /// <summary>
            /// Bit and Boolean are separate members with distinct numbers; most flag options use
            /// Bit.
            /// </summary>
            Bit = 3,
            DateTime = 4,
            /// <summary>
            /// Only AmeiseUsedErrorLogging is declared with Boolean.
            /// </summary>
            Boolean = 5,
        }

    }
}
