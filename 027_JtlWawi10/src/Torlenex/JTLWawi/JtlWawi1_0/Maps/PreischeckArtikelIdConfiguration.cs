/*
 * Maps the PreischeckArtikelId entity onto tPreischeckArtikelIds, by default in the dbo schema,
 * for Entity Framework. It links an article id to a product id string and an integer id type, and
 * uses a database-generated key plus a row version.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class PreischeckArtikelIdConfiguration : EntityTypeConfiguration<PreischeckArtikelId>
    {
        /// <summary>
        /// The default schema here is "dbo", unlike the "Pos" default used by the other two
        /// mappings.
        /// </summary>
        public PreischeckArtikelIdConfiguration() : this("dbo")
        {
        }

        public PreischeckArtikelIdConfiguration(string schema)
        {
            ToTable(schema + ".tPreischeckArtikelIds");
            HasKey(x => x.PreischeckArtikelIdsId);

            // The identity option means EF sends no key on insert and reads back the value the
            // database generated.
            Property(x => x.PreischeckArtikelIdsId).HasColumnName("kPreischeckArtikelIds").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // ProductId is an optional varchar(255), so a row may hold a type and article with no
            // product id string.
            Property(x => x.ProductId).HasColumnName("cProductId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.ProductIdType).HasColumnName("nProductIdType").IsRequired().HasColumnType("int");
            // The row version is read-only for EF. Updates and deletes check it as a concurrency
            // token, so they fail if the row was changed after it was loaded.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
