/*
 * Maps a reference record onto the tMerchantStockChangeRef table in a configurable schema, which
 * defaults to FulfillmentNetwork. The table's single key is generated by the database.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {

    public class FulfillmentNetwork_MerchantStockChangeRefConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantStockChangeRef>
    {
        public FulfillmentNetwork_MerchantStockChangeRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantStockChangeRefConfiguration(string schema)
        {
            ToTable(schema + ".tMerchantStockChangeRef");
            HasKey(x => x.MerchantStockChangeRefId);

            // Properties
            this.Property(x => x.MerchantStockChangeRefId).HasColumnName("kMerchantStockChangeRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // This column shares its name with the key column of tMerchantStockChange, but no
            // relationship is configured here, so it is mapped as a plain required int.
            this.Property(x => x.MerchantStockChangeId).HasColumnName("kMerchantStockChange").IsRequired().HasColumnType("int");
            // Both warehouse columns are optional ints, so a reference row may hold either one,
            // both or neither.
            this.Property(x => x.WarenlagerEingangId).HasColumnName("kWarenlagerEingang").IsOptional().HasColumnType("int");
            this.Property(x => x.WarenlagerAusgangId).HasColumnName("kWarenlagerAusgang").IsOptional().HasColumnType("int");
        }
    }
}
