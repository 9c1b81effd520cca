/*
 * Maps Verkauf_AuftragPositionEckdatenView onto the view vAuftragPositionEckdaten in a
 * caller-chosen schema, giving each column its name, SQL type and whether it may be null. Both
 * constructors end in the one that takes the schema, so the mappings differ only in the schema
 * prefix.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragPositionEckdatenViewConfiguration : EntityTypeConfiguration<Entities.Verkauf_AuftragPositionEckdatenView>
    {
        /// <summary>
        /// The parameterless form passes "Verkauf" on, so code that creates this class without
        /// arguments maps to Verkauf.vAuftragPositionEckdaten.
        /// </summary>
        public Verkauf_AuftragPositionEckdatenViewConfiguration()
            : this("Verkauf")
        {
        }
    
        public Verkauf_AuftragPositionEckdatenViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragPositionEckdaten");
            // The key is made of all twelve required columns, and the nullable Wert, ArtikelId and
            // AuftragStatus are left out. Rows that agree in every one of these twelve values are
            // treated by Entity Framework as one entity.
            HasKey(x => new { x.AuftragPositionId, x.ArtikelTyp, x.AnzahlOffen, x.AnzahlGeliefert, x.AnzahlGutgeschrieben, x.IstDropshippingLieferbar, x.IstKomplettRetourniert, x.TeilmengenfaktorLager, x.Rowversion, x.IstStuecklistenvater, x.IstUmlagerung, x.AuftragId });

            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelTyp).HasColumnName("nArtikelTyp").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // magnitude is 999999999999.9999999999999. The other decimal quantities in this class
            // use the same format.
            Property(x => x.AnzahlOffen).HasColumnName("fAnzahlOffen").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AnzahlGeliefert).HasColumnName("fAnzahlGeliefert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AnzahlGutgeschrieben).HasColumnName("fAnzahlGutgeschrieben").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.IstDropshippingLieferbar).HasColumnName("nIstDropshippingLieferbar").IsRequired().HasColumnType("bit");
            Property(x => x.Wert).HasColumnName("fWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.IstKomplettRetourniert).HasColumnName("nIstKomplettRetourniert").IsRequired().HasColumnType("bit");
            Property(x => x.TeilmengenfaktorLager).HasColumnName("fTeilmengenfaktorLager").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // This column is marked as a row version, so it is a computed 8-byte value that Entity
            // Framework uses as a concurrency token.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().HasColumnType("timestamp").HasMaxLength(8).IsFixedLength().IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.IstStuecklistenvater).HasColumnName("nIstStuecklistenvater").IsRequired().HasColumnType("bit");
            Property(x => x.IstUmlagerung).HasColumnName("nIstUmlagerung").IsRequired().HasColumnType("bit");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.AuftragStatus).HasColumnName("nAuftragStatus").IsOptional().HasColumnType("tinyint");
        }
    }
}
