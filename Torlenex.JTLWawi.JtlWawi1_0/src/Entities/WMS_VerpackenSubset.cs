/*
 * Entity with its own VerpackenSubsetId that ties a SubsetNumber and a decimal Factor to a
 * WarenLagerEingangSubsetId, an AuftragsPosId, a PicklisteId and an AuftragId. All ids are
 * required ints that default to 0.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_VerpackenSubset : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int VerpackenSubsetId { get; set; }
        public int WarenLagerEingangSubsetId { get; set; }
        public string SubsetNumber { get; set; }
        public decimal Factor { get; set; }
        public int AuftragsPosId { get; set; }
        public int PicklisteId { get; set; }
        public int AuftragId { get; set; }
        public int Typ { get; set; }
        public byte[] Rowversion { get; set; }
    }
}
