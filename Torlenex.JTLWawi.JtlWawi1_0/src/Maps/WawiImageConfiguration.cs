/*
 * Maps the image entity onto the tBild table. Each row has an identity key, a source string, the
 * full picture and a preview picture, and each picture has its byte size, width and height. The
 * row also holds hash and checksum strings, creation and change dates, and a rowversion. Every
 * column is marked required, so Entity Framework's validation rejects a save that leaves a string
 * or byte array null.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The table tBild which holds the entity WawiImage.
    /// </summary>
    public class WawiImageConfiguration : EntityTypeConfiguration<WawiImage>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WawiImageConfiguration"/> class.
        /// </summary>
        public WawiImageConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WawiImageConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The database schema.</param>
        public WawiImageConfiguration(string schema)
        {            
            this.ToTable(schema + ".tBild");
            // kBild is an identity column: the database assigns it on insert and Entity Framework
            // reads the new value back, so a value set before saving is not written.
            this.HasKey(x => x.BildId);

			// Properties
            this.Property(x => x.BildId).HasColumnName("kBild").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // The source is stored as non-Unicode varchar(500), so characters outside the database
            // code page may not round-trip, and longer values exceed the limit.
            this.Property(x => x.Quelle).HasColumnName("cQuelle").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(500);
            // The image column holds the full picture bytes; int.MaxValue as maximum length puts
            // no size bound on them from the mapping's side.
            this.Property(x => x.BildData).HasColumnName("bBild").IsRequired().HasColumnType("image").HasMaxLength(int.MaxValue);
            this.Property(x => x.Dateigroesse).HasColumnName("nDateigroesse").IsRequired().HasColumnType("int");
            this.Property(x => x.Breite).HasColumnName("nBreite").IsRequired().HasColumnType("int");
            this.Property(x => x.Hoehe).HasColumnName("nHoehe").IsRequired().HasColumnType("int");
            this.Property(x => x.Hash).HasColumnName("cHash").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Checksum).HasColumnName("cChecksum").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // The preview bytes and their size, width and height mirror the four full-image
            // columns above.
            this.Property(x => x.VorschauBildData).HasColumnName("bVorschauBild").IsRequired().HasColumnType("image").HasMaxLength(int.MaxValue);
            this.Property(x => x.VorschauDateigroesse).HasColumnName("nVorschauDateigroesse").IsRequired().HasColumnType("int");
            this.Property(x => x.VorschauBreite).HasColumnName("nVorschauBreite").IsRequired().HasColumnType("int");
            this.Property(x => x.VorschauHoehe).HasColumnName("nVorschauHoehe").IsRequired().HasColumnType("int");
            this.Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.Aenderung).HasColumnName("dAenderung").IsRequired().HasColumnType("datetime");
            // The rowversion is a concurrency token: updates and deletes put its original value in
            // the WHERE clause, and a row changed in the meantime makes SaveChanges throw a
            // concurrency exception.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // InitializePartial adds no mapping here, so tBild gets only the configuration above.
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
