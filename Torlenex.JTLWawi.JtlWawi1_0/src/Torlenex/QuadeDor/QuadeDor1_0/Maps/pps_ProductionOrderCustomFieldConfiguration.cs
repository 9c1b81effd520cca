/*
 * Maps pps_ProductionOrderCustomField onto tProductionOrderCustomField for Entity Framework 6. It
 * follows the same column layout as the item custom-field map, but keys each value to a production
 * order through ProductionOrderId instead of ArtikelId. The parameterless constructor defaults the
 * schema to "pps". ProductionOrderId and AttributId are plain int columns here, and no navigation
 * to pps_ProductionOrder is configured in this map.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	/// <summary>
	/// This is the map configuration for pps_ProductionOrderCustomField
	/// </summary>
    public class pps_ProductionOrderCustomFieldConfiguration
        : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<pps_ProductionOrderCustomField>
    {
		/// <summary>
		/// Map configuration for pps_ProductionOrderCustomField
		/// </summary>
        public pps_ProductionOrderCustomFieldConfiguration() : this("pps") { }
		/// <summary>
		/// Map configuration for pps_ProductionOrderCustomField
		/// </summary>
        public pps_ProductionOrderCustomFieldConfiguration(string schema)
        {
            ToTable(schema + ".tProductionOrderCustomField");
            HasKey(x => x.ProductionOrderCustomFieldId);

            // The database generates this key on insert and EF reads it back into the entity.
            Property(x => x.ProductionOrderCustomFieldId).HasColumnName(@"kProductionOrderCustomField").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.ProductionOrderId).HasColumnName(@"kProductionOrder").IsRequired().HasColumnType("int");
            Property(x => x.AttributId).HasColumnName(@"kAttribut").IsRequired().HasColumnType("int");
            Property(x => x.WertVarchar).HasColumnName(@"cWertVarchar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.WertInt).HasColumnName(@"nWertInt").IsOptional().HasColumnType("int");
            Property(x => x.WertDecimal).HasColumnName(@"fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // SQL Server datetime cannot hold DateTime.MinValue, so saving that value here fails.
            // The production order map uses datetimeoffset instead.
            Property(x => x.WertDateTime).HasColumnName(@"dWertDateTime").IsOptional().HasColumnType("datetime");
            // A server-computed concurrency token: an update built from a stale copy matches zero
            // rows and EF raises a concurrency exception.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp").IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
