/*
 * Maps the queue entity onto the tMerchantProductUpdateQueue table in the given schema, defaulting
 * to FulfillmentNetwork. Each row records an article id, a creation time and a nullable processing
 * value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class FulfillmentNetwork_MerchantProductUpdateQueueConfiguration : EntityTypeConfiguration<FulfillmentNetwork_MerchantProductUpdateQueue>
    {
        public FulfillmentNetwork_MerchantProductUpdateQueueConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_MerchantProductUpdateQueueConfiguration(string schema)
        {
            ToTable(schema + ".tMerchantProductUpdateQueue");
            // The database assigns this identity key on insert; EF sends no value and reads the
            // generated one back.
            HasKey(x => x.MerchantProductUpdateQueueId);

            // Properties
            Property(x => x.MerchantProductUpdateQueueId)
                .IsRequired()
                .HasColumnName(@"kMerchantProductUpdateQueue")
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId)
                .IsRequired()
                .HasColumnName(@"kArtikel")
                .HasColumnType("int");
            // datetimeoffset keeps the UTC offset along with the time.
            Property(x => x.CreatedAt)
                .IsRequired()
                .HasColumnName(@"dCreatedAt")
                .HasColumnType("datetimeoffset");
            // The column is nullable, so a row can exist without a processing value.
            Property(x => x.Processing)
                .IsOptional()
                .HasColumnName(@"nProcessing")
                .HasColumnType("int");
        }
    }
}
