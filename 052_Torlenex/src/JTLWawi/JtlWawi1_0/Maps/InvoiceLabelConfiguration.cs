/*
 * Maps InvoiceLabel onto tRechnungLabel as a pairing of invoice and label ids. The schema
 * constructor sets a two-part key, the columns, and a required link from each row to its invoice,
 * whose InvoiceLabels collection holds these rows.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    // tRechnungLabel
    public partial class InvoiceLabelConfiguration : EntityTypeConfiguration<InvoiceLabel>
    {
        public InvoiceLabelConfiguration()
            : this("dbo")
        {
        }

        public InvoiceLabelConfiguration(string schema)
        {
            ToTable(schema + ".tRechnungLabel");
            // Each pair is unique: (7, 3) and (7, 4) are two rows, but a second (7, 3) clashes.
            HasKey(x => new { x.RechnungId, x.LabelId });

            // Properties
            Property(x => x.RechnungId)
                .HasColumnName(@"kRechnung")
                .HasColumnType("int")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Both key parts use DatabaseGeneratedOption.None, so callers must set them before
            // inserting.
            Property(x => x.LabelId)
                .HasColumnName(@"kLabel")
                .HasColumnType("int")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // The database sets this value and Entity Framework only reads it back. It is checked
            // on each update or delete, and a row changed by another writer makes the save fail.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .HasColumnType("timestamp")
                .IsRequired()
                .IsRowVersion()
                .IsFixedLength()
                .HasMaxLength(8)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.Rechnung_Rechnung)
                .WithMany(b => b.InvoiceLabels)
                .HasForeignKey(c => c.RechnungId);
        }
    }
}
