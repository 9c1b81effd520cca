/*
 * Maps TextCls to tText in dbo unless another schema is given, configuring only columns and a row
 * version, with no relations.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class TextClsConfiguration : EntityTypeConfiguration<TextCls>
    {
    	public TextClsConfiguration() : this("dbo")
        {
        }
    
        public TextClsConfiguration(string schema)
        {
            this.ToTable(schema + ".tText");
            this.HasKey(x => x.TextId);

            this.Property(x => x.TextId).HasColumnName("kText").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // cText has no maximum length configured, so Text is not length-checked on save,
            // unlike the 255-character Name.
            this.Property(x => x.Text).HasColumnName("cText").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.FontSize).HasColumnName("nFontSize").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.FontName).HasColumnName("cFontName").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // cType and cAktiv are single-character, fixed-length, non-Unicode columns that may be
            // null.
            this.Property(x => x.Type).HasColumnName("cType").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Aktiv).HasColumnName("cAktiv").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // bRowversion is never written by EF; updates and deletes match on its loaded value,
            // so a concurrent change makes SaveChanges fail.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
