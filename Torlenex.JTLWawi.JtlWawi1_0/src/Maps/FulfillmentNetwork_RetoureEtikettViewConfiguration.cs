/*
 * Maps the return-label entity onto the vRetoureEtikett view of a schema, which defaults to
 * FulfillmentNetwork, keyed by the pair of label id and return id.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_RetoureEtikettViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_RetoureEtikettView>
    {
        public FulfillmentNetwork_RetoureEtikettViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_RetoureEtikettViewConfiguration(string schema)
        {
            ToTable(schema + ".vRetoureEtikett");
            // EF identifies a row by the label id and return id together, so to EF the same label
            // id may appear under different returns.
            HasKey(x => new
			{
				x.RmRetourenEtikettId,
				x.RmRetoureId
			 });

            // The identity option tells EF that the database produces this value, so EF does not
            // send it on insert.
            Property(x => x.RmRetourenEtikettId).HasColumnName("kRMRetourenEtikett").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.RmRetoureId).HasColumnName("kRMRetoure").IsRequired().HasColumnType("int");
            Property(x => x.IdentCode).HasColumnName("cIdentCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Erstellt is a SQL datetime column, whose range starts in 1753 and is narrower than
            // the range of .NET DateTime.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
        }
    }
}
