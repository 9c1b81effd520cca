/*
 * Print setting row keyed by DruckEinstellungId. It ties a BenutzerId and an Arbeitsplatz string
 * to a DruckvorlageId and two printer-name strings.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class DruckEinstellung : EfBaseEntity
    {
        public int DruckEinstellungId { get; set; }
        public int BenutzerId { get; set; }
        public string Arbeitsplatz { get; set; }
        public int DruckvorlageId { get; set; }
        public string Druckername1 { get; set; }
        public string Druckername2 { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
