/*
 * Maps the merchant supplier records of tFulfillerMerchantsSupplier and ties each one to a
 * fulfiller settings row. The key is generated by the database. The schema constructor holds the
 * full mapping, while the parameterless constructor supplies FulfillmentNetwork.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_FulfillerMerchantsSupplierConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerMerchantsSupplier>

    {
        public FulfillmentNetwork_FulfillerMerchantsSupplierConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerMerchantsSupplierConfiguration(string schema)
        {

            ToTable(schema + ".tFulfillerMerchantsSupplier");
            HasKey(x => x.FulfillerMerchantsSupplierId);
            Property(x => x.FulfillerMerchantsSupplierId).HasColumnName(@"kFulfillerMerchantsSupplier").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Holds the key of the owning settings row; the relationship at the end of the
            // constructor makes it the foreign key.
            Property(x => x.FulfillerEinstellungenId).HasColumnName(@"kFulfillerEinstellungen").IsRequired().HasColumnType("int");
            Property(x => x.LieferantId).HasColumnName(@"kLieferant").IsRequired().HasColumnType("int");
            Property(x => x.LieferantenSupplierId).HasColumnName(@"kLieferantenSupplier").IsRequired().HasColumnType("int");
            // The supplier number and name are optional text of up to 255 characters.
            Property(x => x.MerchantSupplierNumber).HasColumnName(@"cMerchantSupplierNumber").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MerchantSupplierName).HasColumnName(@"cMerchantSupplierName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Each supplier must reference exactly one settings row.
            // FulfillmentNetwork_FulfillerMerchantsSuppliers on that settings entity exposes all
            // of its suppliers.
            HasRequired(a => a.FulfillmentNetwork_FulfillerEinstellungen).WithMany(b => b.FulfillmentNetwork_FulfillerMerchantsSuppliers).HasForeignKey(c => c.FulfillerEinstellungenId);
        }
    }
}
