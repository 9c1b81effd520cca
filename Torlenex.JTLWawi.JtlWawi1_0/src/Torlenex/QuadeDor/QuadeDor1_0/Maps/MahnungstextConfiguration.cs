/*
 * Maps the Mahnungstext entity onto the tmahnungstext table through Entity Framework 6 fluent
 * configuration, defaulting to the dbo schema, with an application-assigned integer key, seven
 * property columns and a rowversion concurrency token.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class MahnungstextConfiguration : EntityTypeConfiguration<Mahnungstext>
    {
        public MahnungstextConfiguration() : this("dbo") { }
        
        public MahnungstextConfiguration(string schema)
        {
			ToTable(schema + ".tmahnungstext");
            // kMahnungsText is declared as not database-generated, so callers set it before
            // inserting.
            HasKey(x => x.MahnungsTextId);

            // Properties (7)
            Property(x => x.MahnungsTextId).HasColumnName("kMahnungsText").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Betreff).HasColumnName("cBetreff").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Text).HasColumnName("cText").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Stuffe).HasColumnName("nStuffe").IsOptional().HasColumnType("tinyint");
            // The fee is a decimal(25, 13), allowing up to 12 digits before the point and 13
            // after.
            Property(x => x.Gebuehr).HasColumnName("fGebuehr").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The row version is set by the server on each write and checked by EF on update and
            // delete.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
