/*
 * Maps the Amazon credit-note accounting overview view to
 * Amazon_BuchhaltungsuebersichtGutschriftView. The constructor puts the schema, "Amazon" by
 * default, in front of the view name. It then defines a four-part key and each column's name,
 * type, length and nullability.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Amazon_BuchhaltungsuebersichtGutschriftViewConfiguration : EntityTypeConfiguration<Amazon_BuchhaltungsuebersichtGutschriftView> {
        public Amazon_BuchhaltungsuebersichtGutschriftViewConfiguration() : this("Amazon") {
        }
        public Amazon_BuchhaltungsuebersichtGutschriftViewConfiguration(string schema) {
            this.ToTable(schema + ".vBuchhaltungsuebersichtGutschrift");
            // A row is identified by credit-note id, invoice number, price and VAT together, and
            // EF treats two rows with equal values in all four as the same tracked entity.
            this.HasKey(x => new {x.GutschriftId, x.Rechnungsnr, x.Preis, x.MwSt});
            
            // Properties
            this.Property(x => x.GutschriftId)
                .HasColumnName(@"kGutschrift")
                .IsRequired()
                .HasColumnType("int");
            // The credit-note number is nullable. The invoice number below is required, as every
            // key property is here.
            this.Property(x => x.GutschriftNr)
                .HasColumnName(@"cGutschriftNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            this.Property(x => x.Rechnungsnr)
                .HasColumnName(@"cRechnungsnr")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            // decimal(25, 13) allows 12 digits before the decimal point and 13 after it, for
            // example 123456789012.0000000000001; fMwSt below uses the same scale.
            this.Property(x => x.Preis)
                .HasColumnName(@"fPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.MwSt)
                .HasColumnName(@"fMwSt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.Waehrung)
                .HasColumnName(@"cWaehrung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);
            this.Property(x => x.ExterneAuftragsnummer)
                .HasColumnName(@"cExterneAuftragsnummer")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            this.Property(x => x.Erstellt)
                .HasColumnName(@"dErstellt")
                .IsOptional()
                .HasColumnType("datetime");
        }
    }
}
