/*
 * Tells Entity Framework 6 how the WawiImage entity is stored in the tBild table: the column name,
 * SQL type, nullability and length of each property, plus the identity key. Both constructors end
 * in the schema-taking one, which names the table, sets the key, maps every column and lastly
 * calls InitializePartial.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WawiImageConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<WawiImage>
    {
        public WawiImageConfiguration()
            : this("dbo")
        {
        }

        public WawiImageConfiguration(string schema)
        {
            // Schema and table are joined with a dot, so the parameterless constructor produces
            // "dbo.tBild".
            ToTable(schema + ".tBild");
            this.HasKey(x => x.BildId);

            // Properties
            this.Property(x => x.BildId).HasColumnName(@"kBild").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.Quelle).HasColumnName(@"cQuelle").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2000);
            // 2147483647 is Int32.MaxValue, the most the image column type can hold, so neither
            // the picture bytes nor the preview bytes below get a smaller limit.
            this.Property(x => x.BildData).HasColumnName(@"bBild").IsRequired().HasColumnType("image").HasMaxLength(2147483647);
            this.Property(x => x.Dateigroesse).HasColumnName(@"nDateigroesse").IsRequired().HasColumnType("int");
            this.Property(x => x.Breite).HasColumnName(@"nBreite").IsRequired().HasColumnType("int");
            this.Property(x => x.Hoehe).HasColumnName(@"nHoehe").IsRequired().HasColumnType("int");
            this.Property(x => x.Hash).HasColumnName(@"cHash").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.Checksum).HasColumnName(@"cChecksum").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            this.Property(x => x.VorschauBildData).HasColumnName(@"bVorschauBild").IsRequired().HasColumnType("image").HasMaxLength(2147483647);
            this.Property(x => x.VorschauDateigroesse).HasColumnName(@"nVorschauDateigroesse").IsRequired().HasColumnType("int");
            this.Property(x => x.VorschauBreite).HasColumnName(@"nVorschauBreite").IsRequired().HasColumnType("int");
            this.Property(x => x.VorschauHoehe).HasColumnName(@"nVorschauHoehe").IsRequired().HasColumnType("int");
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.Aenderung).HasColumnName(@"dAenderung").IsRequired().HasColumnType("datetime");
            // As a row version, the 8-byte timestamp goes into the WHERE clause of updates and
            // deletes, so SaveChanges throws a concurrency exception if the row changed since it
            // was loaded; Computed makes EF read the new value back after each write.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Runs after all mappings above, so anything placed in InitializePartial could
            // override them; its body is empty.
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
