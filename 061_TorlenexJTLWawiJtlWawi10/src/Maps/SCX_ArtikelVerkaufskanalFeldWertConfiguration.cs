/*
 * Maps SCX_ArtikelVerkaufskanalFeldWert onto table tArtikelVerkaufskanalFeldWert, in schema SCX by
 * default. It sets up an identity key, a column name and SQL type for each property, and a
 * rowversion column used for concurrency checks. It also defines three one-to-many links to file,
 * product and shop entities, whose collections point back to these rows. The parameterless
 * constructor only forwards the default schema to the second constructor, where all mapping is
 * done.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_ArtikelVerkaufskanalFeldWertConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<SCX_ArtikelVerkaufskanalFeldWert>
    {
        public SCX_ArtikelVerkaufskanalFeldWertConfiguration() : this("SCX")
        {
        }

        public SCX_ArtikelVerkaufskanalFeldWertConfiguration(string schema)
        {
            ToTable(schema + ".tArtikelVerkaufskanalFeldWert");
            // The database assigns this key on insert, because it is configured as an identity
            // column below.
            HasKey(x => x.ArtikelVerkaufskanalFeldWertId);

            // Properties
            Property(x => x.ArtikelVerkaufskanalFeldWertId).HasColumnName("kArtikelVerkaufskanalFeldWert").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ShopScxId).HasColumnName("kShopScx").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.AttributeId).HasColumnName("cAttributeId").IsOptional().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(512);
            // Wert is required but has no maximum length, unlike the other text columns.
            Property(x => x.Wert).HasColumnName("cWert").IsRequired().IsUnicode(true).HasColumnType("nvarchar");
            Property(x => x.Name).HasColumnName("cName").IsOptional().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.IsDotLiquidValue).HasColumnName("nIsDotLiquidValue").IsRequired().HasColumnType("bit");
            // Entity Framework compares this value, which the database fills in, on each update
            // and delete. If the row was changed in the meantime, the save fails with a
            // concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.ReferenzGruppe).HasColumnName("nReferenzGruppe").IsRequired().HasColumnType("int");
            Property(x => x.KfileId).HasColumnName("kfile").IsOptional().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.File).WithMany(b => b.SCX_ArtikelVerkaufskanalFeldWerts).HasForeignKey(c => c.KfileId);
            HasRequired(a => a.Product).WithMany(b => b.SCX_ArtikelVerkaufskanalFeldWerts).HasForeignKey(c => c.ArtikelId);
            HasRequired(a => a.ShopScx).WithMany(b => b.SCX_ArtikelVerkaufskanalFeldWerts).HasForeignKey(c => c.ShopScxId);
        }
    }
}
