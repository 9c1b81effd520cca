/*
 * Maps the PicVersand entity onto the tPicVersand table in a chosen schema, dbo by default, for
 * Entity Framework Code First. The parameterless constructor chains to the schema constructor,
 * which sets the table, the key and each column's name, SQL type and nullability.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PicVersandConfiguration : EntityTypeConfiguration<PicVersand>
    {
        public PicVersandConfiguration(): this("dbo") {}
        
        public PicVersandConfiguration(string schema)
        {
            ToTable(schema + ".tPicVersand");
            // The key is the server-computed rowversion, so EF never sends it on insert and reads
            // the value back from the database afterwards.
            HasKey(x => x.Rowversion);

            Property(x => x.ArtikelBildId).HasColumnName(@"kArtikelBild").IsOptional().HasColumnType("int");
            Property(x => x.KategoriePictId).HasColumnName(@"kKategoriePict").IsOptional().HasColumnType("int");
            Property(x => x.EigenschaftWertPictId).HasColumnName(@"kEigenschaftWertPict").IsOptional().HasColumnType("int");
            Property(x => x.EaId).HasColumnName(@"kEA").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            // The column is stored as text of at most 20 characters, not as a date type.
            Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
