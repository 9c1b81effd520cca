/*
 * Maps pps_ProductionOrderLabel, a link table between a production order and a label, onto
 * tProductionOrderLabel. It has no columns beyond the two key parts.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	/// <summary>
	/// This is the map configuration for pps_ProductionOrderLabel
	/// </summary>
    public class pps_ProductionOrderLabelConfiguration
        : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<pps_ProductionOrderLabel>
    {
		/// <summary>
		/// Map configuration for pps_ProductionOrderLabel
		/// </summary>
        public pps_ProductionOrderLabelConfiguration() : this("pps") { }
		/// <summary>
		/// Map configuration for pps_ProductionOrderLabel
		/// </summary>
        public pps_ProductionOrderLabelConfiguration(string schema)
        {
            ToTable(schema + ".tProductionOrderLabel");
            // The key parts are in this order, so Find takes ProductionOrderId first and LabelId
            // second, and the same pair cannot be stored twice.
            HasKey(x => new { x.ProductionOrderId, x.LabelId });

            // None: neither key part is generated, so the caller must set both before inserting.
            // ProductionOrderId must also name an existing order because of the required
            // relationship below.
            Property(x => x.ProductionOrderId).HasColumnName(@"kProductionOrder").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.LabelId).HasColumnName(@"kLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // Foreign keys
            HasRequired(a => a.pps_ProductionOrder).WithMany(b => b.pps_ProductionOrderLabels).HasForeignKey(c => c.ProductionOrderId);
        }
    }
}
