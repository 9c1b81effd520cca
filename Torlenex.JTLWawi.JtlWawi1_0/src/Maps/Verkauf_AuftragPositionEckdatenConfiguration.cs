/*
 * Maps a per-position key-figures entity onto its own table in the same schema: quantities,
 * values, flags and a row-version token. It is joined one-to-one with the order-position entity.
 * As in the order-position mapping, the parameterless constructor passes "Verkauf" to the
 * schema-taking constructor.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Verkauf_AuftragPositionEckdaten
    /// </summary>
    public class Verkauf_AuftragPositionEckdatenConfiguration : EntityTypeConfiguration<Verkauf_AuftragPositionEckdaten>
    {
        /// Verkauf_AuftragPositionEckdaten
        public Verkauf_AuftragPositionEckdatenConfiguration()
            : this("Verkauf")
        {
        }
    
        /// Verkauf_AuftragPositionEckdaten
        /// <param name="schema">Schema to use</param>
        public Verkauf_AuftragPositionEckdatenConfiguration(string schema)
        {
            // With the default schema this resolves to "Verkauf.tAuftragPositionEckdaten".
            ToTable(schema + ".tAuftragPositionEckdaten");
            // The key reuses the position's id rather than a key of its own. That shared key is
            // what carries the one-to-one relationship at the end.
            HasKey(x => x.AuftragPositionId);

            // Table & Column Mappings
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.ArtikelTyp).HasColumnName("nArtikelTyp").IsRequired().HasColumnType("int");
            // All quantity columns use precision (25, 13): 25 digits, 13 of them after the decimal
            // point.
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AnzahlGeliefert).HasColumnName("fAnzahlGeliefert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AnzahlGutgeschrieben).HasColumnName("fAnzahlGutgeschrieben").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.IstDropshippingLieferbar).HasColumnName("nIstDropshippingLieferbar").IsRequired().HasColumnType("bit");
            Property(x => x.IstKomplettRetourniert).HasColumnName("nIstKomplettRetourniert").IsRequired().HasColumnType("bit");
            Property(x => x.AnzahlAufRechnung).HasColumnName("fAnzahlAufRechnung").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // This row version serves as a concurrency token here too. A save against a row that
            // changed since it was read fails instead of overwriting it.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            // WertNetto and WertBrutto are nullable, whereas the quantity columns are required.
            Property(x => x.WertNetto).HasColumnName("fWertNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertBrutto).HasColumnName("fWertBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.TeilmengenfaktorLager).HasColumnName("fTeilmengenfaktorLager").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.IstStuecklistenvater).HasColumnName("nIstStuecklistenvater").IsRequired().HasColumnType("bit");
            Property(x => x.IstUmlagerung).HasColumnName("nIstUmlagerung").IsRequired().HasColumnType("bit");
            // AuftragId is mapped only as a plain column. No navigation to the order is configured
            // in this mapping.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            // A nullable "tinyint" maps to a CLR byte?.
            Property(x => x.AuftragStatus).HasColumnName("nAuftragStatus").IsOptional().HasColumnType("tinyint");
            Property(x => x.Prio).HasColumnName("nPrio").IsRequired().HasColumnType("int");
            Property(x => x.PrioDatum).HasColumnName("nPrioDatum").IsRequired().HasColumnType("int");
            Property(x => x.VersandSperre).HasColumnName("nVersandSperre").IsRequired().HasColumnType("bit");
        
            // Relationships
            this.HasRequired(a => a.Verkauf_AuftragPosition)
                .WithOptional(b => b.Verkauf_AuftragPositionEckdaten);

        }
    }
}
