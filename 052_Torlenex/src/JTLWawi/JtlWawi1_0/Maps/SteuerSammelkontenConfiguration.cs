/*
 * Maps the SteuerSammelkonten entity onto the tSteuerSammelkonten table for Entity Framework 6.
 * The parameterless constructor passes "dbo" to the other one, which prefixes whatever schema it
 * gets to the table name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tSteuerSammelkonten
    public class SteuerSammelkontenConfiguration : EntityTypeConfiguration<SteuerSammelkonten>
    {
        public SteuerSammelkontenConfiguration()
            : this("dbo")
        {
        }

        public SteuerSammelkontenConfiguration(string schema)
        {
            ToTable(schema + ".tSteuerSammelkonten");
            HasKey(x => x.SteuerSammelkontenId);

            // The key is an identity column, so EF leaves it out of INSERT statements and reads
            // the generated value back into SteuerSammelkontenId after saving.
            Property(x => x.SteuerSammelkontenId).HasColumnName(@"kSteuerSammelkonten").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sammelkonto).HasColumnName(@"cSammelkonto").IsRequired().HasColumnType("nvarchar").HasMaxLength(8);
            // As a row version, this 8-byte timestamp is added to the WHERE clause of updates and
            // deletes, so a changed row makes EF raise a concurrency exception; being computed, it
            // is never written.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
