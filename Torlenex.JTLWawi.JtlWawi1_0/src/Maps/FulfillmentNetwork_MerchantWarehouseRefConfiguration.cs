/*
 * Maps FulfillmentNetwork_MerchantWarehouseRef onto the tMerchantWarehouseRef table, with the
 * schema defaulting to FulfillmentNetwork through the parameterless constructor. A required
 * foreign key ties each row to one warehouse, and one warehouse may have many such rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // FulfillmentNetwork_MerchantWarehouseRef
    /// <summary>
    /// EntityTypeConfiguration for the database table FulfillmentNetwork_MerchantWarehouseRef.
    /// </summary>
    public class FulfillmentNetwork_MerchantWarehouseRefConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_MerchantWarehouseRef>
    {
        /// <summary>
        /// constructor for database table FulfillmentNetwork_MerchantWarehouseRef
        /// </summary>
        public FulfillmentNetwork_MerchantWarehouseRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        /// <summary>
        /// constructor with schema name for database table FulfillmentNetwork_MerchantWarehouseRef
        /// </summary>
        /// <param name="schema">The name of the schema</param>
        public FulfillmentNetwork_MerchantWarehouseRefConfiguration(string schema)
        {
            this.ToTable($"{schema}.tMerchantWarehouseRef");
            this.HasKey(x => x.WarenLagerRefId);

            // The database generates this identity key on insert, and EF fills it in on the entity
            // after SaveChanges.
            this.Property(x => x.WarenLagerRefId).HasColumnName("kWarenLagerRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Foreign key to the warehouse; as a required int it cannot be null, so a row cannot
            // exist without its warehouse.
            this.Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int");
            // Required and limited to 50 characters in the column, so null is rejected.
            this.Property(x => x.FfnWarehouseId).HasColumnName("cFfnWarehouseId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Stored as tinyint, which holds 0 to 255.
            this.Property(x => x.LieferantenNameUebertragen).HasColumnName("nLieferantenNameUebertragen").IsRequired().HasColumnType("tinyint");

            // Foreign keys
            this.HasRequired(a => a.Warehouse).WithMany(b => b.FulfillmentNetwork_MerchantWarehouseRefs).HasForeignKey(c => c.WarenLagerId);
        }
    }
}
