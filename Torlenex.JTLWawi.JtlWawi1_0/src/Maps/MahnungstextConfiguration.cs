/*
 * Maps Mahnungstext onto tmahnungstext with Entity Framework's Fluent API, including a required
 * fee and a row-version concurrency token.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class MahnungstextConfiguration : EntityTypeConfiguration<Mahnungstext>
    {
        public MahnungstextConfiguration() : this("dbo") { }

        public MahnungstextConfiguration(string schema)
        {
            this.ToTable(@"tmahnungstext", schema);
            this.HasKey(x => x.MahnungsTextId);

            // With DatabaseGeneratedOption.None the database generates nothing, so the caller must
            // set MahnungsTextId before insert; an unset int is sent as 0.
            this.Property(x => x.MahnungsTextId).HasColumnName("kMahnungsText").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            this.Property(x => x.Betreff).HasColumnName("cBetreff").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

            this.Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);

            this.Property(x => x.Text).HasColumnName("cText").IsOptional().IsUnicode(false).HasColumnType("varchar");

            this.Property(x => x.Stuffe).HasColumnName("nStuffe").IsOptional().HasColumnType("tinyint");

            // Precision 28 and scale 14 leave 14 digits before the point and 14 after, so 5.5 is
            // stored as 5.50000000000000.
            this.Property(x => x.Gebuehr).HasColumnName("fGebuehr").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);

            // Sent in the WHERE clause of updates and deletes to detect concurrent changes, then
            // refreshed from the database after each save.
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
