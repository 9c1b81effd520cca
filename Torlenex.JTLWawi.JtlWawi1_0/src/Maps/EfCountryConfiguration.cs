/*
 * Maps EfCountry onto the tland table, with dbo as the default schema. The table is keyed by the
 * ISO column, which EfCompanyUStIdNr references through its CountryIso foreign key. The
 * constructor configures the key and columns and then calls InitializePartial, which adds nothing.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class EfCountryConfiguration : EntityTypeConfiguration<EfCountry>
    {
        public EfCountryConfiguration() : 
            this("dbo")
        {
        }
    
        public EfCountryConfiguration(string schema)
        {
            ToTable(schema + ".tland");
            // The key is a plain string that the database does not generate, so each new country
            // must carry its ISO value before it is saved.
            HasKey(x => x.ISO);

            Property(x => x.ISO).HasColumnName("cISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(5).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NameEng).HasColumnName("cNameEng").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EU).HasColumnName("nEU").IsRequired().HasColumnType("intbool");
            Property(x => x.Kontinent).HasColumnName("cKontinent").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.NameFra).HasColumnName("cNameFra").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ISO3).HasColumnName("cISO3").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.IsoNumeric).HasColumnName("nISONumeric").IsRequired().HasColumnType("int");
            // The currency is stored as a non-Unicode, fixed-length char(3), so shorter values
            // come back padded with spaces to three characters.
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(3);
            Property(x => x.DefaultCulture).HasColumnName("cDefaultCulture").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            // Marking this as a row version makes it a concurrency token, which is checked on each
            // update or delete of a country.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            InitializePartial();
        }

        private void InitializePartial()
        {
        }
    }
}
