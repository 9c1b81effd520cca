/*
 * Maps the product-key view entity onto the database view vMappedProductKeys with Entity Framework
 * 6. The default schema is "B2BNetzwerk", and the schema constructor sets the view name, a
 * two-column key and each column's type.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class B2BNetzwerk_MappedProductKeysViewConfiguration : EntityTypeConfiguration<B2BNetzwerk_MappedProductKeysView> {
        public B2BNetzwerk_MappedProductKeysViewConfiguration()
            : this("B2BNetzwerk") {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="B2BNetzwerk_MappedProductKeysViewConfiguration"/> class.
        /// </summary>
        public B2BNetzwerk_MappedProductKeysViewConfiguration(string schema) {
            // Each ArtikelId can appear once per Aktion value, and a second row with the same pair
            // would collapse into the first.
            ToTable(schema + ".vMappedProductKeys");

            // Primary Key
            this.HasKey(t => new { t.ArtikelId, t.Aktion});

            // Properties
            Property(t => t.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");

            // char(1), fixed length and non-Unicode, so at most one single-byte character is
            // stored, and the value may be null.
            Property(t => t.Inet)
                .HasColumnName(@"cInet")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);

            Property(t => t.Jpid)
                .HasColumnName(@"cJpid")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(10);

            Property(t => t.Aktion)
                .HasColumnName(@"nAktion")
                .IsRequired()
                .HasColumnType("int");
        }
    }
}
