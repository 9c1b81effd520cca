/*
 * Holds listing defaults for a seller: location, postal code, country, PayPal mail, shipping and
 * payment texts, and boolean switches.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IEinstellung
    {
        bool ArtikelNamenNutzen { get; set; }
        bool Checkout { get; set; }
        int EinstellungId { get; set; }
        string Land { get; set; }
        bool Ruecknahme { get; set; }
        /// <summary>
        /// VEAN, VEPID, VHAN, VISBN and VUPC are plain booleans, and nothing here defines what each
        /// switch enables.
        /// </summary>
        bool VEAN { get; set; }
        bool VEPID { get; set; }
        bool VHAN { get; set; }
        bool VISBN { get; set; }
        bool VUPC { get; set; }
        string PayPalMail { get; set; }
        string Plz { get; set; }
        string Standort { get; set; }
        string Versandtext { get; set; }
        string Zahlungstext { get; set; }
    }
}
