/*
 * Entity for one property value on an order line. It holds nullable keys to the line, property and
 * property value, a decimal surcharge, a Wert string and a ShopId. Its key carries JtlPkGenerated
 * with tInetBestellPosEigenschaft.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class Inetbestellposeigenschaft : EfBaseEntity
    {
        [JtlPkGenerated("tInetBestellPosEigenschaft")]
        public int InetBestellPosEigenschaftId { get; set; }

        public System.Nullable<int> InetBestellPosId { get; set; }

        public System.Nullable<int> EigenschaftId { get; set; }

        public System.Nullable<int> EigenschaftWertId { get; set; }

        /// <summary>
        /// Non-nullable decimal, so every row carries a surcharge, which may be 0.
        /// </summary>
        public decimal Aufpreis { get; set; }

        public string Wert { get; set; }

        public int ShopId { get; set; }

        public byte[] Rowversion { get; set; }

        public Inetbestellposeigenschaft()
        {
            // New instances start at ShopId 0.
            this.ShopId = 0;
        }
    }
}
