/*
 * Declares data-only entity classes, each derived from EfBaseEntity, that hold article-related
 * rows as public auto-properties with no logic of their own. Several classes carry virtual
 * reference properties to other entity types, such as Product, Warehouse or MeasureUnit, next to
 * the matching integer id. In ArtikelUploadSprache two such references are marked so that
 * AutoMapper skips them. Nullable value types mark fields that may hold no value. The first six
 * classes also carry a byte array named Rowversion, while the classes whose names end in View have
 * neither that array nor any references.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
 
 
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class ArtikelRankingZeitraum : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public byte Zeitraum { get; set; }
        public DateTime Von { get; set; }
        public byte Type { get; set; }
        public int ShopId { get; set; }
        public int Plattform { get; set; }
        /// <summary>
        /// Rang is required while RangMax may be null, and nothing here ties the two values
        /// together or orders them.
        /// </summary>
        public int Rang { get; set; }
        public int? RangMax { get; set; }
        public decimal AnteilProzent { get; set; }
        public decimal Pauschal { get; set; }
        public DateTime? Stand { get; set; }
        public byte[] Rowversion { get; set; }
    }

    public class ArtikelSichtbarkeit : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public int KundenGruppeId { get; set; }
        public int ShopId { get; set; }
        public byte[] Rowversion { get; set; }
    }

    public class ArtikelSpeicher : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public string Nummer { get; set; }
        public byte Id { get; set; }
        /// <summary>
        /// Aktiv is a nullable byte rather than a bool, so it can be null, zero or any other byte
        /// value.
        /// </summary>
        public byte? Aktiv { get; set; }
        public byte[] Rowversion { get; set; }
    }

    public class ArtikelSperre : EfBaseEntity
    {
        /// <summary>
        /// ArtikelId is nullable, so a row of this class need not name an article at all.
        /// </summary>
        public int? ArtikelId { get; set; }
        public string Name { get; set; }
        public byte[] Rowversion { get; set; }
    }

    public class ArtikelUpload : EfBaseEntity
    {
        public int ArtikelUploadId { get; set; }
        public int? ArtikelId { get; set; }
        public string DateiTyp { get; set; }
        public int? Pflicht { get; set; }
        public byte[] Rowversion { get; set; }
    }

    public class ArtikelUploadSprache : EfBaseEntity
    {
        public int ArtikelUploadId { get; set; }
        public int SpracheId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public byte[] Rowversion { get; set; }

        /// <summary>
        /// IgnoreMap makes AutoMapper leave this reference unset when mapping into this type, so
        /// only the ArtikelUploadId value is filled and the reference has to be obtained some other
        /// way.
        /// </summary>
        [AutoMapper.IgnoreMap]
        public virtual ArtikelUpload ArtikelUpload { get; set; }
        /// <summary>
        /// Skipped by AutoMapper like ArtikelUpload above, so only SpracheId is filled on mapped
        /// instances.
        /// </summary>
        [AutoMapper.IgnoreMap]
        public virtual EfLanguage Sprache { get; set; }
    }

    public class ArtikelVerwaltung_EbayVorlagenView : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public int? AnzahlVorlagen { get; set; }
    }

    public class ArtikelZustandMitStandardZustandView : EfBaseEntity
    {
        public int HauptartikelId { get; set; }
        public int ZustandArtikelId { get; set; }
    }

    public class Artikel_ArtikelAsin : EfBaseEntity
    {
        public int ArtikelAsinId { get; set; }
        public int ArtikelId { get; set; }
        public string Asin { get; set; }
        public virtual Product Product { get; set; }
    }

    public class Artikel_ArtikelDimension : EfBaseEntity
    {
        public int ArtikelDimensionId { get; set; }
        public int ArtikelId { get; set; }
        public int DimensionId { get; set; }
        public decimal Wert { get; set; }
        /// <summary>
        /// Wert is required, while MasseinheitId, MinWert and MaxWert may each be null
        /// independently of one another.
        /// </summary>
        public int? MasseinheitId { get; set; }
        public decimal? MinWert { get; set; }
        public decimal? MaxWert { get; set; }
        public virtual MeasureUnit MeasureUnit { get; set; }
        public virtual Product Product { get; set; }
        public virtual subset_Dimension subset_Dimension { get; set; }
    }

    public class Artikel_Artikelkosten : EfBaseEntity
    {
        public int ArtikelkostenId { get; set; }
        public int ArtikelId { get; set; }
        public decimal Artikelkosten { get; set; }
        public virtual Product Product { get; set; }
    }

    public class Artikel_ArtikelMehrzweckGutschein : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        /// <summary>
        /// Stored as a byte rather than a bool, unlike HatFestenBetrag below, so callers compare it
        /// numerically.
        /// </summary>
        public byte IsMehrzweckGutschein { get; set; }
        public int GutscheinTyp { get; set; }
        public int? GutscheinVersandArt { get; set; }
        public int? GutscheinDruckVorlageId { get; set; }
        public string Iso { get; set; }
        public decimal? Betrag { get; set; }
        public string Kampagne { get; set; }
        public bool HatFestenBetrag { get; set; }
        public byte GutscheinArt { get; set; }
        public virtual Product Product { get; set; }
        public virtual Report_Vorlagenset Report_Vorlagenset { get; set; }
    }

    public class Artikel_ArtikelMindestLagerbestandProLager : EfBaseEntity
    {
        public int ArtikelMindestLagerbestandProLagerId { get; set; }
        public int ArtikelId { get; set; }
        public int WarenlagerId { get; set; }
        /// <summary>
        /// Both limits are optional, and nothing in this class checks that Mindestbestand stays
        /// below Maximalbestand.
        /// </summary>
        public decimal? Mindestbestand { get; set; }
        public decimal? Maximalbestand { get; set; }
        public virtual Product Product { get; set; }
        public virtual Warehouse Warehouse { get; set; }
    }

    public class Artikel_ArtikelStateNotification : EfBaseEntity
    {
        /// <summary>
        /// A Guid identifies the observer, and ArtikelId names the article it is linked to.
        /// </summary>
        public Guid ObserverId { get; set; }
        public int ArtikelId { get; set; }
        public virtual Product Product { get; set; }
    }

    public class Artikel_ArtikelTeilmengen : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public int? TeilmengenPuffer { get; set; }
        public int ReservierungsModus { get; set; }
        public virtual Product Product { get; set; }
    }

    public class Artikel_ArtikelType : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        /// <summary>
        /// Held as a Guid, so the meaning of each value is fixed outside this class.
        /// </summary>
        public Guid ArtikelType { get; set; }
        public virtual Product Product { get; set; }
    }

    /// <summary>
    /// Holds the same voucher fields as Artikel_ArtikelMehrzweckGutschein under shorter names (Typ,
    /// Ausgabeart, VorlagensetId, Art), but it has no IsMehrzweckGutschein flag and no references.
    /// </summary>
    public class Artikel_GutscheinView : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public int Typ { get; set; }
        public int? Ausgabeart { get; set; }
        public int? VorlagensetId { get; set; }
        public string Iso { get; set; }
        public decimal? Betrag { get; set; }
        public string Kampagne { get; set; }
        public bool HatFestenBetrag { get; set; }
        public byte Art { get; set; }
    }
}
