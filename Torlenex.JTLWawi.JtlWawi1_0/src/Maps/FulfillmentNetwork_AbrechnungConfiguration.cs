/*
 * Maps the FulfillmentNetwork_Abrechnung entity onto tAbrechnung. Unlike the other mappings in
 * this set, its default schema is FulfillmentNetwork rather than dbo. The schema constructor sets
 * the identity key and each column's type and nullability.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    // FulfillmentNetwork.tAbrechnung
    public class FulfillmentNetwork_AbrechnungConfiguration : EntityTypeConfiguration<FulfillmentNetwork_Abrechnung>
    {
        /// <summary>
        /// Forwards "FulfillmentNetwork", so the default table is FulfillmentNetwork.tAbrechnung.
        /// </summary>
        public FulfillmentNetwork_AbrechnungConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_AbrechnungConfiguration(string schema)
        {
            ToTable(schema + ".tAbrechnung");
            HasKey(x => x.AbrechnungId);

            Property(x => x.AbrechnungId).HasColumnName("kAbrechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // These reference ids and cAbrechnungsNummer are required, non-null columns, unlike
            // the optional ids in the tFulfillmentAuftrag mapping.
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.FulfillmentLieferantId).HasColumnName("kFulfillmentLieferant").IsRequired().HasColumnType("int");
            Property(x => x.AbrechnungsNummer).HasColumnName("cAbrechnungsNummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().HasColumnType("nvarchar");
            // dAbrechnungVon is required while dAbrechnungBis is optional, so a row can hold a
            // start date without an end date.
            Property(x => x.AbrechnungVon).HasColumnName("dAbrechnungVon").IsRequired().HasColumnType("datetime");
            Property(x => x.AbrechnungBis).HasColumnName("dAbrechnungBis").IsOptional().HasColumnType("datetime");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.AuftragErstellt).HasColumnName("dAuftragErstellt").IsOptional().HasColumnType("datetime");
            // tinyint holds only 0 to 255, so nStorno cannot store values outside that range.
            Property(x => x.Storno).HasColumnName("nStorno").IsOptional().HasColumnType("tinyint");
        }
    }
}
