/*
 * Maps the configuration-item entity onto the vKonfigItem view for Entity Framework 6, with column
 * names, SQL types, nullability and decimal precision. The schema is DbeS unless another is
 * passed. The parameterless constructor forwards to the schema constructor, so all mapping lives
 * in one place.
 */
using System;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	/// <summary>
	/// The DbeS_KonfigItem View Configuration Override.
	/// </summary>
	public class DbeS_KonfigItemViewConfiguration : EntityTypeConfiguration<DbeS_KonfigItemView> {
		#region Constructor
		/// <summary>
		/// The Default Database Schema Constructor.
		/// </summary>
		public DbeS_KonfigItemViewConfiguration() : this("DbeS") {}

		/// <summary>
		/// The Extended Database Schema Constructor.
		/// </summary>
		/// <param name="schema">The Database Schema.</param>
		public DbeS_KonfigItemViewConfiguration(string schema) {
			// The schema is joined to the view name with a dot, so passing "Test" maps to
			// Test.vKonfigItem.
			ToTable(schema + ".vKonfigItem");
			// An entity's identity is these six values together. Two rows that differ only in a
			// non-key column such as Sort count as the same entity. Every key member is mapped as
			// required below.
			HasKey(x => new { x.KonfigitemId, x.Min, x.Max, x.Initial, x.Standardpreis, x.IgnoreMultiplier });

			// Identity marks this value as supplied by the database, so Entity Framework does not
			// send it on insert.
			Property(x => x.KonfigitemId).HasColumnName(@"kKonfigitem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(x => x.KonfiggruppeId).HasColumnName(@"kKonfiggruppe").IsOptional().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
			Property(x => x.PosTyp).HasColumnName(@"nPosTyp").IsOptional().HasColumnType("int");
			Property(x => x.Selektiert).HasColumnName(@"bSelektiert").IsOptional().HasColumnType("tinyint");
			Property(x => x.Empfohlen).HasColumnName(@"bEmpfohlen").IsOptional().HasColumnType("tinyint");
			Property(x => x.Name).HasColumnName(@"bName").IsOptional().HasColumnType("tinyint");
			Property(x => x.Preis).HasColumnName(@"bPreis").IsOptional().HasColumnType("tinyint");
			Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
			Property(x => x.Rabatt).HasColumnName(@"bRabatt").IsOptional().HasColumnType("tinyint");
			Property(x => x.Zuschlag).HasColumnName(@"bZuschlag").IsOptional().HasColumnType("tinyint");
			// Precision (25,13) allows 25 digits with 13 after the point, leaving 12 before it.
			// For example, 123456789012.5 fits, but a 13-digit whole part does not.
			Property(x => x.Min).HasColumnName(@"fMin").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Max).HasColumnName(@"fMax").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Initial).HasColumnName(@"fInitial").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.Standardpreis).HasColumnName(@"fStandardpreis").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.IgnoreMultiplier).HasColumnName(@"bIgnoreMultiplier").IsRequired().HasColumnType("tinyint");
		}
		#endregion
	}
}
