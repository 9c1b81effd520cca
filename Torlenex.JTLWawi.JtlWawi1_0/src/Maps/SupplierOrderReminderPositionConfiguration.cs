/*
 * Maps reminder positions onto tLieferantenBestellungErinnerungPos for Entity Framework 6. Each
 * row holds an Anzahl keyed by reminder, order and position IDs together, plus a row version. No
 * relations are mapped here. The parameterless constructor uses the dbo schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // SupplierOrderReminderPosition
    public class SupplierOrderReminderPositionConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.SupplierOrderReminderPosition>
    {
        public SupplierOrderReminderPositionConfiguration() : this("dbo")
        { }

        public SupplierOrderReminderPositionConfiguration(string schema)
        {
            ToTable(schema + ".tLieferantenBestellungErinnerungPos");
            // Composite key: a position can appear only once per reminder and order, and EF tracks
            // rows by all three values together.
            HasKey(x => new { x.LieferantenBestellungErinnerungId, x.LieferantenBestellungId, x.LieferantenBestellungPosId });
            
            // None: nothing is generated, so the caller must supply all three IDs before insert,
            // and a repeated triple fails on save.
            Property(x => x.LieferantenBestellungErinnerungId).HasColumnName(@"kLieferantenBestellungErinnerung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.LieferantenBestellungId).HasColumnName(@"kLieferantenBestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.LieferantenBestellungPosId).HasColumnName(@"kLieferantenBestellungPos").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            // Uses the same decimal(25,13) as the order position amounts, with 13 digits after the
            // point.
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }

}
