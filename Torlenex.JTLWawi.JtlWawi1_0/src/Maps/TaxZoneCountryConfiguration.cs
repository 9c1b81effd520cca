/*
 * Maps TaxZoneCountry to tSteuerzoneLand in dbo unless another schema is given, keyed by zone,
 * country code and state code together.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class TaxZoneCountryConfiguration : EntityTypeConfiguration<TaxZoneCountry>
    {
    	public TaxZoneCountryConfiguration() : this("dbo")
        {
        }
    
        public TaxZoneCountryConfiguration(string schema)
        {
            this.ToTable(schema + ".tSteuerzoneLand");
            // Key order follows the anonymous type, so Find takes TaxZoneId, CountryCode and
            // CountryStateCode in that order; two rows may only share a zone and country if their
            // state codes differ.
            this.HasKey(x => new { x.TaxZoneId, x.CountryCode, x.CountryStateCode });

            this.Property(x => x.TaxZoneId).HasColumnName("kSteuerzone").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.CountryCode).HasColumnName("cISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(5).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // None of the three key columns is generated, so the caller must set all three before
            // inserting, and none may be null.
            this.Property(x => x.CountryStateCode).HasColumnName("cKuerzelBundesland").IsRequired().HasColumnType("nvarchar").HasMaxLength(5).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
