/*
 * Maps the Amazon booking-wizard cancellation view for credit notes to
 * Amazon_BuchungsdatenWizardStornoGutschriftView. The schema constructor builds the view name and
 * declares a key made of gross total, document id and the cancel flag. It then maps the remaining
 * columns, most of them nullable strings.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Amazon_BuchungsdatenWizardStornoGutschriftViewConfiguration : EntityTypeConfiguration<Amazon_BuchungsdatenWizardStornoGutschriftView> {
        public Amazon_BuchungsdatenWizardStornoGutschriftViewConfiguration() : this("Amazon") {
        }
        public Amazon_BuchungsdatenWizardStornoGutschriftViewConfiguration(string schema) {
            this.ToTable(schema + ".vBuchungsdatenWizardStornoGutschrift");
            // Because the bit column is in the key, the same kBeleg and gross total can appear
            // twice only if one row has nCanBeCancelled true and the other false.
            this.HasKey(x => new {x.BruttoGesamt, x.BelegId, x.CanBeCancelled});
            
            // Properties
            this.Property(x => x.OrderId)
                .HasColumnName(@"cOrderId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            this.Property(x => x.Belegnummer)
                .HasColumnName(@"cBelegnummer")
                .IsOptional()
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
            this.Property(x => x.Waehrung)
                .HasColumnName(@"cWaehrung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);
            this.Property(x => x.CanBeCancelled)
                .HasColumnName(@"nCanBeCancelled")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
