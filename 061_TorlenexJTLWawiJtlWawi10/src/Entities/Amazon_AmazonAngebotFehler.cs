/*
 * Row holder for one error record per Sku, Plattform and UserId, with code, byte type, text and a
 * non-nullable creation time.
 */
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Amazon_AmazonAngebotFehler : EfBaseEntity
    {
        public int AmazonAngebotFehlerId { get; set; }
        public string Sku { get; set; }
        public int Plattform { get; set; }
        public int UserId { get; set; }
        public string FehlerCode { get; set; }
        public byte FehlerTyp { get; set; }
        public string FehlerText { get; set; }
        public DateTime Erstellt { get; set; }
    }
}
