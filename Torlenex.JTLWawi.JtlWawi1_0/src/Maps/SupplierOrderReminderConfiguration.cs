/*
 * Maps supplier order reminders onto tLieferantenBestellungErinnerung for Entity Framework 6. Each
 * row has an identity key, nullable order, user and date columns, and a row version. No relations
 * are configured.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // SupplierOrderReminder
    public class SupplierOrderReminderConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SupplierOrderReminder>
    {
        public SupplierOrderReminderConfiguration() : this("dbo")
        { }

        public SupplierOrderReminderConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantenBestellungErinnerung");
            HasKey(x => x.LieferantenBestellungErinnerungId);
            
            Property(x => x.LieferantenBestellungErinnerungId).HasColumnName(@"kLieferantenBestellungErinnerung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Optional: these int columns accept null, so a reminder row can exist without an
            // order or a user.
            Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsOptional().HasColumnType("int");
            Property(x => x.Datum).HasColumnName(@"dDatum").IsOptional().HasColumnType("datetime");
            // Concurrency token computed by the database and checked on each update and delete.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }

}
