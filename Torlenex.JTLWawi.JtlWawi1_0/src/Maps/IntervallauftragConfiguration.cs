/*
 * Maps the Intervallauftrag entity onto the tintervallauftrag table for Entity Framework 6, with
 * the schema defaulting to dbo.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Intervallauftrag
    public class IntervallauftragConfiguration : EntityTypeConfiguration<Intervallauftrag>
    {
        public IntervallauftragConfiguration() : this("dbo")
        {
        }

        public IntervallauftragConfiguration(string schema)
        {
            ToTable(schema + ".tintervallauftrag");
            // The row version alone is the key. Its value comes from the database, so EF reads it
            // back after an insert before the entity can be identified by it.
            HasKey(x => x.Rowversion);

            Property(x => x.IntervallId).HasColumnName(@"kIntervall").IsOptional().HasColumnType("int");
            Property(x => x.Start).HasColumnName(@"dStart").IsOptional().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
