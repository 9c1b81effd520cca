/*
 * Maps the FulfillmentNetwork_FulfillerOutboundInfoView entity onto vFulfillerOutboundInfo for
 * Entity Framework 6, giving each configured property its column name, SQL type, length and
 * nullability. The mapping is built entirely in the schema constructor and takes effect once the
 * configuration is added to a model builder; the parameterless constructor only supplies the
 * default schema.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class FulfillmentNetwork_FulfillerOutboundInfoViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.FulfillmentNetwork_FulfillerOutboundInfoView>
    {
        /// <summary>
        /// Chains to the schema constructor, so the default mapping targets
        /// FulfillmentNetwork.vFulfillerOutboundInfo.
        /// </summary>
        public FulfillmentNetwork_FulfillerOutboundInfoViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_FulfillerOutboundInfoViewConfiguration(string schema)
        {
            // EF6 splits the dotted name into schema and object name, so passing "Test" yields
            // Test.vFulfillerOutboundInfo.
            this.ToTable(schema + ".vFulfillerOutboundInfo");
            // BestellungId and CreatedAt together identify a row, and Find takes their values in
            // this order. Within a tracking context, rows that share both values are materialized
            // as one entity.
            this.HasKey(x => new { x.BestellungId, x.CreatedAt });

            
            // Properties
            this.Property(x => x.BestellungId)
				.HasColumnName("kBestellung")
				.IsRequired()
				.HasColumnType("int");

            this.Property(x => x.LieferadresseId)
				.HasColumnName("kLieferadresse")
				.IsOptional()
				.HasColumnType("int");

            this.Property(x => x.RechnugnsadresseId)
				.HasColumnName("kRechnugnsadresse")
				.IsOptional()
				.HasColumnType("int");

            this.Property(x => x.KundeId)
				.HasColumnName("kKunde")
				.IsOptional()
				.HasColumnType("int");

            this.Property(x => x.FirmaId)
				.HasColumnName("kFirma")
				.IsOptional()
				.HasColumnType("int");

            this.Property(x => x.OutboundId)
				.HasColumnName("OutboundId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            this.Property(x => x.CreatedAt)
				.HasColumnName("CreatedAt")
				.IsRequired()
				.HasColumnType("datetimeoffset");

            this.Property(x => x.ObjectVersion)
				.HasColumnName("ObjectVersion")
				.IsOptional()
				.HasColumnType("datetimeoffset");

            this.Property(x => x.WarehouseId)
				.HasColumnName("WarehouseId")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(255);

            this.Property(x => x.Storno)
				.HasColumnName("nStorno")
				.IsOptional()
				.HasColumnType("tinyint");

            this.Property(x => x.VersandArtId)
				.HasColumnName("kVersandArt")
				.IsOptional()
				.HasColumnType("int");

            this.Property(x => x.BestellNr)
				.HasColumnName("cBestellNr")
				.IsOptional()
				.HasColumnType("nvarchar")
				.HasMaxLength(50);
        }
    }
}
