/*
 * Maps EfCompanyUStIdNr onto the tFirmaUStIdNr table, with dbo as the default schema, and links
 * each row to an EfCountry through its CountryIso column. The constructor sets the key, the
 * columns and the row version first, then calls InitializePartial last to add the required foreign
 * key to the country.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class EfCompanyUStIdNrConfiguration : EntityTypeConfiguration<EfCompanyUStIdNr>
    {
        public EfCompanyUStIdNrConfiguration() : 
            this("dbo")
        {
        }
    
        public EfCompanyUStIdNrConfiguration(string schema)
        {
            ToTable(schema + ".tFirmaUStIdNr");
            HasKey(x => x.CompanyUStIdNrId);

            // The database assigns this identity value on insert, so a value set on a new entity
            // is not sent.
            Property(x => x.CompanyUStIdNrId).HasColumnName("kFirmaUStIdNr").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.CountryIso).HasColumnName("cLandISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.UStId).HasColumnName("cUStId").IsRequired().HasColumnType("nvarchar").HasMaxLength(25);
            Property(x => x.AuchAlsVersandlandBetrachten).HasColumnName("nAuchAlsVersandlandBetrachten").IsRequired().HasColumnType("tinyint");
            // As a row version this column is a concurrency token: an update whose stored value no
            // longer matches fails instead of overwriting.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            this.HasRequired(x => x.Country).WithMany().HasForeignKey(x => x.CountryIso);
		}
    }
}
