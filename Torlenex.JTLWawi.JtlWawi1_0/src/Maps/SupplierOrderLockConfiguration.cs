/*
 * Maps supplier order locks onto tLieferantenBestellungLock for Entity Framework 6, with a
 * three-part key and no navigation properties. The parameterless constructor uses the dbo schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // SupplierOrderLock
    public class SupplierOrderLockConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SupplierOrderLock>
    {
        public SupplierOrderLockConfiguration() : this("dbo")
        { }

        public SupplierOrderLockConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantenBestellungLock");
            // A lock is identified by order, user and SperreDurch together, so one user may hold
            // several rows on one order as long as SperreDurch differs.
            HasKey(x => new { x.LieferantenBestellungId, x.BenutzerId, x.SperreDurch });
            
            // None: the database generates no key part, so all three must be set before inserting.
            Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // A tinyint stores only 0 to 255, so SperreDurch values must stay in that range.
            Property(x => x.SperreDurch).HasColumnName(@"nSperreDurch").IsRequired().HasColumnType("tinyint").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Zeitstempel).HasColumnName(@"dZeitstempel").IsRequired().HasColumnType("datetime");
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }

}
