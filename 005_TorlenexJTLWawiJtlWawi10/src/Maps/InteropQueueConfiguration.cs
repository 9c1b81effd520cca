/*
 * Maps the InteropQueue entity onto the tInteropQueue table for Entity Framework 6, with the
 * schema defaulting to dbo. The key spans four columns, including the server-generated row
 * version, so EF tells entries apart by nKey1, nOperation, cUnique and version together.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // InteropQueue
    public class InteropQueueConfiguration : EntityTypeConfiguration<InteropQueue>
    {
        public InteropQueueConfiguration() : this("dbo")
        {
        }

        public InteropQueueConfiguration(string schema)
        {
            ToTable(schema + ".tInteropQueue");
            HasKey(x => new { x.Key1, x.Operation, x.Unique, x.Rowversion });

            // nKey1 and nOperation are key parts of a composite key, so they get no identity
            // generation and must be set by the caller.
            Property(x => x.Key1).HasColumnName(@"nKey1").IsRequired().HasColumnType("int");
            Property(x => x.Operation).HasColumnName(@"nOperation").IsRequired().HasColumnType("int");
            Property(x => x.Key2).HasColumnName(@"nKey2").IsOptional().HasColumnType("int");
            Property(x => x.Unique).HasColumnName(@"cUnique").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // The payload is capped at 8000 characters, the largest non-max varchar length SQL
            // Server allows.
            Property(x => x.Data).HasColumnName(@"cData").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(8000);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
