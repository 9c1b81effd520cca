/*
 * Maps the FulfillmentNetwork_Abrechnung entity onto tAbrechnung for Entity Framework 6, with the
 * key, column names, types and nullability all set in the constructor.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Defines a data map for a <see cref="FulfillmentNetwork_Abrechnung" />.
    /// </summary>
    public class FulfillmentNetwork_AbrechnungConfiguration
        : EntityTypeConfiguration<FulfillmentNetwork_Abrechnung>
    {
        /// <summary>
        /// Unlike the other maps, the default schema here is FulfillmentNetwork, which gives the
        /// table FulfillmentNetwork.tAbrechnung.
        /// </summary>
        public FulfillmentNetwork_AbrechnungConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_AbrechnungConfiguration(string schema)
        {
            this.ToTable(schema + ".tAbrechnung");
            this.HasKey(x => x.AbrechnungId);

            this.Property(x => x.AbrechnungId).HasColumnName(@"kAbrechnung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // These four ids, the billing number and the start date are NOT NULL columns. Only the
            // remark, the end date, the order link, the creation date and the Storno value may be
            // null.
            this.Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.KundeId).HasColumnName(@"kKunde").IsRequired().HasColumnType("int");
            this.Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            this.Property(x => x.FulfillmentLieferantId).HasColumnName(@"kFulfillmentLieferant").IsRequired().HasColumnType("int");
            this.Property(x => x.AbrechnungsNummer).HasColumnName(@"cAbrechnungsNummer").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            // Anmerkung is the only nvarchar column here, so it keeps Unicode text, and no length
            // limit is mapped for it.
            this.Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.AbrechnungVon).HasColumnName(@"dAbrechnungVon").IsRequired().HasColumnType("datetime");
            this.Property(x => x.AbrechnungBis).HasColumnName(@"dAbrechnungBis").IsOptional().HasColumnType("datetime");
            this.Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsOptional().HasColumnType("int");
            this.Property(x => x.AuftragErstellt).HasColumnName(@"dAuftragErstellt").IsOptional().HasColumnType("datetime");
            // Storno is a tinyint, so the column only holds values from 0 to 255.
            this.Property(x => x.Storno).HasColumnName(@"nStorno").IsOptional().HasColumnType("tinyint");
        }
    }
}
