/*
 * Maps the Mahnung entity onto the tmahnung table through Entity Framework 6 fluent configuration,
 * with dbo as the default schema. It sets a single integer key whose value the application
 * supplies, column names, types, lengths and nullability for thirteen properties, and a rowversion
 * column for optimistic concurrency.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class MahnungConfiguration : EntityTypeConfiguration<Mahnung>
    {
        public MahnungConfiguration() : this("dbo") { }
        
        public MahnungConfiguration(string schema)
        {
			ToTable(schema + ".tmahnung");
            // The key column is declared below with DatabaseGeneratedOption.None, so each new
            // Mahnung must carry its kMahnung value before it is saved.
            HasKey(x => x.MahnungId);

            // Properties (13)
            Property(x => x.MahnungId).HasColumnName("kMahnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.KurzText).HasColumnName("cKurzText").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Text).HasColumnName("cText").IsOptional().HasColumnType("nvarchar");
            // A decimal(25, 13) holds 25 digits with 13 after the point, leaving 12 digits for the
            // whole part.
            Property(x => x.BruttoBetrag).HasColumnName("fBruttoBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            // A tinyint column holds only 0 to 255.
            Property(x => x.Stuffe).HasColumnName("nStuffe").IsOptional().HasColumnType("tinyint");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
            // SQL Server writes a new 8-byte value on every insert and update; as a row version it
            // joins the WHERE clause of EF updates and deletes, so a stale entity makes
            // SaveChanges throw a concurrency exception, and being computed it is read back rather
            // than written.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
