/*
 * Maps the return-label entity onto vRetoureEtikett in the given schema. When no schema is given,
 * it uses "FulfillmentNetwork".
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_RetoureEtikettViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_RetoureEtikettView>
    {
        public FulfillmentNetwork_RetoureEtikettViewConfiguration()
            : this("FulfillmentNetwork")
        {

        }

        public FulfillmentNetwork_RetoureEtikettViewConfiguration(string schema)
        {
            ToTable(schema + ".vRetoureEtikett");
            // The key pairs the label id with the return id, so EF tracks one entity for each
            // distinct pair. Both columns are required ints.
            this.HasKey(x => new { x.RmRetourenEtikettId, x.RmRetoureId });

            // Identity marks the label id as store-generated, so EF does not send its value on
            // insert.
            Property(x => x.RmRetourenEtikettId).HasColumnName(@"kRMRetourenEtikett").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.RmRetoureId).HasColumnName(@"kRMRetoure").IsRequired().HasColumnType("int");
            Property(x => x.IdentCode).HasColumnName(@"cIdentCode").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            // dErstellt is mapped as datetime, not datetimeoffset like the queue timestamps, so no
            // UTC offset is stored with it.
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
        }
    }
}
