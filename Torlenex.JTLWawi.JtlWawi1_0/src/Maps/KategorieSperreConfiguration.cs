/*
 * Maps KategorieSperre onto tKategorieSperre. Each row has an optional KategorieId, an optional
 * name of up to 255 characters and a server-computed row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class KategorieSperreConfiguration : EntityTypeConfiguration<KategorieSperre>
    {
        public KategorieSperreConfiguration() : this("dbo")
        {
        }

        public KategorieSperreConfiguration(string schema)
        {
            ToTable(schema + ".tKategorieSperre");
            HasKey(x => x.Rowversion);

            Property(x => x.KategorieId).HasColumnName(@"kKategorie").IsOptional().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Computed means EF never writes this column and reads the server's value back after
            // each insert or update.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
