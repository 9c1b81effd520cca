namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle Bestand.vWarenlager.
	/// </summary>
	public class Bestand_WarenlagerViewConfiguration : EntityTypeConfiguration<Bestand_WarenlagerView>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public Bestand_WarenlagerViewConfiguration() : this("Bestand") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public Bestand_WarenlagerViewConfiguration(string schema)
		{
			// Only the warehouse key is mapped, so queries against this view return ids and
			// nothing else.
			ToTable(schema + ".vWarenlager");
			HasKey(x => x.WarenLagerId);

			// Marked Identity, so EF never sends this value on insert and takes it from the
			// database instead.
			Property(x => x.WarenLagerId).HasColumnName("kWarenLager").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).IsRequired().HasColumnType("int");
		}
	}
}
