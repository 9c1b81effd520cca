/*
 * Maps the web shipping settings onto the twebversand table. The columns are an id, web and FTP
 * server addresses with their user names and passwords, an FTP path, a one-character PASV flag, an
 * API key and two small numeric flags. Every column except the rowversion is optional. The "dbo"
 * default and schema prefix work as in the other map classes.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The table twebversand which holds the entity Webversand.
    /// </summary>
    public class WebversandConfiguration : EntityTypeConfiguration<Webversand>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebversandConfiguration"/> class.
        /// </summary>
        public WebversandConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebversandConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The database schema.</param>
        public WebversandConfiguration(string schema)
        {            
            this.ToTable(schema + ".twebversand");
            // The entity key is the rowversion column, not kWebVersand. The database computes it,
            // so Entity Framework learns a new row's key only after insert, and the value changes
            // with each update of the row.
            this.HasKey(x => x.Rowversion);

			// Properties
            this.Property(x => x.WebVersandId).HasColumnName("kWebVersand").IsOptional().HasColumnType("int");
            this.Property(x => x.ServerUrl).HasColumnName("cServerURL").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Web user names are limited to 20 characters and web passwords to 255.
            this.Property(x => x.BenutzerWeb).HasColumnName("cBenutzerWeb").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            this.Property(x => x.PasswortWeb).HasColumnName("cPasswortWeb").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.ServerFtp).HasColumnName("cServerFtp").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.BenutzerFtp).HasColumnName("cBenutzerFtp").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // The FTP password column allows only 20 characters, unlike the 255 of the web
            // password column.
            this.Property(x => x.PasswortFtp).HasColumnName("cPasswortFtp").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            // cPASV is a fixed-length non-Unicode char(1), so it holds exactly one character.
            this.Property(x => x.Pasv).HasColumnName("cPASV").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Apikey).HasColumnName("cAPIKEY").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.FtpPath).HasColumnName("cFTPPath").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // nHttpPut and nShopAuftragsNr are tinyint columns, so each holds a value from 0 to
            // 255.
            this.Property(x => x.HttpPut).HasColumnName("nHttpPut").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.ShopAuftragsNr).HasColumnName("nShopAuftragsNr").IsOptional().HasColumnType("tinyint");
            // The rowversion is computed by the database on every insert and update; here it is
            // both the concurrency token and the key.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
