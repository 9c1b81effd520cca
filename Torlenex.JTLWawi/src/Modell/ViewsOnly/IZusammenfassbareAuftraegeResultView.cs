using System;

namespace Torlenex.JTLWawi.Modell.ViewsOnly
{
    /// <summary>
    /// Schnittstelle für IZusammenfassbareAufträgeResult
    /// </summary>
    public interface IZusammenfassbareAuftraegeResultView : IReadOnlyEntity
    {
        /// <summary>
        /// Wert holen oder setzen von BestellungId
        /// </summary>
        int BestellungId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von RechnungsId
        /// </summary>
        int? RechnungsId
        {
            // Nullable: an order without an invoice has no RechnungsId, so GetRechnung may find
            // nothing.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von BenutzerId
        /// </summary>
        int BenutzerId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von AdressId
        /// </summary>
        int? AdressId
        {
            // Nullable, so GetAdresse must tolerate orders without an address link.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von TextId
        /// </summary>
        int TextId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von KundenId
        /// </summary>
        int KundenId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von BestellNummer
        /// </summary>
        string BestellNummer
        {
            get;
        }
        
        /// <summary>
        /// Wert holen oder setzen von Type
        /// </summary>
        NOrderType Type
        {
            // Typed as NOrderType instead of a raw number, so values are read through that enum.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Anmerkung
        /// </summary>
        string Anmerkung
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Erstellt
        /// </summary>
        DateTime? Erstellt
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Zahlungsziel
        /// </summary>
        byte? Zahlungsziel
        {
            // Byte, so the stored payment term fits the range 0 to 255.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von VersandArtId
        /// </summary>
        int? VersandArtId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von VersandBruttoPreis
        /// </summary>
        decimal VersandBruttoPreis
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Rabatt
        /// </summary>
        decimal Rabatt
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von InetBestellungsId
        /// </summary>
        int? InetBestellungsId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von VersandInfo
        /// </summary>
        string VersandInfo
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Versandt
        /// </summary>
        DateTime? Versandt
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von IdentCode
        /// </summary>
        string IdentCode
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Beschreibung
        /// </summary>
        NOrderDescriptionType Beschreibung
        {
            // Read through NOrderDescriptionType rather than as free text.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Inet
        /// </summary>
        bool Inet
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Lieferdatum
        /// </summary>
        DateTime? Lieferdatum
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von BestellHinweisId
        /// </summary>
        int? BestellHinweisId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Waehrung
        /// </summary>
        string Waehrung
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Faktor
        /// </summary>
        decimal Faktor
        {
            // Decimal factor kept with Waehrung; amounts of one order are read together with this
            // pair.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ShopId
        /// </summary>
        int? ShopId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von FirmenId
        /// </summary>
        int FirmenId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von PlatformId
        /// </summary>
        byte PlatformId
        {
            // Byte key, non-nullable, so GetPlatform always has a key to look up.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von SprachId
        /// </summary>
        int SprachId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Gutschein
        /// </summary>
        decimal Gutschein
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Gedruckt
        /// </summary>
        DateTime? Gedruckt
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von MailVersandt
        /// </summary>
        DateTime? MailVersandt
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ExternalOrderNumber
        /// </summary>
        string ExternalOrderNumber
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ZahlungsArtId
        /// </summary>
        int? ZahlungsArtId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von LieferAdressId
        /// </summary>
        int? LieferAdressId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von RechnungsAdressId
        /// </summary>
        int? RechnungsAdressId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Igl
        /// </summary>
        bool Igl
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von UStFrei
        /// </summary>
        NUStFrei UStFrei
        {
            // Typed as NUStFrei, read alongside Igl.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Status
        /// </summary>
        string Status
        {
            // Status is text in this view, unlike the numeric states of pick lists.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von VersandMail
        /// </summary>
        DateTime? VersandMail
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ZahlungsMail
        /// </summary>
        DateTime? ZahlungsMail
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von UserName
        /// </summary>
        string UserName
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Verwendungszweck
        /// </summary>
        string Verwendungszweck
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Skonto
        /// </summary>
        decimal Skonto
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Color
        /// </summary>
        int? Color
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Storno
        /// </summary>
        bool Storno
        {
            // Cancelled orders still appear in this view; filter on Storno where needed.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ModulID
        /// </summary>
        string ModulID
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ZahlungsTypId
        /// </summary>
        int? ZahlungsTypId
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von HatUpload
        /// </summary>
        bool HatUpload
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von ZusatzGewicht
        /// </summary>
        decimal ZusatzGewicht
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von KomplettAusgeliefert
        /// </summary>
        NCompleteDeliveredType KomplettAusgeliefert
        {
            // Read through NCompleteDeliveredType rather than as a flag, so it carries more than
            // two states.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Bezahlt
        /// </summary>
        DateTime? Bezahlt
        {
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von SplitBestellungsId
        /// </summary>
        int? SplitBestellungsId
        {
            // Nullable link to the order this one was split from; GetSplitBestellung resolves it.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von Gesperrt
        /// </summary>
        bool Gesperrt
        {
            // Blocked orders remain in the result; callers must check this flag before merging.
            get;
        }

        /// <summary>
        /// Wert holen oder setzen von PuiZahlungsdaten
        /// </summary>
        string PuiZahlungsdaten
        {
            get;
        }

        /// <summary>
        /// Holt Bestellung
        /// </summary>
        /// <returns></returns>
        IBestellung GetBestellung();

        /// <summary>
        /// Holt Rechnung
        /// </summary>
        /// <returns></returns>
        IRechnung GetRechnung();

        /// <summary>
        /// Holt Benutzer
        /// </summary>
        /// <returns></returns>
        IBenutzer GetBenutzer();

        /// <summary>
        /// Holt Adresse
        /// </summary>
        /// <returns></returns>
        IAdresse GetAdresse();

        /// <summary>
        /// Holt BestellHinweis
        /// </summary>
        /// <returns></returns>
        IOrderComment GetBestellHinweis();

        /// <summary>
        /// Holt Kunde
        /// </summary>
        /// <returns></returns>
        IKunde GetKunde();

        /// <summary>
        /// Holt VersandArt
        /// </summary>
        /// <returns></returns>
        IShipmentType GetVersandArt();

        /// <summary>
        /// Holt Shop
        /// </summary>
        /// <returns></returns>
        IShop GetShop();

        /// <summary>
        /// Holt Firma
        /// </summary>
        /// <returns></returns>
        IFirma GetFirma();

        /// <summary>
        /// Holt Plattform
        /// </summary>
        /// <returns></returns>
        IPlattform GetPlatform();

        /// <summary>
        /// Holt Sprache
        /// </summary>
        /// <returns></returns>
        ISprache GetSprache();

        /// <summary>
        /// Holt ZahlungsArt
        /// </summary>
        /// <returns></returns>
        IZahlungsArt GetZahlungsArt();

        /// <summary>
        /// Holt LieferAdresse
        /// </summary>
        /// <returns></returns>
        ILieferadresse GetLieferAdresse();

        /// <summary>
        /// Holt RechnungsAdresse
        /// </summary>
        /// <returns></returns>
        IRechnungsAdresse GetRechnungsAdresse();

        /// <summary>
        /// Holt SplitBestellung
        /// </summary>
        /// <returns></returns>
        IBestellung GetSplitBestellung();
    }
}
