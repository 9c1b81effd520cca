/*
 * Maps time model replacements onto the tTimeModelReplacement table for Entity Framework 6, in the
 * "ResPl" schema by default. Each row links two rows of the same time model table, one through
 * kTimeModel and one through kTimeModelReplaced. It also holds a date range from dFrom to dTo and
 * a required reason of up to 255 characters.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    public class ResPl_TimeModelReplacementConfiguration : EntityTypeConfiguration<ResPl_TimeModelReplacement> {
        public ResPl_TimeModelReplacementConfiguration() : this("ResPl") {
        }
        public ResPl_TimeModelReplacementConfiguration(string schema) {
            ToTable(schema + ".tTimeModelReplacement");
            HasKey(x => x.TimeModelReplacementId);
            Property(x => x.TimeModelReplacementId).HasColumnName(@"kTimeModelReplacement").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.TimeModelId).HasColumnName(@"kTimeModel").IsRequired().HasColumnType("int");
            Property(x => x.TimeModelReplacedId).HasColumnName(@"kTimeModelReplaced").IsRequired().HasColumnType("int");
            Property(x => x.From).HasColumnName(@"dFrom").IsRequired().HasColumnType("date");
            Property(x => x.To).HasColumnName(@"dTo").IsRequired().HasColumnType("date");
            Property(x => x.Reason).HasColumnName(@"cReason").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Created).HasColumnName(@"dCreated").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.LastModified).HasColumnName(@"dLastModified").IsRequired().HasColumnType("datetimeoffset");
            // This is the same concurrency token as in the other mappings: a stale bRowversion
            // makes SaveChanges fail instead of silently overwriting.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.ResPl_TimeModel_KTimeModel).WithMany(b => b.ResPl_TimeModelReplacements_KTimeModel).HasForeignKey(c => c.TimeModelId);
            // Both foreign keys point at the same entity type, so each relationship names its own
            // pair of navigation properties. Without these distinct collections, EF could not tell
            // which foreign key fills which collection.
            HasRequired(a => a.ResPl_TimeModel_KTimeModelReplaced).WithMany(b => b.ResPl_TimeModelReplacements_KTimeModelReplaced).HasForeignKey(c => c.TimeModelReplacedId);
        }
    }
}
