/*
 * Carries one customer's master data as a flat set of properties: identifiers, group and language,
 * payment terms, dunning settings, discounts and commission. It has no behaviour of its own.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;

    /// <summary>
    /// This Mask is used for the conversion to the JTL-Shop
    /// </summary>

    public class DbeS_KundeView : EfBaseEntity
    {
        public int KundeId { get; set; }

        /// <summary>
        /// ID des Kunden in JTL-Shop
        /// </summary>
        public int? InetKundeId { get; set; }

        public int? KundenKategorieId { get; set; }

        public string KundenNr { get; set; }

        public DateTime? Erstellt { get; set; }

        public decimal Rabatt { get; set; }

        public string Newsletter { get; set; }

        public string EbayName { get; set; }

        public int? BuyerId { get; set; }

        /// <summary>
        /// Geburtstag is a string rather than a DateTime like Erstellt, so nothing here checks that
        /// it holds a valid date.
        /// </summary>
        public string Geburtstag { get; set; }

        public string Www { get; set; }

        public string Sperre { get; set; }

        public int? KundenGruppeId { get; set; }

        public int? Zahlungsziel { get; set; }

        /// <summary>
        /// Which Shop/Language it was set
        /// </summary>
        public int? SpracheId { get; set; }

        public string Herkunft { get; set; }

        public string KassenKunde { get; set; }

        public string HrNr { get; set; }

        public int? ZahlungsartId { get; set; }

        public int? Debitorennr { get; set; }

        public string SteuerNr { get; set; }

        /// <summary>
        /// Kreditlimit is a nullable int, so it holds only whole amounts; assigning a decimal needs
        /// a cast, and (int)1500.50m gives 1500.
        /// </summary>
        public int? Kreditlimit { get; set; }

        public int? KundenDrucktextId { get; set; }

        /// <summary>
        /// Mahnstopp, FirmaId and Vertreter are non-nullable bytes, so each reads 0 on a new
        /// instance and can hold only values from 0 to 255.
        /// </summary>
        public byte Mahnstopp { get; set; }

        public int Mahnrhythmus { get; set; }

        public byte FirmaId { get; set; }

        public decimal? Provision { get; set; }

        public byte Vertreter { get; set; }

        public decimal Skonto { get; set; }

        public int SkontoInTagen { get; set; }
    }
}
