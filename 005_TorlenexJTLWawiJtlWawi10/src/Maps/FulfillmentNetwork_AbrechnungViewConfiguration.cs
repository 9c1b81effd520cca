/*
 * Maps the entity onto the database view vAbrechnung for Entity Framework 6, naming each column,
 * its SQL type and whether it may be null. The key is built from all seven required columns, so a
 * row is identified only by the combination of them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_AbrechnungViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AbrechnungView>
    {
        /// <summary>
        /// Chains to the schema constructor with the default schema FulfillmentNetwork, so the
        /// mapped name becomes FulfillmentNetwork.vAbrechnung.
        /// </summary>
        public FulfillmentNetwork_AbrechnungViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_AbrechnungViewConfiguration(string schema)
        {
            ToTable(schema + ".vAbrechnung");
            // Entity Framework tracks rows by this key: two view rows equal in all seven values
            // would materialize as one entity in a context, and changing the set changes which
            // rows are told apart.
            HasKey(x => new { x.AbrechnungId, x.BenutzerId, x.KundeId, x.FirmaId, x.FulfillmentLieferantId, x.AbrechnungsNummer, x.AbrechnungVon });
            // Properties
            Property(x => x.AbrechnungId).HasColumnName(@"kAbrechnung").IsRequired().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            Property(x => x.FulfillmentLieferantId).HasColumnName(@"kFulfillmentLieferant").IsRequired().HasColumnType("int");
            Property(x => x.AbrechnungsNummer).HasColumnName(@"cAbrechnungsNummer").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            // Unlike cAbrechnungsNummer, this column is Unicode and has no length limit set here.
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.AbrechnungVon).HasColumnName(@"dAbrechnungVon").IsRequired().HasColumnType("datetime");
            Property(x => x.AbrechnungBis).HasColumnName(@"dAbrechnungBis").IsOptional().HasColumnType("datetime");
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.AuftragErstellt).HasColumnName(@"dAuftragErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.Storno).HasColumnName(@"nStorno").IsOptional().HasColumnType("tinyint");
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
        }
    }
}
