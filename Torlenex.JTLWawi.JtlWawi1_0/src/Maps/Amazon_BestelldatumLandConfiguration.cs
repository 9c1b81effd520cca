/*
 * Maps the Amazon_BestelldatumLand entity onto tBestelldatumLand in the given schema, or in
 * "Amazon" when none is passed. Its integer key is generated by the database.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;



namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_BestelldatumLandConfiguration : EntityTypeConfiguration<Amazon_BestelldatumLand>
    {
        public Amazon_BestelldatumLandConfiguration()
            :this("Amazon")
        {
        }
		

        public Amazon_BestelldatumLandConfiguration(string schema)
        {
            ToTable(schema +  ".tBestelldatumLand");
            HasKey(x => x.BestelldatumLandId);
            Property(x => x.BestelldatumLandId).HasColumnName("kBestelldatumLand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
			// Both date columns are optional, so either one may be null in a stored row, while the
			// user and ship-from country must always be set.
			Property(x => x.BestellDatum).HasColumnName("dBestellDatum").IsOptional().HasColumnType("datetime"); 
			Property(x => x.VcsDatum).HasColumnName("dVcsDatum").IsOptional().HasColumnType("datetime"); 
			// With HasMaxLength(5), EF validation rejects a six-character country value when
			// saving.
			Property(x => x.ShipFromCountry).HasColumnName("cShipFromCountry").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
        }
    }
}
