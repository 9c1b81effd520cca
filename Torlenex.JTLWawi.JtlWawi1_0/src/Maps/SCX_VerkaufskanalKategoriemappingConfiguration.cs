/*
 * Maps SCX_VerkaufskanalKategoriemapping to tVerkaufskanalKategoriemapping, by default in SCX,
 * linking a Wawi category to a category id for one SCX shop. The schema overload maps an identity
 * key, three required ints, a row-version token and two required relationships. The collections on
 * Category and ShopScx list these rows.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_VerkaufskanalKategoriemappingConfiguration : EntityTypeConfiguration<SCX_VerkaufskanalKategoriemapping>
    {
        public SCX_VerkaufskanalKategoriemappingConfiguration() : this("SCX")
        {
        }

        public SCX_VerkaufskanalKategoriemappingConfiguration(string schema)
        {
            this.ToTable(schema + ".tVerkaufskanalKategoriemapping");
            this.HasKey(x => x.VerkaufskanalKategoriemappingId);

            this.Property(x => x.VerkaufskanalKategoriemappingId)
                .HasColumnName(@"kVerkaufskanalKategoriemapping")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // This id, not CategoryId, is the foreign key of the Category navigation configured
            // below.
            this.Property(x => x.WawiKategorieId)
                .HasColumnName(@"kWawiKategorie")
                .IsRequired()
                .HasColumnType("int");
            // No navigation uses this column here, so EF treats it as a plain required int.
            this.Property(x => x.CategoryId)
                .HasColumnName(@"kCategory")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.ShopScxId)
                .HasColumnName(@"kShopScx")
                .IsRequired()
                .HasColumnType("int");
            // The database regenerates this timestamp on each write. EF checks its original value
            // on update and delete and throws DbUpdateConcurrencyException when the row changed in
            // the meantime.
            this.Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.Category)
                .WithMany(b => b.SCX_VerkaufskanalKategoriemappings)
                .HasForeignKey(c => c.WawiKategorieId);
            // Both relationships are required and reuse the existing id properties as foreign
            // keys, so EF maps no extra key columns.
            this.HasRequired(a => a.ShopScx)
                .WithMany(b => b.SCX_VerkaufskanalKategoriemappings)
                .HasForeignKey(c => c.ShopScxId);

        }
    }
}
