/*
 * Maps the vAmazonSfpOrderdata view to a two-column entity that pairs an order id with a seller
 * id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using System.Data.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork.vAmazonSfpOrderdata

    public class FulfillmentNetwork_AmazonSfpOrderdataViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_AmazonSfpOrderdataView>
    {
        public FulfillmentNetwork_AmazonSfpOrderdataViewConfiguration() : this("FulfillmentNetwork") { } 
        public FulfillmentNetwork_AmazonSfpOrderdataViewConfiguration(string schema)
        {
        ToTable(schema + ".vAmazonSfpOrderdata");
        HasKey(x => x.BestellungId);
            // The key is kBestellung alone. EF therefore returns one entity per order id, even if
            // the view yields several rows for it.
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            // Unlike the other columns in these mappings, this column name carries no type prefix.
            // The column may be null.
            Property(x => x.SellerId).HasColumnName("SellerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }

}
