/*
 * Maps the merchant return entity onto the vMerchantReturn view in a configurable schema. The
 * parameterless constructor passes FulfillmentNetwork as that schema. Each property gets its view
 * column name, SQL type and nullability, and most string columns also get a maximum length.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps {

    public class FulfillmentNetwork_MerchantReturnViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_MerchantReturnView>
    {
        public FulfillmentNetwork_MerchantReturnViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantReturnViewConfiguration(string schema)
        {
            ToTable(schema + ".vMerchantReturn");
            // The view has no key of its own, so four columns form the composite key Entity
            // Framework needs to track rows. All four are mapped as required below.
            HasKey(x => new { x.RmRetoureId, x.RetoureNr, x.Erstellt, x.RmRetoureAbholAdresseId });

            // Properties
            this.Property(x => x.RmRetoureId).HasColumnName("kRmRetoure").IsRequired().HasColumnType("int");
            this.Property(x => x.RetoureNr).HasColumnName("RetoureNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            this.Property(x => x.RmRetoureAbholAdresseId).HasColumnName("kRMRetoureAbholAdresse").IsRequired().HasColumnType("int");
            // The two comment columns get no maximum length, unlike the other string columns.
            this.Property(x => x.KommentarExtern).HasColumnName("KommentarExtern").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.KommentarIntern).HasColumnName("KommentarIntern").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Ansprechpartner).HasColumnName("Ansprechpartner").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.WarehouseId).HasColumnName("WarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.ReturnId).HasColumnName("ReturnId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
