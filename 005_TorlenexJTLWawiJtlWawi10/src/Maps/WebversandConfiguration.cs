/*
 * Maps the Webversand entity onto the twebversand table for Entity Framework 6; every column
 * except bRowversion is nullable, and the parameterless constructor uses the "dbo" schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WebversandConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Webversand>
    {
        public WebversandConfiguration()
            : this("dbo")
        {
        }

        public WebversandConfiguration(string schema)
        {
            ToTable(schema + ".twebversand");
            // The only key member is the server-generated timestamp; kWebVersand is mapped as a
            // nullable plain column and plays no part in how EF identifies rows.
            this.HasKey(x => new { x.Rowversion });

            // Properties
            this.Property(x => x.WebVersandId).HasColumnName(@"kWebVersand").IsOptional().HasColumnType("int");
            this.Property(x => x.ServerUrl).HasColumnName(@"cServerURL").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.BenutzerWeb).HasColumnName(@"cBenutzerWeb").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            this.Property(x => x.PasswortWeb).HasColumnName(@"cPasswortWeb").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.ServerFtp).HasColumnName(@"cServerFtp").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.BenutzerFtp).HasColumnName(@"cBenutzerFtp").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            // User names and the FTP password are capped at 20 characters, while the web password,
            // server names and FTP path allow 255.
            this.Property(x => x.PasswortFtp).HasColumnName(@"cPasswortFtp").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            // A fixed-length char(1) column, so the string holds exactly one character.
            this.Property(x => x.Pasv).HasColumnName(@"cPASV").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Apikey).HasColumnName(@"cAPIKEY").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            this.Property(x => x.FtpPath).HasColumnName(@"cFTPPath").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // Both tinyint columns map to nullable byte properties, holding 0 to 255 or null.
            this.Property(x => x.HttpPut).HasColumnName(@"nHttpPut").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.ShopAuftragsNr).HasColumnName(@"nShopAuftragsNr").IsOptional().HasColumnType("tinyint");
            // Being both key and row version, this value is generated by the database on every
            // insert and update, and EF reads it back afterwards.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
