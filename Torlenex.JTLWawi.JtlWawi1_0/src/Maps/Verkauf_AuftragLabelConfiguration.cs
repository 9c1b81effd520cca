/*
 * Maps one label id per order onto tAuftragLabel in the given schema, defaulting to Verkauf, with
 * the order id as key.
 */
using JtlWawiDb = Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_AuftragLabelConfiguration : EntityTypeConfiguration<JtlWawiDb.Verkauf_AuftragLabel>
    {
        public Verkauf_AuftragLabelConfiguration()
            : this("Verkauf")
        {
        }

        public Verkauf_AuftragLabelConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragLabel");
            HasKey(x => x.AuftragId);

            // Not generated and shared with the order, so each order carries at most one LabelId
            // here, and the value must be an existing order's id.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.LabelId).HasColumnName("kLabel").IsRequired().HasColumnType("int");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            HasRequired(a => a.Verkauf_Auftrag).WithOptional(b => b.Verkauf_AuftragLabel);
        }
    }
}
