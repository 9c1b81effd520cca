/*
 * Holds the target for an AuftragPosId: WarenlagerId is required, while WarenlagerBereichId,
 * WarenlagerPlatzId and ResourceId are each nullable and may be absent.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class WMS_ReplenishmentDestination : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    {
        public int AuftragPosId { get; set; }
        public int WarenlagerId { get; set; }
        public int? WarenlagerBereichId { get; set; }
        public int? WarenlagerPlatzId { get; set; }
        public int? ResourceId { get; set; }
    }
}
