/*
 * Maps tVaterLabelLabel rows, each linking the id in kVater to the id in kLabel, with a
 * database-generated identity key. A rowversion column guards against lost updates, and the two
 * ids are required foreign keys configured at the end, each with its own navigation and inverse
 * collection.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class Ticketsystem_VaterLabelLabelConfiguration : EntityTypeConfiguration<Entities.Ticketsystem_VaterLabelLabel>
    {
        public Ticketsystem_VaterLabelLabelConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_VaterLabelLabelConfiguration(string schema)
        {
            ToTable(schema + ".tVaterLabelLabel");
            HasKey(x => x.VaterLabelLabelId);

            Property(x => x.VaterLabelLabelId)
                .HasColumnName(@"kVaterLabelLabel")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.VaterId)
                .HasColumnName(@"kVater")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.LabelId)
                .HasColumnName(@"kLabel")
                .IsRequired()
                .HasColumnType("int");

            // bRowversion is an 8-byte timestamp the database changes on every write. As a row
            // version, Entity Framework adds its original value to the WHERE clause of updates and
            // deletes, and a mismatch makes SaveChanges throw a concurrency exception. Computed
            // means Entity Framework never writes it and reads it back after inserts and updates.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships  
            this.HasRequired(a => a.Label_KLabel)
                .WithMany(b => b.Ticketsystem_VaterLabelLabels_KLabel)
                .HasForeignKey(c => c.LabelId);

            // The second link has its own navigation, Label_KVater, and its own inverse
            // collection, so the two foreign keys on one row stay separate relationships.
            this.HasRequired(a => a.Label_KVater)
                .WithMany(b => b.Ticketsystem_VaterLabelLabels_KVater)
                .HasForeignKey(c => c.VaterId);
        }
    }

}
