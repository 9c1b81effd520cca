/*
 * Maps Amazon_BestelldatumLand onto the table tBestelldatumLand for Entity Framework 6, which
 * reads this configuration while building its model and binds each property to a column name, SQL
 * type and nullability.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // Amazon_BestelldatumLand
    public class Amazon_BestelldatumLandConfiguration : EntityTypeConfiguration<Amazon_BestelldatumLand>
    {
        public Amazon_BestelldatumLandConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BestelldatumLandConfiguration(string schema)
        {
            // EF6 splits a dotted name, so with the default constructor this becomes schema Amazon
            // and table tBestelldatumLand.
            ToTable(schema + ".tBestelldatumLand");
            HasKey(x => x.BestelldatumLandId);

            // Identity means the database assigns the key on insert and EF reads it back after
            // saving, so a key value set in code is not sent.
            Property(x => x.BestelldatumLandId).HasColumnName(@"kBestelldatumLand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.UserId).HasColumnName(@"kUser").IsRequired().HasColumnType("int");
            Property(x => x.BestellDatum).HasColumnName(@"dBestellDatum").IsOptional().HasColumnType("datetime");
            Property(x => x.VcsDatum).HasColumnName(@"dVcsDatum").IsOptional().HasColumnType("datetime");
            Property(x => x.ShipFromCountry).HasColumnName(@"cShipFromCountry").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
        }
    }

}
