/*
 * Entity for a web order row. It holds nullable keys to basket, customer, delivery and invoice
 * address, shipping method, currency and language, plus shipping, tracking, status, campaign,
 * browser and referrer strings. Its key carries JtlPkGenerated with tInetBestellung. The
 * constructor gives BestellHinweisId and ShopId starting values.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class Inetbestellung : EfBaseEntity
    {
        [JtlPkGenerated("tInetBestellung")]
        public int InetBestellungId { get; set; }

        public System.Nullable<int> WarenkorbId { get; set; }

        public System.Nullable<int> KundeId { get; set; }

        public System.Nullable<int> LieferAdresseId { get; set; }

        public System.Nullable<int> VersandartId { get; set; }

        public string InetBestNr { get; set; }

        public string VersandInfo { get; set; }

        /// <summary>
        /// VersandDatum, Abgeholt and Status are strings, not typed values, so no format is checked
        /// here.
        /// </summary>
        public string VersandDatum { get; set; }

        public string Tracking { get; set; }

        public string Kommentar { get; set; }

        public string Abgeholt { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// Timestamp is a nullable DateTime, separate from the Rowversion bytes below.
        /// </summary>
        public System.Nullable<System.DateTime> Timestamp { get; set; }

        public System.Nullable<int> BestellHinweisId { get; set; }

        public int ShopId { get; set; }

        public System.Nullable<int> WaehrungId { get; set; }

        public System.Nullable<int> SpracheId { get; set; }

        public decimal Gutschein { get; set; }

        public string ModulId { get; set; }

        public System.Nullable<int> ZahlungsTyp { get; set; }

        public System.Nullable<int> HatUpload { get; set; }

        public string PuiZahlungsdaten { get; set; }

        public string Kampagne { get; set; }

        public string KampagneParam { get; set; }

        public string KampagneName { get; set; }

        public string UserAgent { get; set; }

        public string Referrer { get; set; }

        public System.Nullable<int> MaxLiefertage { get; set; }

        /// <summary>
        /// Faktor is nullable, so an order can exist without one; Gutschein is a plain decimal and
        /// always holds a value.
        /// </summary>
        public System.Nullable<decimal> Faktor { get; set; }

        public byte[] Rowversion { get; set; }

        public string Hinweis { get; set; }

        public System.Nullable<int> LongestMinDelivery { get; set; }

        public System.Nullable<int> RechnungsadresseId { get; set; }

        public Inetbestellung()
        {
            // BestellHinweisId is nullable, yet new orders start with 0 rather than null. ShopId
            // also starts at 0.
            this.BestellHinweisId = new System.Nullable<int>(0);
            this.ShopId = 0;
        }
    }
}
