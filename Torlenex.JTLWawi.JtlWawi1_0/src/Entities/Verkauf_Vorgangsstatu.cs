/*
 * Holds a named status entry as auto-properties on an EfBaseEntity subclass. Its four byte?
 * members each hold null or a number, and Rowversion is a raw byte array that nothing here reads.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Verkauf_Vorgangsstatu:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VorgangsstatusId { get; set; }
        public string Name { get; set; }
        public byte? Angebot { get; set; }
        public byte? Auftrag { get; set; }
        public byte? Rechnung { get; set; }
        public byte[] Rowversion { get; set; }
        public byte? Abonnement { get; set; }
    }
}
