/*
 * Maps the vAbrechnung view onto FulfillmentNetwork_AbrechnungView for reading. ToTable is given
 * the view name, so EF queries select from the view. No column is marked as generated by the
 * database. The nullable columns, such as AbrechnungBis, BestellungId and Storno, stay out of the
 * key.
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
    // FulfillmentNetwork.vAbrechnung

    public class FulfillmentNetwork_AbrechnungViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<FulfillmentNetwork_AbrechnungView>
    {
        public FulfillmentNetwork_AbrechnungViewConfiguration() : this("FulfillmentNetwork") { } 
        public FulfillmentNetwork_AbrechnungViewConfiguration(string schema)
        {
        ToTable(schema + ".vAbrechnung");
        // A view has no primary key that EF can read, so a seven-column composite key is declared
        // here. EF returns one entity instance for rows whose seven values are equal, so these
        // columns together must be unique in the view for query results to be complete.
        HasKey(x => new { x.AbrechnungId, x.BenutzerId, x.KundeId, x.FirmaId, x.FulfillmentLieferantId, x.AbrechnungsNummer, x.AbrechnungVon });
            Property(x => x.AbrechnungId).HasColumnName("kAbrechnung").IsRequired().HasColumnType("int");
            Property(x => x.AbrechnungsNummer).HasColumnName("cAbrechnungsNummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Unlike the other text columns in this mapping, no maximum length is given for this
            // one.
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.FulfillmentLieferantId).HasColumnName("kFulfillmentLieferant").IsRequired().HasColumnType("int");
            Property(x => x.AbrechnungVon).HasColumnName("dAbrechnungVon").IsRequired().HasColumnType("datetime");
            // The end date may be null, while the start date is required because it is part of the
            // key.
            Property(x => x.AbrechnungBis).HasColumnName("dAbrechnungBis").IsOptional().HasColumnType("datetime");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.AuftragErstellt).HasColumnName("dAuftragErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.Storno).HasColumnName("nStorno").IsOptional().HasColumnType("tinyint");
            Property(x => x.BestellNr).HasColumnName("cBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        }
    }

}
