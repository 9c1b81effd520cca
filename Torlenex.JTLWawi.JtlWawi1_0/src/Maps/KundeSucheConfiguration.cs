/*
 * Maps the KundeSuche entity onto the tKunde_suche table for Entity Framework 6. The parameterless
 * constructor passes "dbo" on to the schema constructor, which sets the table, the key and the
 * columns.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tKunde_suche
    public class KundeSucheConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.KundeSuche>
    {
        public KundeSucheConfiguration()
            : this("dbo")
        {
        }

        public KundeSucheConfiguration(string schema)
        {
            ToTable(schema + ".tKunde_suche");
            // The key joins kKunde, the tinyint nId (0 to 255) and the database-computed row
            // version, so a customer can hold several search values told apart by nId.
            HasKey(x => new { x.KundeId, x.Id, x.Rowversion });
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
            Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Id).HasColumnName(@"nId").IsRequired().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
