/*
 * Maps the reference rows of tFulfillerLieferscheinRef, which are keyed by a database-generated
 * id, and links each row to its delivery slip. The schema constructor does all of the mapping, and
 * the parameterless one chains to it with FulfillmentNetwork.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerLieferscheinRefConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerLieferscheinRef>

    {
        public FulfillmentNetwork_FulfillerLieferscheinRefConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerLieferscheinRefConfiguration(string schema)
        {

            ToTable(schema + ".tFulfillerLieferscheinRef");
            HasKey(x => x.FulfillerLieferscheinRefId);
            Property(x => x.FulfillerLieferscheinRefId).HasColumnName(@"kFulfillerLieferscheinRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LieferscheinId).HasColumnName(@"kLieferschein").IsRequired().HasColumnType("int");
            // Both timestamps use datetimeoffset, so the stored values keep their UTC offset. Only
            // the creation time is required.
            Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // Mapped as a required binary column capped at 8 bytes.
            Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);
            // Each reference must point at one delivery slip through LieferscheinId. The slip
            // lists its references in FulfillmentNetwork_FulfillerLieferscheinRefs.
            HasRequired(a => a.DeliverySlip).WithMany(b => b.FulfillmentNetwork_FulfillerLieferscheinRefs).HasForeignKey(c => c.LieferscheinId);
        }
    }
}
