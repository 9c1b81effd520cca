/*
 * Maps the vStuecklisten view, in the Maintenance schema by default, onto its entity, keyed by
 * article number together with article id. Most columns are exposed as short non-Unicode strings,
 * so prices, weights and flags reach the entity as text rather than as numbers.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Maintenance_StuecklistenViewConfiguration
        : EntityTypeConfiguration<Maintenance_StuecklistenView>
    {
        public Maintenance_StuecklistenViewConfiguration() : this("Maintenance") { }

        public Maintenance_StuecklistenViewConfiguration(string schema)
        {
            ToTable(schema + ".vStuecklisten");
            // Both key parts are required columns, and the pair cArtNr and kArtikel identifies a
            // row. Rows repeating that pair collapse into one tracked entity.
            HasKey(x => new {x.ArtNr, x.ArtikelId});

            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // The view delivers this value as varchar text, so the entity receives the purchase
            // price as a string of at most 20 characters rather than as a number.
            Property(x => x.Einkaufspreis).HasColumnName(@"Einkaufspreis").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Artikelgewicht).HasColumnName(@"Artikelgewicht").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(21);
            Property(x => x.Versandgewicht).HasColumnName(@"Versandgewicht").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(21);
            // The view's column names keep their umlauts while the property names spell them out.
            // The string passed to HasColumnName must match the view exactly.
            Property(x => x.Lagerfuehrung).HasColumnName(@"Lagerführung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(19);
            Property(x => x.Überverkaeufe).HasColumnName(@"Überverkäufe").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(19);
            Property(x => x.Teilbarkeit).HasColumnName(@"Teilbarkeit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(18);
            Property(x => x.Lieferzeitberechnung).HasColumnName(@"Lieferzeitberechnung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(27);
            Property(x => x.Bearbeitungszeit).HasColumnName(@"Bearbeitungszeit").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(23);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
        }
    }
}
