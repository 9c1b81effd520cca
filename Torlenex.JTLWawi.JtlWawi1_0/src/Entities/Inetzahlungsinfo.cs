/*
 * Entity for payment details tied to an order. It holds bank, account, card, IBAN and BIC strings,
 * plus the holder and a ShopId. Both InetBestellungId and BestellungId are nullable and not linked
 * to each other here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class Inetzahlungsinfo : EfBaseEntity
    {
        public int InetZahlungsInfoId { get; set; }

        public System.Nullable<int> InetBestellungId { get; set; }

        public string BankName { get; set; }

        public string Blz { get; set; }

        public string KontoNr { get; set; }

        public string KartenNr { get; set; }

        public string Gueltigkeit { get; set; }

        public string Cvv { get; set; }

        public string KartenTyp { get; set; }

        public string Inhaber { get; set; }

        /// <summary>
        /// BestellungId is a separate nullable key from InetBestellungId; either, both or neither
        /// may be set.
        /// </summary>
        public System.Nullable<int> BestellungId { get; set; }

        public int ShopId { get; set; }

        public string Iban { get; set; }

        public string Bic { get; set; }

        public byte[] Rowversion { get; set; }

        public Inetzahlungsinfo()
        {
        }
    }
}
