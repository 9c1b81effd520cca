/*
 * Holds a text template with a subject, a salutation, a body, a nullable byte Stuffe and a decimal
 * fee. Nothing here links it to Mahnung.Stuffe.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Mahnungstext : EfBaseEntity
    {
        public int MahnungsTextId { get; set; }
        public string Betreff { get; set; }
        public string Anrede { get; set; }
        public string Text { get; set; }
        public byte? Stuffe { get; set; }
        public decimal Gebuehr { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
