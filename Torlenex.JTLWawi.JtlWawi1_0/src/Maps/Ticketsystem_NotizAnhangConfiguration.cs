/*
 * Maps the join between notes and attached files onto tNotizAnhang, with an identity key, required
 * note and attachment ids, a row-version concurrency column, and required links to the note and to
 * the File entity.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Ticketsystem_NotizAnhangConfiguration : EntityTypeConfiguration<Ticketsystem_NotizAnhang>
    {
        public Ticketsystem_NotizAnhangConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_NotizAnhangConfiguration(string schema)
        {
            this.ToTable(schema + ".tNotizAnhang");
            this.HasKey(x => x.NotizAnhangId);

            // Properties
            this.Property(x => x.NotizAnhangId).HasColumnName(@"kNotizAnhang").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.NotizId).HasColumnName(@"kNotiz").IsRequired().HasColumnType("int");
            this.Property(x => x.AnhangId).HasColumnName(@"kAnhang").IsRequired().HasColumnType("int");
            // SQL Server sets this 8-byte timestamp on each insert and update, and Entity
            // Framework reads it back. Updates and deletes compare the old value, so a row changed
            // in the meantime makes SaveChanges throw a concurrency exception.
            this.Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.File)
                   .WithMany(b => b.Ticketsystem_NotizAnhangs)
                   .HasForeignKey(c => c.AnhangId);
            this.HasRequired(a => a.Ticketsystem_Notiz)
                   .WithMany(b => b.Ticketsystem_NotizAnhangs)
                   .HasForeignKey(c => c.NotizId);
        }
    }
}
