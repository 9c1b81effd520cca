/*
 * Holds one sort entry of a PicklisteVorlageId; Sort and Id are bytes limited to 0 through 255,
 * next to the Aktiv and Aufsteigend flags.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_PicklisteVorlageSortierungsKriterium : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int PicklisteVorlageId { get; set; }
        public bool Aktiv { get; set; }
        public byte Sort { get; set; }
        public byte Id { get; set; }
        public bool Aufsteigend { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
