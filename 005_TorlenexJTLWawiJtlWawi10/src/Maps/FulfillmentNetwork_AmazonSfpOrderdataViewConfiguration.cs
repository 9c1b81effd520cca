/*
 * Maps the entity onto the view vAmazonSfpOrderdata in the given schema, defaulting to
 * FulfillmentNetwork, with kBestellung as the single key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_AmazonSfpOrderdataViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AmazonSfpOrderdataView>
    {
        public FulfillmentNetwork_AmazonSfpOrderdataViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_AmazonSfpOrderdataViewConfiguration(string schema)
        {
            ToTable(schema + ".vAmazonSfpOrderdata");
            // A single-column key, so each kBestellung value identifies one entity.
            HasKey(x => x.BestellungId);
            // Properties
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            // Optional non-Unicode column of up to 255 characters, so a null seller id is allowed,
            // unlike the key.
            Property(x => x.SellerId).HasColumnName(@"SellerId").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
        }
    }
}
