/*
 * Maps the view vMappedProductKeys for Entity Framework, in schema "B2BNetzwerk" by default. The
 * parameterless constructor forwards the schema name, and the other constructor names the view,
 * sets a key of ArtikelId and Aktion and maps the four columns.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    /// <summary>
    /// Configuration class for <see cref="B2BNetzwerk_MappedProductKeysView"/>
    /// </summary>
    public class B2BNetzwerk_MappedProductKeysViewConfiguration : EntityTypeConfiguration<B2BNetzwerk_MappedProductKeysView>
    {
        public B2BNetzwerk_MappedProductKeysViewConfiguration()
            : this("B2BNetzwerk")
        {
        }
        
        public B2BNetzwerk_MappedProductKeysViewConfiguration(string schema)
        {
            ToTable(schema + ".vMappedProductKeys");
            // An article can appear once for each nAktion value; rows that are equal in both
            // columns would become a single entity.
            HasKey(x => new { x.ArtikelId, x.Aktion }); // primaryKeys

            // properties
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");
            // IsFixedLength together with IsUnicode(false) gives char(1) instead of nchar. The
            // value is therefore a single non-Unicode character, padded to a fixed length of one.
            Property(x => x.Inet)
                .HasColumnName(@"cInet")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
            Property(x => x.Jpid)
                .HasColumnName(@"cJpid")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);
            Property(x => x.Aktion)
                .HasColumnName(@"nAktion")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
