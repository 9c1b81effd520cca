/*
 * Maps pps_ProductionOrderFile onto tProductionOrderFile for Entity Framework 6 and links each
 * file row to its production order. FileId is a plain int with no navigation configured here.
 * ProductionOrderId is the required foreign key that fills
 * pps_ProductionOrder.pps_ProductionOrderFiles, so it must name an existing order.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	/// <summary>
	/// This is the map configuration for pps_ProductionOrderFile
	/// </summary>
    public class pps_ProductionOrderFileConfiguration
        : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<pps_ProductionOrderFile>
    {
		/// <summary>
		/// Map configuration for pps_ProductionOrderFile
		/// </summary>
        public pps_ProductionOrderFileConfiguration() : this("pps") { }
		/// <summary>
		/// Map configuration for pps_ProductionOrderFile
		/// </summary>
        public pps_ProductionOrderFileConfiguration(string schema)
        {
            ToTable(schema + ".tProductionOrderFile");
            HasKey(x => x.ProductionOrderFileId);

            Property(x => x.ProductionOrderFileId).HasColumnName(@"kProductionOrderFile").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ProductionOrderId).HasColumnName(@"kProductionOrder").IsRequired().HasColumnType("int");
            Property(x => x.FileId).HasColumnName(@"kFile").IsRequired().HasColumnType("int");
            // Name is optional but limited to 255 characters. Sort is required, so every row
            // carries an int ordering value.
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
            // As in the other maps, the row version is a concurrency token: a stale update affects
            // zero rows and EF raises a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.pps_ProductionOrder).WithMany(b => b.pps_ProductionOrderFiles).HasForeignKey(c => c.ProductionOrderId);
        }
    }
}
