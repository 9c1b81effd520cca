/*
 * Defines the full article contract: settable scalar fields for prices, stock, weights, codes and
 * texts; foreign-key ids with their navigation objects; and read-only collections for categories,
 * attributes, stock per storage place, localized texts and components. Typed function-attribute
 * lookup, customer-group pricing and a stock refresh are exposed as methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Modell.Warehouse;
using Torlenex.JTLWawi.Properties;
namespace Torlenex.JTLWawi.Modell
{
    public interface IArtikel : IEntity, ICreateableEntity
    {
        int ArtikelId { get; set; }
        string Artikelnummer { get; set; }
        decimal VKNetto { get; set; }
        decimal UVP { get; set; }
        string Anmerkung { get; set; }
        bool Preisliste { get; set; }
        bool Aktiv { get; set; }
        decimal Lagerbestand { get; set; }
        decimal Mindestbestellmaenge { get; set; }
        string EAN { get; set; }
        string FIBUErloeskonto { get; set; }
        bool TopArtikel { get; set; }
        bool Inet { get; set; }
        bool DelInet { get; set; }
        decimal Gewicht { get; set; }
        bool Neu { get; set; }
        bool LagerArtikel { get; set; }
        bool Teilbar { get; set; }
        bool LagerAktiv { get; set; }
        bool OverSalesAllowed { get; set; }
        decimal Midestbestand { get; set; }
        decimal EKNetto { get; set; }
        decimal EbayPreis { get; set; }
        bool LagerVariation { get; set; }
        bool Delete { get; set; }
        DateTime? Mod { get; set; }
        decimal Packeinheit { get; set; }
        decimal GrundpreisWert { get; set; }
        bool HasGrundpreis { get; set; }
        string GrundpreisEinheit { get; set; }
        IEnumerable<string> Suchbegriffe { get; set; }
        string TaricNummer { get; set; }
        string Herkunftsland { get; set; }
        /// <summary>
        /// Most relations follow one pattern: the id is settable and the object is get-only, so a
        /// relation is changed by writing the id, as with SteuerklasseId, VersandklasseId,
        /// HerstellerId and VaterArtikelId.
        /// </summary>
        int SteuerklasseId { get; set; }
        ISteuerklasse Steuerklasse { get; }
        DateTime? Erstelldatum { get; set; }
        DateTime? Erscheinungsdatum { get; set; }
        int? Sort { get; set; }
        byte? VersandklasseId { get; set; }
        IVersandklasse Versandklasse { get; }
        decimal ArtGewicht { get; set; }
        string HAN { get; set; }
        string Serie { get; set; }
        string ISBN { get; set; }
        string UNNummer { get; set; }
        string Gefahrnr { get; set; }
        string ASIN { get; set; }
        int? EigenschaftKombiId { get; set; }
        /// <summary>
        /// VaterArtikelId and VaterArtikel point to another IArtikel, while IstVater is a separate
        /// settable flag that this contract does not tie to them.
        /// </summary>
        int? VaterArtikelId { get; set; }
        IArtikel VaterArtikel { get; }
        bool IstVater { get; set; }
        bool IstMindestbestand { get; set; }
        decimal Abnahmeintervall { get; set; }
        int? StuecklisteId { get; set; }
        /// <summary>
        /// CommodityGroup breaks the id-only pattern: it has its own setter alongside
        /// WarengruppeId.
        /// </summary>
        IWarengruppe CommodityGroup { get; set; }
        string UPC { get; set; }
        int? WarengruppeId { get; set; }
        string EPID { get; set; }
        bool HasMhd { get; set; }
        bool IsChargenArtikel { get; set; }
        bool NichtBestellbar { get; set; }
        decimal AmazonVK { get; set; }
        byte? PufferTyp { get; set; }
        int Puffer { get; set; }
        bool ProzentualePreisStaffelAktiv { get; set; }
        bool SeriennummernVerfolgung { get; set; }
        int? HerstellerId { get; set; }
        IHersteller Hersteller { get; }
        IEnumerable<IKategorie> Kategorien { get; }
        IEnumerable<IArtikelAttribute> FunktionsAttribute { get; }
        IEnumerable<IAttribut> Attribute { get; }
        IEnumerable<IWarenLagerPlatzArtikel> WarenLagerPlatzBestand { get; }
        /// <summary>
        /// Components yields pairs of an article and a decimal rather than a dictionary, so the
        /// type itself does not rule out the same article appearing twice.
        /// </summary>
        IEnumerable<KeyValuePair<IArtikel, decimal>> Components { get; }
        string Artikelname { get; set; }
        string Beschreibung { get; set; }
        string Einheit { get; set; }
        string HerstellerName { get; set; }
        string Kurzbeschreibung { get; set; }
        string Lieferstatus { get; set; }
        decimal MwSt { get; set; }
        string SEO { get; set; }
        IEnumerable<IArtikelText> DruckTexte { get; }
        IEnumerable<IArtikelSprache> LocalizedTexte { get; }
        decimal VKBrutto { get; set; }


        /// <summary>
        /// The display name is read from the Resources class under the key
        /// IArtikel_WarehouseStock_Name, so the UI label is changed there.
        /// </summary>
        [Display(ResourceType = typeof(Resources), Name = "IArtikel_WarehouseStock_Name")]
        IWarehouseStock WarehouseStock { get; }
        /// <summary>
        /// Function attributes can be read as a raw string or converted to a nullable struct using
        /// an optional format provider; ExistFunktionsAttribute checks for presence.
        /// </summary>
        string GetFunktionsAttribute(string name);
        T? GetFunktionsAttribute<T>(string name, IFormatProvider provider = null) where T : struct, IConvertible;
        bool ExistFunktionsAttribute(string name);


        /// <summary>
        /// Quantity defaults to 1 and shopId is optional; the result is decimal?, so callers must
        /// handle null.
        /// </summary>
        decimal? GetCustomerGroupPrice(int customerGroupId, decimal quantity = 1, int? shopId = null);
        
        /// <summary>
        /// Liest die <see cref="IWarehouseStock"/> neu aus.
        /// </summary>
        IWarehouseStock RefreshStock();
    }
}
