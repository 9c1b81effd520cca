/*
 * Maps the link table between orders and labels (tAuftragLabel) with the Entity Framework 6 fluent
 * configuration API, using "dbo" as the default schema. Each row pairs one order id with one label
 * id, and a row version column supports concurrency checks.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class OrderLabelConfiguration : EntityTypeConfiguration<Entities.OrderLabel>
    {
        public OrderLabelConfiguration() : this("dbo") { }

        public OrderLabelConfiguration(string schema)
        {
            ToTable($"{schema}.tAuftragLabel");
            // Because the key is composite, a given order and label pair can exist only once,
            // while each id on its own can appear in many rows.
            HasKey(x => new {x.AuftragId, x.LabelId});

            // Neither key part is generated by the database, so code must set both ids before an
            // insert.
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.LabelId).HasColumnName(@"kLabel").IsRequired().HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().HasColumnType("timestamp")
                .IsFixedLength().HasMaxLength(8).IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
