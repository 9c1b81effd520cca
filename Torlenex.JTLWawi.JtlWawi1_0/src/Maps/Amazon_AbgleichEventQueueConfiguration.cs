/*
 * Maps the entity Amazon_AbgleichEventQueue onto table tAbgleichEventQueue, in the Amazon schema
 * by default, with an identity key, a tinyint type code and an optional marketplace id.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// EntityTypeConfiguration for Amazon_AbgleichEventQueue.
    /// </summary>
    public class Amazon_AbgleichEventQueueConfiguration : EntityTypeConfiguration<Amazon_AbgleichEventQueue>
    {
        public Amazon_AbgleichEventQueueConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_AbgleichEventQueueConfiguration(string schema)
        {
            this.ToTable(schema + ".tAbgleichEventQueue");
            this.HasKey(x => x.AbgleichEventQueueId);

            // Identity key: the database numbers inserted rows, and EF copies the number back onto
            // the entity after SaveChanges.
            this.Property(x => x.AbgleichEventQueueId).HasColumnName(@"kAbgleichEventQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // tinyint maps to byte, so the type code ranges from 0 to 255 and cannot be null.
            this.Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            // Holds up to 50 characters, and null is allowed.
            this.Property(x => x.MarketplaceId).HasColumnName(@"cMarketplaceId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        }
    }
}
