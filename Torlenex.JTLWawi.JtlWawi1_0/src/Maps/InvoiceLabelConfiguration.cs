/*
 * Maps InvoiceLabel onto tRechnungLabel as a link row that pairs one invoice with one label. Both
 * ids together form the key, the row version is set by the server, and each row has a required
 * link back to its invoice through RechnungId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class InvoiceLabelConfiguration : EntityTypeConfiguration<InvoiceLabel>
    {
        public InvoiceLabelConfiguration() : this("dbo")
        {
        }

        public InvoiceLabelConfiguration(string schema)
        {
            ToTable(schema + ".tRechnungLabel");
            HasKey(x => new {x.RechnungId, x.LabelId});

            // Neither key part is store-generated, so the caller must set RechnungId and LabelId
            // before insert, and a given pair can exist only once.
            Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.LabelId).HasColumnName(@"kLabel").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp")
                .HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            //( *InvoiceLabel_Rechnung_Rechnung )
            HasRequired(a => a.Rechnung_Rechnung).WithMany(b => b.InvoiceLabels).HasForeignKey(c => c.RechnungId);
        }
    }
}
