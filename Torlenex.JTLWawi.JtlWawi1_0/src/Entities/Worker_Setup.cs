/*
 * Setup row per MandantId, Abgleichstyp and ZielId with an int Intervall and a nullable
 * RequestStatus.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class Worker_Setup : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int MandantId { get; set; }
        public byte Abgleichstyp { get; set; }
        public int ZielId { get; set; }
        public int Intervall { get; set; }
        public int? RequestStatus { get; set; }
    }
}
