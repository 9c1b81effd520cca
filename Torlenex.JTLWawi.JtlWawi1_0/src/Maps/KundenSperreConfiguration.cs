/*
 * Maps the KundenSperre entity onto tKundenSperre for Entity Framework 6, with "dbo" as the
 * default schema passed on by the parameterless constructor.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tKundenSperre
    public class KundenSperreConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.KundenSperre>
    {
        public KundenSperreConfiguration()
            : this("dbo")
        {
        }

        public KundenSperreConfiguration(string schema)
        {
            ToTable(schema + ".tKundenSperre");
            // The computed row version is the only key. kKunde is optional, so it cannot be part
            // of the key.
            HasKey(x => x.Rowversion);
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
