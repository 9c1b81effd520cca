/*
 * Maps the company VAT-id entity onto tFirmaUStIdNr, one row per identifier, holding the company
 * it belongs to and a required country. The link to the company is declared in the company's
 * mapping, while InitializePartial here adds the country link.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlClient;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
	public class EfCompanyUStIdNrConfiguration : EntityTypeConfiguration<EfCompanyUStIdNr> {
		public EfCompanyUStIdNrConfiguration() : this("dbo") {
		}

		public EfCompanyUStIdNrConfiguration(string schema) {
			ToTable(schema + ".tFirmaUStIdNr");
			HasKey(x => x.CompanyUStIdNrId);

			// Identity means SQL Server assigns kFirmaUStIdNr on insert and EF writes it back, so
			// a value set before saving is not sent.
			Property(x => x.CompanyUStIdNrId).HasColumnName(@"kFirmaUStIdNr").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
			Property(x => x.CountryIso).HasColumnName(@"cLandISO").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(5);
			Property(x => x.UStId).HasColumnName(@"cUStId").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(25);
			Property(x => x.AuchAlsVersandlandBetrachten).HasColumnName(@"nAuchAlsVersandlandBetrachten").IsRequired().HasColumnType("tinyint");
			Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

			InitializePartial();
		}

		private void InitializePartial() {
			// Foreign keys
			HasRequired(a => a.Country).WithMany().HasForeignKey(c => c.CountryIso);
		}
	}
}
