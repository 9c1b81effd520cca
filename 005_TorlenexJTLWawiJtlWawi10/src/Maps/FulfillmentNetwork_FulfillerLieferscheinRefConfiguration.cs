/*
 * Entity Framework 6 mapping of the FulfillerLieferscheinRef entity onto the
 * tFulfillerLieferscheinRef table, with a database-generated key. Each row is tied to a delivery
 * slip through kLieferschein by a required relationship, which also exposes the rows as a
 * collection on the delivery slip side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerLieferscheinRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_FulfillerLieferscheinRef>
    {

        public FulfillmentNetwork_FulfillerLieferscheinRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerLieferscheinRefConfiguration(string schema)
        {
            ToTable(schema + ".tFulfillerLieferscheinRef");
            HasKey(x => x.FulfillerLieferscheinRefId);

            // Properties
            Property(x => x.FulfillerLieferscheinRefId)
                .HasColumnName(@"kFulfillerLieferscheinRef")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            
            // This column is the foreign key of the required DeliverySlip relationship configured
            // further down, so it must name an existing delivery slip; the inverse collection is
            // FulfillmentNetwork_FulfillerLieferscheinRefs.
            Property(x => x.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int");
            
            // datetimeoffset keeps the UTC offset with the time; CreatedAt is required, while
            // UpdatedAt may be null.
            Property(x => x.CreatedAt)
                .HasColumnName(@"dCreatedAt")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            
            Property(x => x.UpdatedAt)
                .HasColumnName(@"dUpdatedAt")
                .IsOptional()
                .HasColumnType("datetimeoffset");
            
            // At most 10 non-Unicode characters, and may be null.
            Property(x => x.OwnerId)
                .HasColumnName(@"cOwnerId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(10);
            
            // Required binary column of exactly 8 bytes.
            Property(x => x.RowVersion)
                .HasColumnName(@"bRowVersion")
                .IsRequired()
                .HasColumnType("binary")
                .HasMaxLength(8);

            // Relationships
            HasRequired(a => a.DeliverySlip)
                .WithMany(b => b.FulfillmentNetwork_FulfillerLieferscheinRefs)
                .HasForeignKey(c => c.LieferscheinId);
        }
    }
}
