/*
 * Maps the PicVersand entity onto the tPicVersand table in a configurable schema, defaulting to
 * dbo, by giving each property its column name and SQL type. Five nullable int columns and a short
 * varchar column sit beside a server-generated timestamp.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps;

public class PicVersandConfiguration : EntityTypeConfiguration<JTLWawi.JtlWawi1_0.Entities.PicVersand>
{
    public PicVersandConfiguration()
        : this("dbo")
    {
    }

    public PicVersandConfiguration(string schema)
    {
        ToTable(schema + ".tPicVersand");
        // Every other mapped column is optional, so Entity Framework identifies rows by the
        // eight-byte timestamp. The server computes that value, so a new entity has no usable key
        // until it has been saved.
        HasKey(x => x.Rowversion);

        Property(x => x.ArtikelBildId).HasColumnName(@"kArtikelBild").IsOptional().HasColumnType("int");
        Property(x => x.KategoriePictId).HasColumnName(@"kKategoriePict").IsOptional().HasColumnType("int");
        Property(x => x.EigenschaftWertPictId).HasColumnName(@"kEigenschaftWertPict").IsOptional().HasColumnType("int");
        Property(x => x.EaId).HasColumnName(@"kEA").IsOptional().HasColumnType("int");
        Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
        Property(x => x.Mod).HasColumnName(@"dMod").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
        Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    }
}
