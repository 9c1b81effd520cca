/*
 * Maps News to the tnews table, in the dbo schema by default. Every data column is optional, and
 * only the row version is required and generated by the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class NewsConfiguration : EntityTypeConfiguration<News>
    {
        public NewsConfiguration()
            : this("dbo")
        {
        }

        public NewsConfiguration(string schema)
        {
            ToTable(schema + ".tnews");			
            	// Primary Key
			this.HasKey(t => t.Rowversion);
			// The entity key is the row-version column rather than kNews, so EF identifies and
			// tracks rows by the timestamp the database writes. NewsId is an ordinary nullable
			// value.
			this.Property(t => t.NewsId).HasColumnName("kNews").IsOptional().HasColumnType("int");
// The creation value is stored as text of at most 12 characters, not as a date type.
this.Property(t => t.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("nvarchar").HasMaxLength(12);
this.Property(t => t.Betreff).HasColumnName("cBetreff").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
this.Property(t => t.Text).HasColumnName("cText").IsOptional().HasColumnType("nvarchar");
this.Property(t => t.Picture).HasColumnName("cPicture").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
// Inet is a single fixed-width, non-Unicode character.
this.Property(t => t.Inet).HasColumnName("cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
// Rowversion
this.Property(t => t.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
