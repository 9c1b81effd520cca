/*
 * Maps the invoice counterpart of the cancellation view to
 * Amazon_BuchungsdatenWizardStornoRechnungView. It follows the credit-note mapping but uses a
 * five-part key. As a result, the document number and the currency are required columns here, and
 * the currency is a fixed-length char column.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Amazon_BuchungsdatenWizardStornoRechnungViewConfiguration : EntityTypeConfiguration<Amazon_BuchungsdatenWizardStornoRechnungView> {
        public Amazon_BuchungsdatenWizardStornoRechnungViewConfiguration() : this("Amazon") {
        }
        public Amazon_BuchungsdatenWizardStornoRechnungViewConfiguration(string schema) {
            this.ToTable(schema + ".vBuchungsdatenWizardStornoRechnung");
            // A row is identified by document number, gross total, document id, currency and
            // cancel flag together, and each of these is configured IsRequired below.
            this.HasKey(x => new {x.Belegnummer, x.BruttoGesamt, x.BelegId, x.Waehrung, x.CanBeCancelled});
            
            // Properties
            this.Property(x => x.OrderId)
                .HasColumnName(@"cOrderId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            this.Property(x => x.Belegnummer)
                .HasColumnName(@"cBelegnummer")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            this.Property(x => x.BruttoGesamt)
                .HasColumnName(@"fBruttoGesamt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25, 13);
            this.Property(x => x.BelegId)
                .HasColumnName(@"kBeleg")
                .IsRequired()
                .HasColumnType("int");
            // char(3) is fixed-length and non-Unicode, so a two-letter value is padded with one
            // trailing space. IsUnicode(false) makes EF send the values as varchar rather than
            // nvarchar parameters.
            this.Property(x => x.Waehrung)
                .HasColumnName(@"cWaehrung")
                .IsRequired()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(3);
            this.Property(x => x.CanBeCancelled)
                .HasColumnName(@"nCanBeCancelled")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
