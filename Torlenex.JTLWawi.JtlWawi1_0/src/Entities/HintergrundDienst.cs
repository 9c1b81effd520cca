/*
 * Holds one settings row as an entity on EfBaseEntity. It has an int Sek, a set of nullable byte
 * flags that may each be null or hold a value, one flag that can't be null, and a row version byte
 * array. The constructor only fixes that one non-nullable flag.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using JTLWawi.Modell;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class HintergrundDienst : EfBaseEntity
    {
        public System.Nullable<int> Sek { get; set; }

        public System.Nullable<byte> KeinShop { get; set; }

        public System.Nullable<byte> Kundenupdate { get; set; }

        public System.Nullable<byte> Aktiv { get; set; }

        public System.Nullable<byte> ReDrucken { get; set; }

        public System.Nullable<byte> WebshopAuftrag { get; set; }

        public System.Nullable<byte> KeinEbay { get; set; }

        public System.Nullable<byte> EbaySmall { get; set; }

        public System.Nullable<byte> EbayAuftrag { get; set; }

        public System.Nullable<byte> KeinAmazon { get; set; }

        public System.Nullable<byte> AmazonAuftrag { get; set; }

        public System.Nullable<byte> EbayBestand { get; set; }

        public System.Nullable<byte> Waehrung { get; set; }

        public System.Nullable<byte> Repricer { get; set; }

        public System.Nullable<byte> RetourenErstellen { get; set; }

        public System.Nullable<byte> UpdateBilderBeschreibung { get; set; }

        public System.Nullable<byte> KeinFulfillment { get; set; }

        /// <summary>
        /// Unlike the flags above, this is a plain byte, so it always holds a value. New instances
        /// start at 0.
        /// </summary>
        public byte KeinZahlungsabgleich { get; set; }

        /// <summary>
        /// Kept as a raw byte array; nothing here sets or reads it.
        /// </summary>
        public byte[] Rowversion { get; set; }

        public HintergrundDienst()
        {
            this.KeinZahlungsabgleich = 0;
        }
    }
}
