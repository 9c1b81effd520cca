/*
 * Entity for one counted stock entry: item, bin, decimal count, optional date, batch and serial
 * strings, and a creation time.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public class Inventur : EfBaseEntity
    {
        public int InventurId { get; set; }

        public int ArtikelId { get; set; }

        public int WarenLagerPlatzId { get; set; }

        public decimal Anzahl { get; set; }

        public System.Nullable<System.DateTime> Mhd { get; set; }

        public string Charge { get; set; }

        public string Seriennummer { get; set; }

        public byte[] Rowversion { get; set; }

        /// <summary>
        /// Non-nullable, and the empty constructor doesn't set it, so a new instance holds
        /// DateTime.MinValue until assigned.
        /// </summary>
        public System.DateTime Erstellt { get; set; }

        public Inventur()
        {
        }
    }
}
