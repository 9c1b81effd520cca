/*
 * Maps SCX_VerkaufskanalCategoryFeldWert to tVerkaufskanalCategoryFeldWert, by default in SCX,
 * holding a field value per SCX shop and category with an optional attribute id and name. The
 * schema overload maps the identity key, the columns, a row-version concurrency token and two
 * relationships: a required one to ShopScx and an optional one to File, whose collections list
 * these rows. The channel-level configuration in the next file uses the same columns except the
 * category id.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_VerkaufskanalCategoryFeldWertConfiguration : EntityTypeConfiguration<SCX_VerkaufskanalCategoryFeldWert>
    {
        public SCX_VerkaufskanalCategoryFeldWertConfiguration() : this("SCX")
        {
        }

        public SCX_VerkaufskanalCategoryFeldWertConfiguration(string schema)
        {
            this.ToTable(schema + ".tVerkaufskanalCategoryFeldWert");
            this.HasKey(x => x.VerkaufskanalCategoryFeldWertId);

            this.Property(x => x.VerkaufskanalCategoryFeldWertId)
                .HasColumnName(@"kVerkaufskanalCategoryFeldWert")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.ShopScxId)
                .HasColumnName(@"kShopScx")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.CategoryId)
                .HasColumnName(@"kCategory")
                .IsRequired()
                .HasColumnType("int");
            // This column is nullable and holds up to 512 characters, so a value can exist without
            // an attribute id.
            this.Property(x => x.AttributeId)
                .HasColumnName(@"cAttributeId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);
            // No max length is configured, so EF applies no length check here. The value is still
            // required, so a null value fails validation.
            this.Property(x => x.Wert)
                .HasColumnName(@"cWert")
                .IsRequired()
                .HasColumnType("nvarchar");
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            this.Property(x => x.IsDotLiquidValue)
                .HasColumnName(@"nIsDotLiquidValue")
                .IsRequired()
                .HasColumnType("bit");
            // The database sets this 8-byte timestamp on every insert and update, and EF rereads
            // it after each save. As a row version, its original value goes into the WHERE clause
            // of updates and deletes. If another writer changed the row in the meantime, no row
            // matches and SaveChanges throws DbUpdateConcurrencyException.
            this.Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            this.Property(x => x.ReferenzGruppe)
                .HasColumnName(@"nReferenzGruppe")
                .IsRequired()
                .HasColumnType("int");
            // This nullable id backs the optional File relationship below. Null means no file is
            // linked.
            this.Property(x => x.KfileId)
                .HasColumnName(@"kfile")
                .IsOptional()
                .HasColumnType("int");
            
            // Relationships
            this.HasOptional(a => a.File)
                .WithMany(b => b.SCX_VerkaufskanalCategoryFeldWerts)
                .HasForeignKey(c => c.KfileId);
            // The required ShopScx link is keyed by ShopScxId. CategoryId has no navigation in
            // this configuration and stays a plain column.
            this.HasRequired(a => a.ShopScx)
                .WithMany(b => b.SCX_VerkaufskanalCategoryFeldWerts)
                .HasForeignKey(c => c.ShopScxId);

        }
    }
}
