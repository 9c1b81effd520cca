/*
 * Maps the CountryRateOfTax entity to the tLandSteuersatz table for Entity Framework 6 through its
 * fluent configuration API. The constructor first sets the table and the composite key, then
 * configures each column, and finally calls InitializePartial, which adds the required link from
 * each row to its Country through the CountryCode column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	// tLandSteuersatz
	public class CountryRateOfTaxConfiguration : EntityTypeConfiguration<CountryRateOfTax>
	{
		/// <summary>
		/// Delegates to the schema constructor with "dbo", so the default mapping targets
		/// dbo.tLandSteuersatz.
		/// </summary>
		public CountryRateOfTaxConfiguration()
			: this("dbo")
		{
		}

		public CountryRateOfTaxConfiguration(string schema)
		{
            // The schema and table name are joined with a dot, so a schema of "sales" maps the
            // entity to sales.tLandSteuersatz.
            ToTable(schema + @".tLandSteuersatz");
			// Both key parts are required and never generated by the database, so the caller
			// supplies the pair. One CountryCode can appear in several rows that differ in
			// KurzelBundesland.
			HasKey(x => new { x.CountryCode, x.KurzelBundesland});
			
 			// Properties
			Property(x => x.CountryCode)
				.HasColumnName(@"cISOLand")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(5)
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
 
			Property(x => x.KurzelBundesland)
				.HasColumnName(@"cKuerzelBundesland")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(5)
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
 
			// Every rate column is optional, so a missing rate is stored as NULL. Precision (25,
			// 13) allows 13 digits after the decimal point and 12 before it.
			Property(x => x.StarkErmaessigterSatz)
				.HasColumnName(@"fStarkErmaessigterSatz")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.ErmaessigterSatzNiedrig)
				.HasColumnName(@"fErmaessigterSatzNiedrig")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.ErmaessigterSatz)
				.HasColumnName(@"fErmaessigterSatz")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.NormalerSatz)
				.HasColumnName(@"fNormalerSatz")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.ZwischenSatz)
				.HasColumnName(@"fZwischensatz")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			Property(x => x.DeliveryThreshold)
				.HasColumnName(@"fLieferschwelle")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);
 
			// As a row version, this column is sent with its original value in the WHERE clause of
			// updates and deletes, and a mismatch raises a concurrency exception. Because it is
			// computed, Entity Framework reads the value back instead of writing it.
			Property(x => x.Rowversion)
				.HasColumnName(@"bRowversion")
				.IsRequired()
				.IsFixedLength()
				.HasColumnType("timestamp")
				.HasMaxLength(8)
				.IsRowVersion()
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			InitializePartial();
		}

		/// <summary>
		/// WithMany() without an argument leaves Country with no collection of rates. The foreign
		/// key reuses CountryCode, which is also part of this entity's key.
		/// </summary>
		private void InitializePartial()
		{
			// Navigation properties
			HasRequired(x => x.Country)
				.WithMany()
				.HasForeignKey(x => x.CountryCode);
		}
	}
}
