/*
 * Maps Benutzerrechte onto the lower-case table tbenutzerrechte, in the dbo schema by default. The
 * three int columns are mapped as nullable, and only the row version is required.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class BenutzerrechteConfiguration : EntityTypeConfiguration<Benutzerrechte>
    {
        public BenutzerrechteConfiguration()
            : this("dbo")
        {
        }

        public BenutzerrechteConfiguration(string schema)
        {
            ToTable($"{schema}.tbenutzerrechte");
            HasKey(x => x.Rowversion);

            Property(x => x.BenutzerRechteId).HasColumnName("kBenutzerRechte").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Rechte).HasColumnName("nRechte").IsOptional().HasColumnType("int");
            // The server rewrites this eight-byte value on every change to the row; EF never
            // writes it and reads it back after saving.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
