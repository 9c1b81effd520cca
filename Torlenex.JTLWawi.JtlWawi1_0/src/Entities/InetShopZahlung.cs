/*
 * Entity for one shop payment entry. It holds keys to the payment, order and shop, the provider,
 * amount, fee, currency ISO code, receiver, payer, time and a note.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class InetShopZahlung : EfBaseEntity
    {
        public int ZahlungseingangId { get; set; }

        public System.Nullable<int> InetBestellungId { get; set; }

        public int ShopId { get; set; }

        public System.Nullable<int> ZahlungId { get; set; }

        public string Zahlungsanbieter { get; set; }

        /// <summary>
        /// Betrag and Zahlungsgebuehr are separate decimals; nothing here nets one against the
        /// other.
        /// </summary>
        public decimal Betrag { get; set; }

        public decimal Zahlungsgebuehr { get; set; }

        public string Iso { get; set; }

        public string Empfaenger { get; set; }

        public string Zahler { get; set; }

        /// <summary>
        /// Zeit is a string, not a DateTime, so no format is checked here.
        /// </summary>
        public string Zeit { get; set; }

        public string Hinweis { get; set; }

        public byte[] Rowversion { get; set; }

        public InetShopZahlung()
        {
        }
    }
}
