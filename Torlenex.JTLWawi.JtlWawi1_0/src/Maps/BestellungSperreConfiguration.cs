/*
 * Maps BestellungSperre onto the table tBestellungSperre, in the schema "dbo" by default. Each row
 * holds an optional order id and an optional name of up to 255 characters.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;

	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	/// <summary>
	/// Zuordnungsklasse für EF für Tabelle dbo.tBestellungSperre.
	/// </summary>
	public class BestellungSperreConfiguration : EntityTypeConfiguration<BestellungSperre>
	{
		/// <summary>
		/// DI Konstruktor
		/// </summary>

		public BestellungSperreConfiguration() : this("dbo") { }

		/// <summary>
		/// Standard Konstruktor
		/// </summary>
		public BestellungSperreConfiguration(string schema)
		{
			ToTable(schema + ".tBestellungSperre");
			// The row version is the key, because the order id and the name are both nullable. The
			// database sets that value, so EF learns the identity of a new entity only after the
			// insert.
			HasKey(x => x.Rowversion);

			Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Rowversion).HasColumnName("bRowversion").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed).IsRequired().IsFixedLength().IsRowVersion().HasColumnType("timestamp").HasMaxLength(8);
		}
	}
}
