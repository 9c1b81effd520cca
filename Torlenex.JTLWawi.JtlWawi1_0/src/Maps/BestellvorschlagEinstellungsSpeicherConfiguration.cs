/*
 * Maps BestellvorschlagEinstellungsSpeicher onto the table tBestellvorschlagEinstellungsSpeicher,
 * in the schema "dbo" by default. Each row stores one XML configuration per user id, together with
 * a row version.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle dbo.tBestellvorschlagEinstellungsSpeicher.
	/// </summary>
	public class BestellvorschlagEinstellungsSpeicherConfiguration : EntityTypeConfiguration<BestellvorschlagEinstellungsSpeicher>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public BestellvorschlagEinstellungsSpeicherConfiguration() : this("dbo") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public BestellvorschlagEinstellungsSpeicherConfiguration(string schema)
		{
			ToTable(schema + ".tBestellvorschlagEinstellungsSpeicher");
			HasKey(x => x.BenutzerId);

			// The application supplies the user id, which is the key, so each user has at most one
			// stored configuration.
			Property(x => x.BenutzerId).HasColumnName("kBenutzer").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None).IsRequired().HasColumnType("int");
			// This is a required SQL xml column, and SQL Server rejects content that is not
			// well-formed XML.
			Property(x => x.Konfiguration).HasColumnName("xKonfiguration").IsRequired().HasColumnType("xml");
			// The row version is the concurrency token: a save fails if another write changed the
			// row after it was read.
			Property(x => x.Rowversion).HasColumnName("bRowversion").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).IsRequired().IsFixedLength().IsRowVersion().HasColumnType("timestamp").HasMaxLength(8);
		}
	}
}
