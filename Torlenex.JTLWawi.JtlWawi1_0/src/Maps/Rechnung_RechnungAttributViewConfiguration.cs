/*
 * Maps the Rechnung_RechnungAttributView entity onto the vRechnungAttribut view, keyed by invoice,
 * attribute, language and name. Only Value may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vRechnungAttribut
    public class Rechnung_RechnungAttributViewConfiguration : EntityTypeConfiguration<Rechnung_RechnungAttributView>
    {
        public Rechnung_RechnungAttributViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_RechnungAttributViewConfiguration(string schema)
        {
            ToTable(schema + ".vRechnungAttribut");
            // All four key parts must be unique together, so one attribute can appear once per
            // language and name for each invoice.
            HasKey(x => new { x.RechnungId, x.AttributId, x.SpracheId, x.Name });

            // Properties
            Property(x => x.RechnungId)
                .HasColumnName(@"kRechnung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.AttributId)
                .HasColumnName(@"kAttribut")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.SpracheId)
                .HasColumnName(@"kSprache")
                .IsRequired()
                .HasColumnType("int");

            // No maximum length is set, so EF enforces no length limit on Value.
            Property(x => x.Value)
                .HasColumnName(@"cValue")
                .IsOptional()
                .HasColumnType("nvarchar");

            // Required because it is part of the key; limited to 255 characters.
            Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
        }
    }
}
