/*
 * Maps the payment-matching account entity to its table with Entity Framework 6 fluent
 * configuration. The schema is chosen at construction, and the identity key column is the one that
 * the queue and sales mappings use for their account foreign keys.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class CashTuningAccountConfiguration : EntityTypeConfiguration<CashTuningAccount> {
		public CashTuningAccountConfiguration() : this("dbo") { }
		public CashTuningAccountConfiguration(string schema) {
			// The table name is built as schema, dot, table name, so the parameterless constructor
			// gives dbo.tZahlungsabgleichModul.
			ToTable($"{schema}.tZahlungsabgleichModul");
			HasKey(x => x.ZahlungsabgleichKontoId);
			Property(x => x.ZahlungsabgleichKontoId).HasColumnName("kZahlungsabgleichModul").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.ModulId).HasColumnName("cModulID").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.Einstellungen).HasColumnName("cEinstellungen").IsRequired().HasColumnType("nvarchar");
			// As a row-version concurrency token, this timestamp goes into the WHERE clause of
			// updates and deletes, and being computed it is read back after each save.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}
	}
}
