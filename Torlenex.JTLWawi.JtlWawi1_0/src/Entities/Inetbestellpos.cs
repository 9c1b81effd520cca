/*
 * Entity for one order line. It holds nullable order and item keys, decimal price, tax and
 * quantity, name, unit and note strings, and optional upload, config item and delivery-time
 * fields. Its key carries JtlPkGenerated with tInetBestellPos.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class Inetbestellpos : EfBaseEntity
    {
        [JtlPkGenerated("tInetBestellPos")]
        public int InetBestellPosId { get; set; }

        public System.Nullable<int> InetBestellungId { get; set; }

        public System.Nullable<int> ArikelId { get; set; }

        public decimal Preis { get; set; }

        public decimal MwSt { get; set; }

        /// <summary>
        /// Preis, MwSt and Anzahl are non-nullable decimals, so fractional quantities fit. No line
        /// total is built here.
        /// </summary>
        public decimal Anzahl { get; set; }

        public string Name { get; set; }

        public int ShopId { get; set; }

        /// <summary>
        /// Type is a nullable byte with no values defined here.
        /// </summary>
        public System.Nullable<byte> Type { get; set; }

        public string Hinweis { get; set; }

        public System.Nullable<int> HatUpload { get; set; }

        public string Unique { get; set; }

        public System.Nullable<int> KonfigitemId { get; set; }

        public byte[] Rowversion { get; set; }

        public string ArtNr { get; set; }

        public string Einheit { get; set; }

        public System.Nullable<int> LongestMinDelivery { get; set; }

        public System.Nullable<int> LongestMaxDelivery { get; set; }

        public Inetbestellpos()
        {
            // Name starts as an empty string, so a new line's Name reads "" rather than null.
            // ShopId starts at 0.
            this.Name = "";
            this.ShopId = 0;
        }
    }
}
