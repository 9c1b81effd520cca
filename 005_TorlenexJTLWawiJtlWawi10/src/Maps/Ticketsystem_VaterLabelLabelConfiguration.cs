/*
 * Maps the tVaterLabelLabel table, whose rows pair two label records through kVater and kLabel.
 * Each row has a database-generated identity key and a row version. The parameterless constructor
 * uses the "Ticketsystem" schema.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_VaterLabelLabelConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Ticketsystem_VaterLabelLabel>
    {
        public Ticketsystem_VaterLabelLabelConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_VaterLabelLabelConfiguration(string schema)
        {
            ToTable(schema + ".tVaterLabelLabel");
            HasKey(x => x.VaterLabelLabelId);

            Property(x => x.VaterLabelLabelId).HasColumnName(@"kVaterLabelLabel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.VaterId).HasColumnName(@"kVater").IsRequired().HasColumnType("int");
            Property(x => x.LabelId).HasColumnName(@"kLabel").IsRequired().HasColumnType("int");
            // This is a concurrency token: EF adds the loaded row version to the WHERE clause of
            // updates and deletes. If another writer changed the row, nothing matches and
            // SaveChanges throws. The server computes the value; EF reads it back and never writes
            // it.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            // Foreign keys
            HasRequired(a => a.Label_KLabel).WithMany(b => b.Ticketsystem_VaterLabelLabels_KLabel).HasForeignKey(c => c.LabelId);
            // Both foreign keys target the label entity, and each has its own collection on the
            // label side.
            HasRequired(a => a.Label_KVater).WithMany(b => b.Ticketsystem_VaterLabelLabels_KVater).HasForeignKey(c => c.VaterId);
        }
    }

}
#pragma warning restore 1591
