/*
 * Holds print settings for a computer name and a printer name. VersandSchnittstelle is a
 * non-nullable byte, while BenutzerId, PageScaling and Orientation may be null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class VersandtoolDruckEinstellung:Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VersandtoolDruckEinstellungId { get; set; }
        public byte VersandSchnittstelle { get; set; }
        public string Rechnername { get; set; }
        public int? BenutzerId { get; set; }
        public string Druckername { get; set; }
        public byte? PageScaling { get; set; }
        public byte? Orientation { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
