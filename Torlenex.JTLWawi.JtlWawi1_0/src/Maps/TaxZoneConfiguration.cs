/*
 * Maps TaxZone to tSteuerzone in dbo unless another schema is given, then wires four relations in
 * InitializePartial once all columns are set. A zone needs exactly one company, may point to one
 * country through cLandISO, owns its TaxZoneCountry rows and may have Steuersaetze linked to it.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

// ReSharper disable InconsistentNaming
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class TaxZoneConfiguration : EntityTypeConfiguration<TaxZone>
    {
    	public TaxZoneConfiguration() : this("dbo")
        {
        }
    
        public TaxZoneConfiguration(string schema)
        {
            this.ToTable(schema + ".tSteuerzone");
            this.HasKey(x => x.SteuerzoneId);

            this.Property(x => x.SteuerzoneId).HasColumnName("kSteuerzone").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.CompanyId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            this.Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // cLandISO is optional here, and the optional Country relation below uses
            // this column as its key.
            this.Property(x => x.CountryIso).HasColumnName("cLandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // nUstIdB2B and nUstIdB2C are required tinyint columns, so each must hold a value from
            // 0 to 255 and cannot be null.
            this.Property(x => x.UstIdB2B).HasColumnName("nUstIdB2B").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.UstIdB2C).HasColumnName("nUstIdB2C").IsRequired().HasColumnType("tinyint");
            InitializePartial();
        }

        private void InitializePartial()
        {
            // TaxZoneCountry has no navigation back to the zone; its TaxZoneId is both this
            // foreign key and the first part of its composite key, so every such row must belong
            // to an existing zone.
            this.HasMany(x => x.TaxZoneCountries).WithRequired().HasForeignKey(x => x.TaxZoneId);
            this.HasMany(x => x.Steuersaetze).WithOptional(x => x.Steuerzone).HasForeignKey(x => x.SteuerzoneId);
            // WithMany() with no argument leaves the company side without a collection of zones;
            // CompanyId must hold an existing company key.
            this.HasRequired(x => x.Company).WithMany().HasForeignKey(x => x.CompanyId);
            this.HasOptional(x => x.Country).WithMany().HasForeignKey(x => x.CountryIso);
        }
    }
}
