/*
 * Maps the country entity onto the tland table, keyed by its ISO code, for the cLandISO foreign
 * keys of the company and VAT-id mappings to point at. The country side declares no relationships
 * of its own.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlClient;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class EfCountryConfiguration : EntityTypeConfiguration<EfCountry> {
		public EfCountryConfiguration() : this("dbo") {
		}

		public EfCountryConfiguration(string schema) {
			ToTable(schema + ".tland");
			HasKey(x => x.ISO);

			// The key is a code supplied by the caller, not generated, and its varchar(5) must
			// stay in step with the cLandISO columns that reference it.
			Property(x => x.ISO).HasColumnName(@"cISO").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(5).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.NameEng).HasColumnName(@"cNameEng").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			// The store type name intbool is passed through unchanged.
			Property(x => x.EU).HasColumnName(@"nEU").IsRequired().HasColumnType("intbool");
			Property(x => x.Kontinent).HasColumnName(@"cKontinent").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.NameFra).HasColumnName(@"cNameFra").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
			Property(x => x.ISO3).HasColumnName(@"cISO3").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(5);
			Property(x => x.IsoNumeric).HasColumnName(@"nISONumeric").IsRequired().HasColumnType("int");
			// char(3) is fixed length, so SQL Server pads shorter values with spaces: "EU" would
			// be read back as "EU " with a trailing space.
			Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsRequired().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(3);
			Property(x => x.DefaultCulture).HasColumnName(@"cDefaultCulture").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(10);
			// Same concurrency token as bRowversion on the company and VAT-id tables.
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			InitializePartial();
		}

		/// <summary>
		/// Left empty because both links to a country are configured from the entities that
		/// reference it.
		/// </summary>
		private void InitializePartial() {
		}
	}
}
