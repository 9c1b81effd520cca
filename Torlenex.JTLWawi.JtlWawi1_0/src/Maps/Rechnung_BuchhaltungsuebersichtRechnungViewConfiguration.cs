/*
 * Maps the read-only database view vBuchhaltungsuebersichtRechnung onto
 * Rechnung_BuchhaltungsuebersichtRechnungView, in a schema that defaults to "Rechnung". A view has
 * no primary key for Entity Framework to find, so the mapping declares a composite key and the
 * column types.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_BuchhaltungsuebersichtRechnungViewConfiguration : EntityTypeConfiguration<Rechnung_BuchhaltungsuebersichtRechnungView>
    {
        public Rechnung_BuchhaltungsuebersichtRechnungViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_BuchhaltungsuebersichtRechnungViewConfiguration(string schema)
        {
            ToTable(schema + ".vBuchhaltungsuebersichtRechnung");
            // Entity Framework needs a key to track rows. Two view rows that are equal in all five
            // of these values would be treated as one entity, so every key column is also marked
            // required.
            HasKey(x => new { x.RechnungId, x.Rechnungsnr, x.OffenerWert, x.Erstellt, x.Waehrung});
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.Rechnungsnr).HasColumnName("cRechnungsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // Both totals are optional, so the properties must be nullable decimals.
            Property(x => x.VkBruttoGesamt).HasColumnName("fVkBruttoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNettoGesamt).HasColumnName("fVkNettoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.OffenerWert).HasColumnName("fOffenerWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            // IsUnicode(false) makes Entity Framework send parameters for this char(3) column as
            // varchar rather than nvarchar, so comparisons against the column need no type
            // conversion.
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
        }
    }
}
