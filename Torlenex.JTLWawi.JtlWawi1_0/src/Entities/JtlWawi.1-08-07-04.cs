#pragma warning disable CS1591
// ReSharper disable UseNameofExpression
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable UnusedAutoPropertyAccessor.Global
#nullable enable

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungPositionTeilmengenKonfiguration : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int DimensionId { get; set; } // DimensionId
        public int RechnungPositionId { get; set; } // RechnungPositionId
        public decimal Value { get; set; } // Value
        public decimal GroundValue { get; set; } // GroundValue
        public int? MassEinheitId { get; set; } // MassEinheitId

        // Foreign keys

        /// <summary>
        /// Parent (1:N) MeasureUnit, FK_eazy_measure_units_measure
        /// </summary>
        public virtual MeasureUnit? MeasureUnit { get; set; } // FK_eazy_measure_units_measure

        /// <summary>
        /// Parent (1:N) Rechnung_RechnungPosition, FK_Rechnung_RechnungPositionTeilmengenKonfiguration_Rechnung_RechnungPosition
        /// </summary>
        public virtual Rechnung_RechnungPosition Rechnung_RechnungPosition { get; set; } // FK_Rechnung_RechnungPositionTeilmengenKonfiguration_Rechnung_RechnungPosition

        /// <summary>
        /// Parent (1:N) subset_Dimension, FK_eazy_subset_dimension_dimension
        /// </summary>
        public virtual subset_Dimension? subset_Dimension { get; set; } // FK_eazy_subset_dimension_dimension

        public Rechnung_RechnungPositionTeilmengenKonfiguration()
        {
        }
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungPositionText : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungPositionId { get; set; } // RechnungPositionId
        public string? Hinweis { get; set; } // Hinweis (length: 255)
        public byte[]? Rowversion { get; set; } // rowversion

        // Foreign keys

        /// <summary>
        /// Parent (1:N) Rechnung_RechnungPosition, FK_Rechnung_RechnungPositionText_Rechnung_RechnungPosition1
        /// </summary>
        public virtual Rechnung_RechnungPosition Rechnung_RechnungPosition { get; set; } // FK_Rechnung_RechnungPositionText_Rechnung_RechnungPosition1
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungPositionTextView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungPositionId { get; set; } // RechnungPositionId
        public string? Hinweis { get; set; } // Hinweis (length: 255)
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungPositionView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungPositionId { get; set; } // RechnungPositionId
        public int RechnungId { get; set; } // RechnungId
        public int? AuftragId { get; set; } // AuftragId
        public int? AuftragPositionId { get; set; } // AuftragPositionId
        public int? ArtikelId { get; set; } // ArtikelId
        public string ArtNr { get; set; } = null!; // ArtNr (length: 255)
        public string Name { get; set; } = null!; // Name (length: 255)
        public string Einheit { get; set; } = null!; // Einheit (length: 20)
        public decimal Anzahl { get; set; } // Anzahl
        public decimal MwSt { get; set; } // MwSt
        public decimal VkNetto { get; set; } // VkNetto
        public decimal Rabatt { get; set; } // Rabatt
        public byte Type { get; set; } // Type
        public int? KonfigVaterRechnungPosId { get; set; } // KonfigVaterRechnungPosId
        public int? StuecklisteRechnungPosId { get; set; } // StuecklisteRechnungPosId
        public decimal? Gewicht { get; set; } // Gewicht
        public decimal? Versandgewicht { get; set; } // Versandgewicht
        public decimal? EkNetto { get; set; } // EkNetto
        public int Sort { get; set; } // Sort
        public int? SteuerschluesselId { get; set; } // SteuerschluesselId
        public int? SteuerklasseId { get; set; } // SteuerklasseId
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungRechnungsadresseView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId
        public int? KundeId { get; set; } // KundeId
        public string? Firma { get; set; } // Firma (length: 500)
        public string? Anrede { get; set; } // Anrede (length: 255)
        public string? Titel { get; set; } // Titel (length: 255)
        public string? Vorname { get; set; } // Vorname (length: 255)
        public string? Name { get; set; } // Name (length: 255)
        public string? Strasse { get; set; } // Strasse (length: 100)
        public string? Plz { get; set; } // Plz (length: 11)
        public string? Ort { get; set; } // Ort (length: 255)
        public string? Land { get; set; } // Land (length: 100)
        public string? Tel { get; set; } // Tel (length: 30)
        public string? Zusatz { get; set; } // Zusatz (length: 255)
        public string? AdressZusatz { get; set; } // AdressZusatz (length: 255)
        public string? PostId { get; set; } // PostId (length: 50)
        public string? Mobil { get; set; } // Mobil (length: 30)
        public string? Mail { get; set; } // Mail (length: 255)
        public string? Fax { get; set; } // Fax (length: 30)
        public string? Bundesland { get; set; } // Bundesland (length: 255)
        public string? Iso { get; set; } // Iso (length: 5)
        public string? KundeUstId { get; set; } // KundeUstId (length: 20)
        public byte Typ { get; set; } // Typ
        public bool? ZolldokumenteErforderlich { get; set; } // ZolldokumenteErforderlich
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungStornierbarView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId
        public string Rechnungsnr { get; set; } = null!; // Rechnungsnr (length: 255)
        public int Error { get; set; } // Error
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungStorno : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId
        public int BenutzerId { get; set; } // BenutzerId
        public int RechnungStornogrundId { get; set; } // RechnungStornogrundId
        public System.DateTime Storniert { get; set; } // Storniert
        public string? Kommentar { get; set; } // Kommentar (length: 255)
        public int StornoGutschriftId { get; set; } // StornoGutschriftId

        // Reverse navigation

        /// <summary>
        /// Child Rechnung_RechnungStorno where [Rechnung_RechnungStorno].[StornoGutschriftId] point to this entity (FK_eazy_creditnote_bill_cancellation)
        /// </summary>
        public virtual CreditNote CreditNote { get; set; } = null!; // eazybusiness.dbo.Rechnung_RechnungStorno.FK_eazy_creditnote_bill_cancellation
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungStornogrund : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungStornogrundId { get; set; } // RechnungStornogrundId
        public string Stornogrund { get; set; } = null!; // Stornogrund (length: 255)
        public bool IstKommentarErforderlich { get; set; } // IstKommentarErforderlich

        // Constructors

        public Rechnung_RechnungStornogrund() {
            IstKommentarErforderlich = false;
        }
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungText : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId
        public string? Rechnungstext { get; set; } // Rechnungstext
        public string? Anmerkung { get; set; } // Anmerkung
        public string? Hinweis { get; set; } // Hinweis (length: 255)
        public byte[]? Rowversion { get; set; } // rowversion

        // Foreign keys

        /// <summary>
        /// Parent (1:N) Rechnung_Rechnung, FK_Rechnung_RechnungText_Rechnung
        /// </summary>
        public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; } = null!; // FK_Rechnung_RechnungText_Rechnung
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungTextView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId
        public string? Rechnungstext { get; set; } // Rechnungstext
        public string? Anmerkung { get; set; } // Anmerkung
        public string? Hinweis { get; set; } // Hinweis (length: 255)
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId
        public int? BenutzerId { get; set; } // BenutzerId
        public int? KundeId { get; set; } // KundeId
        public string Rechnungsnr { get; set; } = null!; // Rechnungsnr (length: 255)
        public System.DateTime Erstellt { get; set; } // Erstellt
        public System.DateTime Valutadatum { get; set; } // Valutadatum
        public string Kundennr { get; set; } = null!; // Kundennr (length: 255)
        public string Kundengruppe { get; set; } = null!; // Kundengruppe (length: 500)
        public int? KundengruppeId { get; set; } // KundengruppeId
        public string Firma { get; set; } = null!; // Firma (length: 500)
        public int? FirmaHistoryId { get; set; } // FirmaHistoryId
        public int? ZahlungszielTage { get; set; } // ZahlungszielTage
        public decimal Skonto { get; set; } // Skonto
        public int SkontoInTage { get; set; } // SkontoInTage
        public bool Mahnstop { get; set; } // Mahnstop
        public bool Status { get; set; } // Status
        public string VersandlandIso { get; set; } = null!; // VersandlandIso (length: 3)
        public string VersandlandBundeslandkuerzel { get; set; } = null!; // VersandlandBundeslandkuerzel (length: 255)
        public string VersandlandWaehrung { get; set; } = null!; // VersandlandWaehrung (length: 255)
        public decimal VersandlandWaehrungsfaktor { get; set; } // VersandlandWaehrungsfaktor
        public string Waehrung { get; set; } = null!; // Waehrung (length: 255)
        public decimal Waehrungsfaktor { get; set; } // Waehrungsfaktor
        public int? ZahlungsartId { get; set; } // ZahlungsartId
        public string Zahlungsart { get; set; } = null!; // Zahlungsart (length: 255)
        public int? SpracheId { get; set; } // SpracheId
        public int? FarbeId { get; set; } // FarbeId
        public int Steuereinstellung { get; set; } // Steuereinstellung
        public string UstId { get; set; } = null!; // UstId (length: 20)
        public byte IstExterneRechnung { get; set; } // IstExterneRechnung
        public bool ExistierendeRechnungDrucken { get; set; } // ExistierendeRechnungDrucken
        public bool Archiv { get; set; } // Archiv
        public string Versandart { get; set; } = null!; // Versandart (length: 500)
        public System.DateTime? Leistungsdatum { get; set; } // Leistungsdatum
        public byte RechnungStatus { get; set; } // Rechnung_Status
        public byte[]? Rowversion { get; set; } // rowversion
        public int? PlattformId { get; set; } // PlattformId
        public string? ExterneAuftragsnummer { get; set; } // ExterneAuftragsnummer (length: 255)
        public int? VersandArtId { get; set; } // VersandArtId
        public bool IstEntwurf { get; set; } // IstEntwurf
        public bool Storno { get; set; } // Storno
        public string? KundeUstId { get; set; } // KundeUstId (length: 20)
        public int? ShopId { get; set; } // ShopId
        public string? EbayUsername { get; set; } // EbayUsername (length: 255)
        public int? Debitorennr { get; set; } // Debitorennr
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungZahlungsinfo : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId
        public string? KontoInhaber { get; set; } // KontoInhaber (length: 255)
        public string? Bankname { get; set; } // Bankname (length: 255)
        public string? Iban { get; set; } // Iban (length: 255)
        public string? Bic { get; set; } // Bic (length: 255)
        public string? PuiZahlungsinfo { get; set; } // PuiZahlungsinfo
        public byte Typ { get; set; } // Typ
        public System.DateTime? Faelligkeitsdatum { get; set; } // Faelligkeitsdatum
        public string? Verwendungszweck { get; set; } // Verwendungszweck (length: 255)
        public string? ReferenzEmail { get; set; } // ReferenzEmail (length: 255)
        public string? MandatsReferenz { get; set; } // MandatsReferenz (length: 255)
        public string? EndToEndId { get; set; } // EndToEndId (length: 255)
        public string? GlaeubigerId { get; set; } // GlaeubigerId (length: 255)
        public byte[]? Rowversion { get; set; } // rowversion

        // Foreign keys

        /// <summary>
        /// Parent (1:N) Rechnung_Rechnung, FK_Rechnung_RechnungZahlungsinfo_Rechnung
        /// </summary>
        public virtual Rechnung_Rechnung Rechnung_Rechnung { get; set; } = null!; // FK_Rechnung_RechnungZahlungsinfo_Rechnung
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_RechnungZahlungsinfoView : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechnungId { get; set; } // RechnungId
        public string? KontoInhaber { get; set; } // KontoInhaber (length: 255)
        public string? Bankname { get; set; } // Bankname (length: 255)
        public string? Iban { get; set; } // Iban (length: 255)
        public string? Bic { get; set; } // Bic (length: 255)
        public string? PuiZahlungsinfo { get; set; } // PuiZahlungsinfo
        public byte Typ { get; set; } // Typ
        public System.DateTime? Faelligkeitsdatum { get; set; } // Faelligkeitsdatum
        public string? Verwendungszweck { get; set; } // Verwendungszweck (length: 255)
        public string? ReferenzEmail { get; set; } // ReferenzEmail (length: 255)
        public string? MandatsReferenz { get; set; } // MandatsReferenz (length: 255)
        public string? EndToEndId { get; set; } // EndToEndId (length: 255)
        public string? GlaeubigerId { get; set; } // GlaeubigerId (length: 255)
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechnung_SpCanCreateRechnungReturnModel
    {
        public int? kAuftragPosition { get; set; }
        public int nError { get; set; }
        public string? cSonstiges { get; set; }
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Recht : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechtId { get; set; } // RechtId
        public string? AnzeigeName { get; set; } // AnzeigeName (length: 100)
        public string? Beschreibung { get; set; } // Beschreibung (length: 255)
        public int? RechtVaterId { get; set; } // RechtVaterId
        public byte? IstLabel { get; set; } // IstLabel
        public int? Sort { get; set; } // Sort
        public byte[]? Rowversion { get; set; } // rowversion
        public string? ResourceKey { get; set; } // ResourceKey (length: 100)
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RechtBenutzerGruppe : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechtBenutzerGruppeId { get; set; } // RechtBenutzerGruppeId
        public string? Name { get; set; } // Name (length: 255)
        public string? Beschreibung { get; set; } // Beschreibung (length: 255)
        public byte? IsAdmin { get; set; } // IsAdmin
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RechtBenutzerGruppenZuordnung : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechtBenutzerGruppeId { get; set; } // RechtBenutzerGruppeId
        public int BenutzerId { get; set; } // BenutzerId
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Rechte : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int RechteId { get; set; } // RechteId
        public int? RechtId { get; set; } // RechtId
        public int? RechtBenutzerGruppeId { get; set; } // RechtBenutzerGruppeId
        public int? Aktiv { get; set; } // Aktiv
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Report : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int ReportsId { get; set; } // ReportsId
        public string? Name { get; set; } // Name (length: 255)
        public string? Data { get; set; } // Data
        public string? Typ { get; set; } // Typ
        public string? DataSet { get; set; } // DataSet
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ReportsDataSet : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int? ReportsId { get; set; } // ReportsId
        public string? DataSet { get; set; } // DataSet
        public string? Name { get; set; } // Name (length: 255)
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Report_File : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int FileId { get; set; } // FileId
        public int ReferenzId { get; set; } // ReferenzId
        public byte Referenztyp { get; set; } // Referenztyp
        public byte[]? Data { get; set; } // Data
        public System.DateTime ErstelltUtc { get; set; } // ErstelltUtc
        public string FileName { get; set; } = null!; // FileName (length: 256)
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Report_IfItemDescriptionReturnModel
    {
        public string? Name { get; set; }
        public string? DescriptionDetailed { get; set; }
        public string? DescriptionBrief { get; set; }
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Report_IfPriceListReturnModel
    {
        public int InternalItemId { get; set; }
        public int InternalParentItemId { get; set; }
        public string? SKU { get; set; }
        public string? ItemName { get; set; }
        public string? ItemDescriptionDetailed { get; set; }
        public string? ItemDescriptionBrief { get; set; }
        public decimal? GrossPrice { get; set; }
        public decimal? NetPrice { get; set; }
        public decimal? CategoryDiscountFactor { get; set; }
        public decimal? CategoryDiscountPercent { get; set; }
        public decimal RRP { get; set; }
        public decimal? Stock { get; set; }
        public decimal? VATRate { get; set; }
        public string? Unit { get; set; }
        public string? UoM { get; set; }
        public decimal MinimumOrderQuantity { get; set; }
        public string? BarCode { get; set; }
        public decimal Weight { get; set; }
        public int? IsInventoryItem { get; set; }
        public string? Manufacturer { get; set; }
        public System.DateTime? CreationDate { get; set; }
        public int InternalTaxClassId { get; set; }
        public string? MPN { get; set; }
        public string? TARCI { get; set; }
        public int? IsBestSellingItem { get; set; }
        public string? DeliveryStatus { get; set; }
        public int? IsNew { get; set; }
        public string? CountryOfOrigin { get; set; }
        public System.DateTime? PublicationDate { get; set; }
        public string? ISBN { get; set; }
        public string? UNNumber { get; set; }
        public string? HazardIDNumber { get; set; }
        public string? ASIN { get; set; }
        public byte? PackagingUnitUsed { get; set; }
        public decimal? PackagingUnitValue { get; set; }
        public string? PackagingUnit { get; set; }
        public decimal PackagingQuantity { get; set; }
        public string? ItemFunctionAttribute { get; set; }
        public string? ItemAttribute { get; set; }
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Report_Vorlage : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VorlageId { get; set; } // VorlageId
        public System.Guid ItemId { get; set; } // ItemId
        public int Vorlagentyp { get; set; } // Vorlagentyp
        public string? Typ { get; set; } // Typ
        public int? VorlagensetId { get; set; } // VorlagensetId
        public string? Name { get; set; } // Name (length: 255)
        public int? FirmaId { get; set; } // FirmaId
        public int? SpracheId { get; set; } // SpracheId
        public int? KundengruppeId { get; set; } // KundengruppeId
        public int? LieferantId { get; set; } // LieferantId
        public int? WarenlagerId { get; set; } // WarenlagerId
        public int? PlattformId { get; set; } // PlattformId
        public string? Mahnstufe { get; set; } // Mahnstufe (length: 255)
        public string? Descriptor { get; set; } // Descriptor (length: 500)
        public System.DateTime? LastModification { get; set; } // LastModification
        public System.Guid? ParentItemId { get; set; } // ParentItemId
        public System.Guid? OriginItemId { get; set; } // OriginItemId
        public string? OriginVersion { get; set; } // OriginVersion (length: 255)
        public string? OriginDescription { get; set; } // OriginDescription (length: 255)
        public System.DateTime? OriginLastModification { get; set; } // OriginLastModification
        public byte[]? Daten { get; set; } // Daten
        public byte[]? Rowversion { get; set; } // rowversion
        public int? VorlagensettypId { get; set; } // VorlagensettypId
        public int? VersandartId { get; set; } // VersandartId

        // Foreign keys

        /// <summary>
        /// Parent (1:N) Report_Vorlagenset, FK_Report_Vorlage_Report_Vorlagenset
        /// </summary>
        public virtual Report_Vorlagenset? Report_Vorlagenset { get; set; } // FK_Report_Vorlage_Report_Vorlagenset
    }
}

#pragma warning disable CS1591
// ReSharper disable UseNameofExpression
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable UnusedAutoPropertyAccessor.Global
#nullable enable

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Report_Vorlagenset : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VorlagensetId { get; set; } // VorlagensetId
        public int Vorlagensettyp { get; set; } // Vorlagensettyp
        public string Name { get; set; } = null!; // Name (length: 255)
        public bool IstStandard { get; set; } // IstStandard
        public int Flags { get; set; } // Flags
        public byte[]? Rowversion { get; set; } // rowversion
        public bool IstGlobal { get; set; } // IstGlobal

        // Reverse navigation

        /// <summary>
        /// Child Artikel_ArtikelMehrzweckGutschein where [Artikel_ArtikelMehrzweckGutschein].[VorlagensetId] point to this entity (FK_Artikel_ArtikelMehrzweckGutschein_Report_Vorlagenset)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Artikel_ArtikelMehrzweckGutschein> Artikel_ArtikelMehrzweckGutscheins { get; set; } // eazybusiness.dbo.Artikel_ArtikelMehrzweckGutschein.FK_Artikel_ArtikelMehrzweckGutschein_Report_Vorlagenset
        /// <summary>
        /// Child pps_ProdItems where [pps_ProdItem].[PackagingTemplateId] point to this entity
        /// </summary>
        public virtual System.Collections.Generic.ICollection<pps_ProdItem> pps_ProdItems { get; set; } // eazybusiness.dbo.pps_ProdItem.FK_pps_ProdItem_Report_Vorlagenset_PackagingTemplateId
        /// <summary>
        /// Child Report_Vorlage where [Report_Vorlage].[VorlagensetId] point to this entity (FK_Report_Vorlage_Report_Vorlagenset)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Report_Vorlage> Report_Vorlages { get; set; } // eazybusiness.dbo.Report_Vorlage.FK_Report_Vorlage_Report_Vorlagenset
        /// <summary>
        /// Child Report_VorlagensetEinstellung where [Report_VorlagensetEinstellung].[VorlagensetId] point to this entity (FK_Report_VorlagensetEinstellung_Report_Vorlagenset)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Report_VorlagensetEinstellung> Report_VorlagensetEinstellungs { get; set; } // eazybusiness.dbo.Report_VorlagensetEinstellung.FK_Report_VorlagensetEinstellung_Report_Vorlagenset

        public Report_Vorlagenset()
        {
            IstStandard = false;
            Flags = 0;
            IstGlobal = false;
            Artikel_ArtikelMehrzweckGutscheins = new System.Collections.Generic.HashSet<Artikel_ArtikelMehrzweckGutschein>();
            pps_ProdItems = new System.Collections.Generic.HashSet<pps_ProdItem>();
            Report_Vorlages = new System.Collections.Generic.HashSet<Report_Vorlage>();
            Report_VorlagensetEinstellungs = new System.Collections.Generic.HashSet<Report_VorlagensetEinstellung>();
        }
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Report_VorlagensetEinstellung : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VorlagensetEinstellungId { get; set; } // VorlagensetEinstellungId
        public int VorlagensetId { get; set; } // VorlagensetId
        public string? Rechnername { get; set; } // Rechnername (length: 255)
        public int BenutzerId { get; set; } // BenutzerId
        public string? Druckername1 { get; set; } // Druckername1 (length: 255)
        public int? Kopien1 { get; set; } // Kopien1
        public string? Druckername2 { get; set; } // Druckername2 (length: 255)
        public int? Kopien2 { get; set; } // Kopien2
        public string? Faxname { get; set; } // Faxname (length: 50)
        public byte[]? Rowversion { get; set; } // rowversion

        // Foreign keys

        /// <summary>
        /// Parent (1:N) Report_Vorlagenset, FK_Report_VorlagensetEinstellung_Report_Vorlagenset
        /// </summary>
        public virtual Report_Vorlagenset Report_Vorlagenset { get; set; } = null!; // FK_Report_VorlagensetEinstellung_Report_Vorlagenset
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class RepricerProcess : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int Id { get; set; } // Id
        public string Mandant { get; set; } = null!; // Mandant (length: 50)
        public System.DateTime Updated { get; set; } // Updated
        public byte[]? Rowversion { get; set; } // rowversion
    }
}

#pragma warning disable CS1591
// ReSharper disable UseNameofExpression
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable UnusedAutoPropertyAccessor.Global
#nullable enable

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Repricer_Abverkauf : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AbverkaufId { get; set; } // AbverkaufId
        public byte Aktiv { get; set; } // Aktiv
        public int BestandBis { get; set; } // BestandBis
        public decimal AenderungMinPreis { get; set; } // AenderungMinPreis
        public decimal AenderungMaxPreis { get; set; } // AenderungMaxPreis
        public byte AenderungMinPreisTyp { get; set; } // AenderungMinPreisTyp
        public byte AenderungMaxPreisTyp { get; set; } // AenderungMaxPreisTyp

        // Reverse navigation

        /// <summary>
        /// Child Repricer_AmazonStrategieAuswahl where [Repricer_AmazonStrategieAuswahl].[AbverkaufId] point to this entity (FK_Repricer_Abverkauf_Repricer_AmazonStrategieAuswahl)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Repricer_AmazonStrategieAuswahl> Repricer_AmazonStrategieAuswahls { get; set; } // eazybusiness.dbo.Repricer_AmazonStrategieAuswahl.FK_Repricer_Abverkauf_Repricer_AmazonStrategieAuswahl

        public Repricer_Abverkauf()
        {
            Repricer_AmazonStrategieAuswahls = new System.Collections.Generic.HashSet<Repricer_AmazonStrategieAuswahl>();
        }
    }
}

#pragma warning disable CS1591
// ReSharper disable UseNameofExpression
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable UnusedAutoPropertyAccessor.Global
#nullable enable

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Repricer_AmazonBuyBoxStrategy : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AmazonBuyBoxStrategyId { get; set; } // AmazonBuyBoxStrategyId
        public decimal MinPreis { get; set; } // MinPreis
        public decimal MaxPreis { get; set; } // MaxPreis
        public decimal? Preisabstand { get; set; } // Preisabstand
        public byte PreisabstandNutzen { get; set; } // PreisabstandNutzen
        public byte AufschlagProzentNutzen { get; set; } // AufschlagProzentNutzen
        public decimal MinPreisAufschlagProzent { get; set; } // MinPreisAufschlagProzent
        public decimal MaxPreisAufschlagProzent { get; set; } // MaxPreisAufschlagProzent
        public byte AufschlagKalkulation { get; set; } // AufschlagKalkulation
        public string? MinPreisFormel { get; set; } // MinPreisFormel
        public string? MaxPreisFormel { get; set; } // MaxPreisFormel

        // Reverse navigation

        /// <summary>
        /// Child Repricer_AmazonStrategieAuswahl where [Repricer_AmazonStrategieAuswahl].[AmazonBuyBoxStrategyId] point to this entity (FK_Repricer_AmazonBuyboxStrategy_Repricer_AmazonStrategieAuswahl)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Repricer_AmazonStrategieAuswahl> Repricer_AmazonStrategieAuswahls { get; set; } // eazybusiness.dbo.Repricer_AmazonStrategieAuswahl.FK_Repricer_AmazonBuyboxStrategy_Repricer_AmazonStrategieAuswahl
        public Repricer_AmazonBuyBoxStrategy()
        {
            AufschlagKalkulation = 1;
            MinPreisFormel = "";
            MaxPreisFormel = "";
            Repricer_AmazonStrategieAuswahls = new System.Collections.Generic.HashSet<Repricer_AmazonStrategieAuswahl>();
        }
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Repricer_AmazonCompetitor : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AmazonCompetitorId { get; set; } // AmazonCompetitorId
        public int AmazonCompetitorAsinStrategyId { get; set; } // AmazonCompetitorAsinStrategyId
        public string Asin { get; set; } = null!; // Asin (length: 50)
        public decimal? MinPreisAfn { get; set; } // MinPreisAfn
        public decimal? MinPreisMfn { get; set; } // MinPreisMfn
        public System.DateTime? LetztePreisAktualisierung { get; set; } // LetztePreisAktualisierung
        public string? LieferzeitAfn { get; set; } // LieferzeitAfn
        public int? AnzahlBewertungenAfn { get; set; } // AnzahlBewertungenAfn
        public string? BewertungAfn { get; set; } // BewertungAfn
        public string? LieferzeitMfn { get; set; } // LieferzeitMfn
        public int? AnzahlBewertungenMfn { get; set; } // AnzahlBewertungenMfn
        public string? BewertungMfn { get; set; } // BewertungMfn

        // Foreign keys

        /// <summary>
        /// Parent (1:N) Repricer_AmazonCompetitorAsinStrategy, FK_Repricer_AmazonCompetitorsAsinStrategy_Repricer_AmazonCompetitor
        /// </summary>
        public virtual Repricer_AmazonCompetitorAsinStrategy Repricer_AmazonCompetitorAsinStrategy { get; set; } = null!; // FK_Repricer_AmazonCompetitorsAsinStrategy_Repricer_AmazonCompetitor
    }
}

#pragma warning disable CS1591
// ReSharper disable UseNameofExpression
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable UnusedAutoPropertyAccessor.Global
#nullable enable

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Repricer_AmazonCompetitorAsinStrategy : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AmazonCompetitorAsinStrategyId { get; set; } // AmazonCompetitorAsinStrategyId
        public decimal MinPreis { get; set; } // MinPreis
        public decimal MaxPreis { get; set; } // MaxPreis
        public decimal Preisabstand { get; set; } // Preisabstand
        public byte AufschlagProzentNutzen { get; set; } // AufschlagProzentNutzen
        public decimal MinPreisAufschlagProzent { get; set; } // MinPreisAufschlagProzent
        public decimal MaxPreisAufschlagProzent { get; set; } // MaxPreisAufschlagProzent
        public byte? Fulfillment { get; set; } // Fulfillment
        public byte? RatingCount { get; set; } // RatingCount
        public byte? Rating { get; set; } // Rating
        public int DeliveryTimeMin { get; set; } // DeliveryTimeMin
        public int DeliveryTimeMax { get; set; } // DeliveryTimeMax
        public byte AufschlagKalkulation { get; set; } // AufschlagKalkulation
        public string? MinPreisFormel { get; set; } // MinPreisFormel
        public string? MaxPreisFormel { get; set; } // MaxPreisFormel

        // Reverse navigation

        /// <summary>
        /// Child Repricer_AmazonCompetitor where [Repricer_AmazonCompetitor].[AmazonCompetitorAsinStrategyId] point to this entity (FK_Repricer_AmazonCompetitorsAsinStrategy_Repricer_AmazonCompetitor)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Repricer_AmazonCompetitor> Repricer_AmazonCompetitors { get; set; } // eazybusiness.dbo.Repricer_AmazonCompetitor.FK_Repricer_AmazonCompetitorsAsinStrategy_Repricer_AmazonCompetitor
        /// <summary>
        /// Child Repricer_AmazonStrategieAuswahl where [Repricer_AmazonStrategieAuswahl].[AmazonCompetitorAsinStrategyId] point to this entity (FK_Repricer_AmazonCompetitorAsinStrategy_Repricer_AmazonStrategieAuswahl)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Repricer_AmazonStrategieAuswahl> Repricer_AmazonStrategieAuswahls { get; set; } // eazybusiness.dbo.Repricer_AmazonStrategieAuswahl.FK_Repricer_AmazonCompetitorAsinStrategy_Repricer_AmazonStrategieAuswahl

        public Repricer_AmazonCompetitorAsinStrategy()
        {
            AufschlagKalkulation = 1;
            MinPreisFormel = "";
            MaxPreisFormel = "";
            Repricer_AmazonCompetitors = new System.Collections.Generic.HashSet<Repricer_AmazonCompetitor>();
            Repricer_AmazonStrategieAuswahls = new System.Collections.Generic.HashSet<Repricer_AmazonStrategieAuswahl>();
        }
    }
}

#pragma warning disable CS1591
// ReSharper disable UseNameofExpression
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
// ReSharper disable UnusedAutoPropertyAccessor.Global
#nullable enable

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Repricer_AmazonStrategieAuswahl : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AmazonStrategieAuswahlId { get; set; } // AmazonStrategieAuswahlId
        public int? AmazonBuyBoxStrategyId { get; set; } // AmazonBuyBoxStrategyId
        public int? AmazonCompetitorAsinStrategyId { get; set; } // AmazonCompetitorAsinStrategyId
        public int? MargensteigerungId { get; set; } // MargensteigerungId
        public int? AbverkaufId { get; set; } // AbverkaufId
        public byte AktiveStrategie { get; set; } // AktiveStrategie

        // Reverse navigation

        /// <summary>
        /// Child Repricer_AmazonTask where [Repricer_AmazonTask].[AmazonStrategieAuswahlId] point to this entity (FK_Repricer_AmazonTask_Repricer_AmazonStrategieAuswahl)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Repricer_AmazonTask> Repricer_AmazonTasks { get; set; } // eazybusiness.dbo.Repricer_AmazonTask.FK_Repricer_AmazonTask_Repricer_AmazonStrategieAuswahl
        /// <summary>
        /// Child Repricer_Vorlage where [Repricer_Vorlage].[AmazonStrategieAuswahlId] point to this entity (FK_Repricer_Vorlage_Repricer_AmazonStrategieAuswahl)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Repricer_Vorlage> Repricer_Vorlages { get; set; } // eazybusiness.dbo.Repricer_Vorlage.FK_Repricer_Vorlage_Repricer_AmazonStrategieAuswahl

        // Foreign keys

        /// <summary>
        /// Parent (1:N) Repricer_Abverkauf, FK_Repricer_Abverkauf_Repricer_AmazonStrategieAuswahl
        /// </summary>
        public virtual Repricer_Abverkauf? Repricer_Abverkauf { get; set; } // FK_Repricer_Abverkauf_Repricer_AmazonStrategieAuswahl

        /// <summary>
        /// Parent (1:N) Repricer_AmazonBuyBoxStrategy, FK_Repricer_AmazonBuyboxStrategy_Repricer_AmazonStrategieAuswahl
        /// </summary>
        public virtual Repricer_AmazonBuyBoxStrategy? Repricer_AmazonBuyBoxStrategy { get; set; } // FK_Repricer_AmazonBuyboxStrategy_Repricer_AmazonStrategieAuswahl

        /// <summary>
        /// Parent (1:N) Repricer_AmazonCompetitorAsinStrategy, FK_Repricer_AmazonCompetitorAsinStrategy_Repricer_AmazonStrategieAuswahl
        /// </summary>
        public virtual Repricer_AmazonCompetitorAsinStrategy? Repricer_AmazonCompetitorAsinStrategy { get; set; } // FK_Repricer_AmazonCompetitorAsinStrategy_Repricer_AmazonStrategieAuswahl

        /// <summary>
        /// Parent (1:N) Repricer_Margensteigerung, FK_Repricer_Margensteigerung_Repricer_AmazonStrategieAuswahl
        /// </summary>
        public virtual Repricer_Margensteigerung? Repricer_Margensteigerung { get; set; } // FK_Repricer_Margensteigerung_Repricer_AmazonStrategieAuswahl

        public Repricer_AmazonStrategieAuswahl()
        {
            Repricer_AmazonTasks = new System.Collections.Generic.HashSet<Repricer_AmazonTask>();
            Repricer_Vorlages = new System.Collections.Generic.HashSet<Repricer_Vorlage>();
        }
    }
}

#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Repricer_AmazonTask : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AmazonTaskId { get; set; } // AmazonTaskId
        public string Sku { get; set; } = null!; // Sku (length: 255)
        public int Plattform { get; set; } // Plattform
        public int AmazonStrategieAuswahlId { get; set; } // AmazonStrategieAuswahlId
        public byte RepricingAktiv { get; set; } // RepricingAktiv
        public byte Geaendert { get; set; } // Geaendert
        public byte DeaktiviertDurchBestand { get; set; } // DeaktiviertDurchBestand
        public System.DateTime? ZuletztGesendet { get; set; } // ZuletztGesendet
        public int? VorlageId { get; set; } // VorlageId
        public int UserId { get; set; } // UserId

        // Foreign keys

        /// <summary>
        /// Parent (1:N) Repricer_AmazonStrategieAuswahl, FK_Repricer_AmazonTask_Repricer_AmazonStrategieAuswahl
        /// </summary>
        public virtual Repricer_AmazonStrategieAuswahl Repricer_AmazonStrategieAuswahl { get; set; } = null!; // FK_Repricer_AmazonTask_Repricer_AmazonStrategieAuswahl

        /// <summary>
        /// Parent (1:N) Repricer_Vorlage, FK_Repricer_AmazonTask_Repricer_Vorlage
        /// </summary>
        public virtual Repricer_Vorlage? Repricer_Vorlage { get; set; } // FK_Repricer_AmazonTask_Repricer_Vorlage
    }
}
