/*
 * Maps the merchant stock change reference entity onto tMerchantStockChangeRef in the given
 * schema, which defaults to FulfillmentNetwork, with a database-generated key and three int
 * columns.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_MerchantStockChangeRefConfiguration : EntityTypeConfiguration<Entities.FulfillmentNetwork_MerchantStockChangeRef>
    {
        public FulfillmentNetwork_MerchantStockChangeRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantStockChangeRefConfiguration(string schema)
        {
            ToTable(schema + ".tMerchantStockChangeRef");
            HasKey(x => x.MerchantStockChangeRefId);
            Property(x => x.MerchantStockChangeRefId).HasColumnName("kMerchantStockChangeRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // MerchantStockChangeId is required while the two Warenlager ids are optional, and no
            // relationship is declared here, so all three are mapped as plain int columns.
            Property(x => x.MerchantStockChangeId).HasColumnName("kMerchantStockChange").IsRequired().HasColumnType("int");
            Property(x => x.WarenlagerEingangId).HasColumnName("kWarenlagerEingang").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerAusgangId).HasColumnName("kWarenlagerAusgang").IsOptional().HasColumnType("int");
        }
    }
}
