/*
 * Maps WmsPackItemData to its table for Entity Framework 6. It holds per-item batch, best-before,
 * serial number and quantity values under an identity key. Unlike the WMS-schema maps, it defaults
 * to the dbo schema.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    
    public class WmsPackItemDataConfiguration : EntityTypeConfiguration<WmsPackItemData>
    {
        /// <summary>
        /// With the default schema, the table name resolves to "dbo.tWMSPackItemData".
        /// </summary>
        public WmsPackItemDataConfiguration()
            : this("dbo")
        {
        }
 
        public WmsPackItemDataConfiguration(string schema)
        {
            ToTable(schema +".tWMSPackItemData");
            HasKey(x => x.WmsPackItemDataId);
            Property(x => x.WmsPackItemDataId).HasColumnName(@"kWMSPackItemData").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WmsPackItemId).HasColumnName(@"kWMSPackItem").IsRequired().HasColumnType("int");
            Property(x => x.ChargenNr).HasColumnName(@"cChargenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The batch, date and serial columns here and on the next lines are optional, so each
            // can be NULL.
            Property(x => x.Mhd).HasColumnName(@"dMHD").IsOptional().HasColumnType("datetime");
            Property(x => x.SerNo).HasColumnName(@"cSerNo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // decimal(25,13) keeps 13 digits after the point and up to 12 before it.
            Property(x => x.Menge).HasColumnName(@"fMenge").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // This row version makes EF detect concurrent changes and throw
            // DbUpdateConcurrencyException on conflict.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }

}
