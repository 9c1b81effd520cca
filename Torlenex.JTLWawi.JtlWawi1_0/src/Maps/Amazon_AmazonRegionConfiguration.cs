/*
 * Maps the Amazon region entity to the tAmazonRegion table in the given schema, which defaults to
 * Amazon. The table has one database-generated integer key and two text columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AmazonRegionConfiguration
        : EntityTypeConfiguration<Amazon_AmazonRegion>
    {
        public Amazon_AmazonRegionConfiguration()
            : this("Amazon")
        {
        }
        
        public Amazon_AmazonRegionConfiguration(string schema)
        {
            ToTable(schema + ".tAmazonRegion");
            HasKey(x => x.RegionId);
            // Identity means SQL Server assigns kRegion on insert; EF leaves the column out of the
            // INSERT and reads the generated number back into RegionId.
            Property(x => x.RegionId).HasColumnName(@"kRegion").IsRequired().HasColumnType("int")
                                                                            .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Nullable and limited to two characters, unlike the required 50-character name.
            Property(x => x.Kurzname).HasColumnName(@"cKurzname").IsOptional().HasColumnType("nvarchar").HasMaxLength(2);
        }
    }
}
