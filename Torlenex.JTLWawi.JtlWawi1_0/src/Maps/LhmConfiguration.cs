/*
 * Maps the Lhm entity onto the tLHM table for Entity Framework 6. The constructor sets the table,
 * key and column types, then InitializePartial adds five optional many-to-one links to LhmTyp,
 * LhmStatus, WarenLager, WarenLagerPlatz and User. The database assigns the row id, and a
 * rowversion column gives the entity optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
#pragma warning disable 1591

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tLHM

    public class LhmConfiguration : EntityTypeConfiguration<Lhm>
    {
        public LhmConfiguration()
            : this("dbo")
        {
        }

        public LhmConfiguration(string schema)
        {
            // EF6 reads the part before the dot as the schema, so passing "sales" maps to
            // sales.tLHM.
            ToTable(schema + ".tLHM");
            HasKey(x => x.LhmId);

            Property(x => x.LhmId).HasColumnName("kLHM").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.LhmTypId).HasColumnName("kLHMTyp").IsOptional().HasColumnType("int");
            Property(x => x.LhmID).HasColumnName("cLHMId").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.Sperre).HasColumnName("nSperre").IsRequired().HasColumnType("intbool");
            Property(x => x.LhmStatusId).HasColumnName("kLHMStatus").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Bearbeitet).HasColumnName("dBearbeitet").IsOptional().HasColumnType("datetime");
            // The database computes this 8-byte value on every write, and EF adds it to UPDATE and
            // DELETE conditions, so saving a row that changed after it was loaded throws a
            // concurrency exception instead of overwriting it.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Foreign keys
            HasOptional(x => x.LhmTyp).WithMany().HasForeignKey(x => x.LhmTypId);
			// WithMany() with no argument gives the related types no collection back to Lhm, and
			// each nullable key lets an Lhm row exist without that link.
			HasOptional(x => x.LhmStatus).WithMany().HasForeignKey(x => x.LhmStatusId);
			HasOptional(x => x.WarenLager).WithMany().HasForeignKey(x => x.WarenlagerId);
            HasOptional(x => x.WarenLagerPlatz).WithMany().HasForeignKey(x => x.WarenLagerPlatzId);
			HasOptional(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
        }
    }

}
