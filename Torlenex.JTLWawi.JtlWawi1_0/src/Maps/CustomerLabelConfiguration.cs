/*
 * Maps CustomerLabel onto tKundeLabel, a link table that assigns labels to customers. The key is
 * the customer and label Id pair, so each label can appear at most once per customer. No
 * navigations are configured here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class CustomerLabelConfiguration : EntityTypeConfiguration<CustomerLabel>
    {
        public CustomerLabelConfiguration()
            : this("dbo")
        {
        }

        public CustomerLabelConfiguration(string schema)
        {
            ToTable(schema + ".tKundeLabel");
            // A second row with the same customer and label pair cannot be saved, because it would
            // duplicate the primary key.
            HasKey(x => new { x.KundeId, x.LabelId });

            // Both key parts use None, so the caller supplies the existing customer and label Ids.
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.LabelId).HasColumnName("kLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
