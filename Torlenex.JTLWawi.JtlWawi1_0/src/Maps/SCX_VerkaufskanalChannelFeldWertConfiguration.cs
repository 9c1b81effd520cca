/*
 * Maps SCX_VerkaufskanalChannelFeldWert to tVerkaufskanalChannelFeldWert, by default in SCX. It
 * holds field values per SCX shop without a category column, each with an optional attribute id, a
 * required value and an optional name. The schema overload maps an identity key, a row-version
 * concurrency token and two relationships, required to ShopScx and optional to File, each listing
 * these rows in a collection on the other side.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_VerkaufskanalChannelFeldWertConfiguration : EntityTypeConfiguration<SCX_VerkaufskanalChannelFeldWert>
    {
        public SCX_VerkaufskanalChannelFeldWertConfiguration() : this("SCX")
        {
        }

        public SCX_VerkaufskanalChannelFeldWertConfiguration(string schema)
        {
            this.ToTable(schema + ".tVerkaufskanalChannelFeldWert");
            this.HasKey(x => x.VerkaufskanalChannelFeldWertId);

            this.Property(x => x.VerkaufskanalChannelFeldWertId)
                .HasColumnName(@"kVerkaufskanalChannelFeldWert")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(x => x.ShopScxId)
                .HasColumnName(@"kShopScx")
                .IsRequired()
                .HasColumnType("int");
            // This column is nullable and holds up to 512 characters, so a value may be stored
            // without an attribute id.
            this.Property(x => x.AttributeId)
                .HasColumnName(@"cAttributeId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);
            // The value is required, but with no max length set EF does not check its size.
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
            // Computed together with IsRowVersion means EF never writes this column and rereads it
            // after inserts and updates. EF also compares its original value on update and delete,
            // so a concurrent edit to the same row makes the later SaveChanges throw.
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
            // This nullable file id is the foreign key of the optional File link below. Null
            // leaves the row without a file.
            this.Property(x => x.KfileId)
                .HasColumnName(@"kfile")
                .IsOptional()
                .HasColumnType("int");
            
            // Relationships
            this.HasOptional(a => a.File)
                .WithMany(b => b.SCX_VerkaufskanalChannelFeldWerts)
                .HasForeignKey(c => c.KfileId);
            // ShopScxId must reference a ShopScx, because this relationship is required.
            this.HasRequired(a => a.ShopScx)
                .WithMany(b => b.SCX_VerkaufskanalChannelFeldWerts)
                .HasForeignKey(c => c.ShopScxId);

        }
    }
}
