/*
 * Declares a read-only row shape for a product list: every member is a get-only property, so
 * implementers supply the values and callers cannot write through this interface. Unlike the
 * result views beside it, it extends no entity interface. It carries the same version attribute
 * form used on other types marked 1.2.0.0.
 */
namespace Torlenex.JTLWawi.Modell.ViewsOnly.V120000
{
    /// <summary>
    /// Schnittstelle für IViewProductList
    /// </summary>
    [SuppliedVersion("1.2.0.0", null)]
    public interface IViewProductList
    {
        /// <summary>
        /// The ids are plain int, not int?, so a missing link cannot show up as null here.
        /// </summary>
        int ArtikelId { get; }
        int StuecklisteId { get; }
        int VaterArtikelId { get; }
        int ArtikelForKategorieArtikelId { get; }
        string Artikelnummer { get; }
        int Sortiernummer { get; }
        string Bezeichnung { get; }
        string Einheit { get; }
        string EAN { get; }
        string Herkunftsland { get; }
        string UNNUmmer { get; }
        string cHAN { get; }
        string Gefahrennummer { get; }
        string ISBN { get; }
        string ASIN { get; }
        string EPID { get; }
        string TaricCode { get; }
        string UPC { get; }
        string Hersteller { get; }
        string Lieferstatus { get; }
        decimal Breite { get; }
        decimal Hoehe { get; }
        decimal Laenge { get; }
        /// <summary>
        /// Both dates are nullable, so check for null before formatting or comparing them.
        /// </summary>
        System.DateTime? Erstelldatum { get; }
        System.DateTime? Bearbeitungsdatum { get; }
        string Bearbeiter { get; }
        decimal EinkaufspreisDurchschnittNetto { get; }
        decimal EinkaufspreisLetzerEinkauf { get; }
        System.DateTime? DatumLetzerEinkauf { get; }
        decimal VerkaufspreisNetto { get; }
        decimal UVP { get; }
        decimal Gewinn { get; }
        int Zustand { get; }
        decimal GewinnInProzent { get; }
        decimal PreisAmazon { get; }
        decimal PreisEbay { get; }
        int Sonderpreis { get; }
        decimal GrundpreisWert { get; }
        string Grundpreiseinheit { get; }
        string Masseinheit { get; }
        decimal Gewicht { get; }
        decimal Versandgewicht { get; }
        /// <summary>
        /// Stock quantities are decimal, so fractional amounts fit. Bestandspuffer and the two
        /// counts after Abnahmeintervall are int instead.
        /// </summary>
        decimal BestandGesamt { get; }
        decimal BestandEigen { get; }
        decimal BestandImZulauf { get; }
        decimal BestandAufEinkaufsliste { get; }
        decimal BestandInAuftraegen { get; }
        decimal BestandVerfuegbar { get; }
        int Bestandspuffer { get; }
        decimal MindestAbnahmemenge { get; }
        decimal Abnahmeintervall { get; }
        int BestandInAmazonAngeboten { get; }
        int BestandInAmazonLager { get; }
        decimal Mindestbestand { get; }
        /// <summary>
        /// Every flag from here down is bool?, so null is a third state. When the value is null,
        /// IstAktiv == true and IstAktiv == false are both false, so each caller must decide how a
        /// missing flag counts.
        /// </summary>
        bool? IstLagerfuehrungaktiv { get; }
        bool? IstAufPreisliste { get; }
        bool? IstAktiv { get; }
        bool? IstTopArtikel { get; }
        bool? IstNeu { get; }
        bool? IstStueckliste { get; }
        bool? IstStuecklistenkomponente { get; }
        bool? IstSeriennummer { get; }
        bool? IstStueckzahlteilbar { get; }
        bool? IstUeberverkaufMoeglich { get; }
        bool? IstBestandInVariationen { get; }
        bool? IstVarkombiVater { get; }
        bool? IstVarkombikind { get; }
        bool? HatMindestbestand { get; }
        bool? IstMHD { get; }
        bool? IstCharge { get; }
        bool? IstFuerBestellvorschlagGesperrt { get; }
        bool? ShopAktiv { get; }
        bool? VPE { get; }
        /// <summary>
        /// These two values are decimal?, unlike the other quantities and prices. Lifted arithmetic
        /// gives null when either side is null (null + 1 is null), so handle null first.
        /// </summary>
        decimal? EBayBestand { get; }
        decimal? VerkaufspreisBrutto { get; }
    }
}
