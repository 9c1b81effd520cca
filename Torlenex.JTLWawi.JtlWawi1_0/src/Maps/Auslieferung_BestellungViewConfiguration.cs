/*
 * Maps the Auslieferung_BestellungView entity onto an order view in the given schema. It uses a
 * four-column key and sets each property's column name, type, nullability and length.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class
        Auslieferung_BestellungViewConfiguration : EntityTypeConfiguration<Auslieferung_BestellungView>
    {
        /// <summary>
        /// Defaults the schema to Auslieferung, giving Auslieferung.vBestellung.
        /// </summary>
        public Auslieferung_BestellungViewConfiguration() : this("Auslieferung")
        {
        }

        public Auslieferung_BestellungViewConfiguration(string schema)
        {
            ToTable(schema + ".vBestellung");
            // The key combines the order, user and customer ids with the order number. Rows that
            // agree on all four are materialized as one entity, so all four stay required.
            HasKey(x => new
            {
                x.BestellungId, x.BenutzerId, x.KundeId, x.BestellNr
            });

            Property(x => x.BestellungId).HasColumnName(@"kBestellung").HasColumnType("int").IsRequired();
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").HasColumnType("int").IsRequired();
            Property(x => x.KundeId).HasColumnName(@"kKunde").HasColumnType("int").IsRequired();
            // As a key member BestellNr must be required. Its 50-character limit is stricter than
            // most text columns here.
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").HasColumnType("nvarchar").IsRequired()
                .HasMaxLength(50);
            Property(x => x.VersandartId).HasColumnName(@"kVersandart").HasColumnType("int").IsOptional();
            // Postal codes are capped at 24 characters for both the delivery and the billing
            // address.
            Property(x => x.LieferadressePlz).HasColumnName(@"cLieferadressePlz").HasColumnType("nvarchar").IsOptional()
                .HasMaxLength(24);
            Property(x => x.LieferadresseLand).HasColumnName(@"cLieferadresseLand").HasColumnType("nvarchar")
                .IsOptional().HasMaxLength(255);
            // The billing company name is limited to 128 characters, about half the 255 allowed
            // for the other name and address fields.
            Property(x => x.RechnungsadresseFirma).HasColumnName(@"cRechnungsadresseFirma").HasColumnType("nvarchar")
                .IsOptional().HasMaxLength(128);
            Property(x => x.RechnungsadresseVorname).HasColumnName(@"cRechnungsadresseVorname").HasColumnType("nvarchar")
                .IsOptional().HasMaxLength(255);
            Property(x => x.RechnungsadresseNachname).HasColumnName(@"cRechnungsadresseNachname")
                .HasColumnType("nvarchar").IsOptional().HasMaxLength(255);
            Property(x => x.RechnungsadresseStrasse).HasColumnName(@"cRechnungsadresseStrasse").HasColumnType("nvarchar")
                .IsOptional().HasMaxLength(255);
            Property(x => x.RechnungsadressePlz).HasColumnName(@"cRechnungsadressePlz").HasColumnType("nvarchar")
                .IsOptional().HasMaxLength(24);
            Property(x => x.RechnungsadresseOrt).HasColumnName(@"cRechnungsadresseOrt").HasColumnType("nvarchar")
                .IsOptional().HasMaxLength(255);
            Property(x => x.KundengruppeId).HasColumnName(@"kKundengruppe").HasColumnType("int").IsOptional();
            // Rueckhaltegrund holds at most 30 characters and may be null, like every non-key
            // column in this view.
            Property(x => x.Rueckhaltegrund).HasColumnName(@"cRueckhaltegrund").HasColumnType("nvarchar").IsOptional()
                .HasMaxLength(30);
        }
    }
}
