/*
 * Maps the Farbe entity to the tFarbe table for Entity Framework 6, defaulting to the "dbo"
 * schema, with a database-generated key and a row-version column for concurrency checks.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FarbeConfiguration : EntityTypeConfiguration<Farbe>
    {
        public FarbeConfiguration()
            :this("dbo")
        {}

        public FarbeConfiguration(string schema)
            : base()
        {
            ToTable(schema + ".tFarbe");

            HasKey(x => x.FarbeId);

            // Because this is an identity key, the database sets FarbeId on insert, and any value
            // given beforehand is not stored.
            Property(x => x.FarbeId).HasColumnName("kFarbe").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Farbcode).HasColumnName("nFarbcode").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The database computes this 8-byte timestamp and changes it on each write, and
            // updates with a stale value fail with a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
