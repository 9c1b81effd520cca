/*
 * Maps the log-session entity onto tAmazonabgleichLogsitzung in the caller's schema, or "Amazon"
 * by default. The schema constructor sets the table and its identity key, then each column's name,
 * type, nullability and length. The text columns are non-Unicode varchar, and a timestamp column
 * serves as the concurrency token. A partial hook runs last.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public partial class Amazon_AmazonabgleichLogsitzungConfiguration : EntityTypeConfiguration<Amazon_AmazonabgleichLogsitzung>
	{
		public Amazon_AmazonabgleichLogsitzungConfiguration()
			: this("Amazon")
		{
		}

		public Amazon_AmazonabgleichLogsitzungConfiguration(string schema)
		{
			ToTable(schema + ".tAmazonabgleichLogsitzung");
			HasKey(x => x.AmazonabgleichLogsitzungId);

			// The database assigns this key on insert and EF writes it back into the entity after
			// saving.
			Property(x => x.AmazonabgleichLogsitzungId).HasColumnName("kAmazonabgleichLogsitzung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
			Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
			// With IsUnicode(false), the name is sent as a non-Unicode value of at most 64
			// characters. Characters outside the database code page are not stored faithfully.
			Property(x => x.Rechnername).HasColumnName("cRechnername").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
			Property(x => x.Start).HasColumnName("dStart").IsRequired().HasColumnType("datetime");
			Property(x => x.Ende).HasColumnName("dEnde").IsOptional().HasColumnType("datetime");
			Property(x => x.Status).HasColumnName("nStatus").IsOptional().HasColumnType("tinyint");
			Property(x => x.StatusMeldung).HasColumnName("cStatusMeldung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2048);
			// Included in update and delete conditions; if the row changed since it was read,
			// SaveChanges throws a concurrency exception. EF re-reads it after each save.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			// Runs after all mappings so that an implementing partial declaration can adjust them;
			// without one it does nothing.
			InitializePartial();
		}
		partial void InitializePartial();
	}
}
