/*
 * Maps the ShipmentPos entity, one line of a shipment package, onto the tVersandPos table in the
 * dbo schema or in a given schema. Each row is keyed by its package (kVersand) together with a
 * delivery slip position (kLieferscheinPos), and it stores the quantity shipped. InitializePartial
 * requires a DeliverySlipPos for every row. The reverse link to ShipmentPackage is set up in
 * ShipmentPackageConfiguration.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ShipmentPosConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.ShipmentPos>
    {
        /// <summary>
        /// Chains to the schema overload, so the default target is dbo.tVersandPos.
        /// </summary>
        public ShipmentPosConfiguration() : this("dbo")
        {
        }
        public ShipmentPosConfiguration(string schema)
        {
            ToTable(schema + ".tVersandPos");
            // A delivery slip position can appear at most once per package, because the key is the
            // pair of package and delivery slip position.
            HasKey(x => new { x.ShipmentId, x.DeliverySlipPosId });

            // Both key parts use None, so EF inserts the values the caller set; ShipmentId must be
            // the kVersand of an existing package.
            Property(x => x.ShipmentId)
               .HasColumnName(@"kVersand")
               .IsRequired()
               .HasColumnType("int")
               .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
               ;

            Property(x => x.DeliverySlipPosId)
               .HasColumnName(@"kLieferscheinPos")
               .IsRequired()
               .HasColumnType("int")
               .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
               ;

            // decimal(25,13) allows fractional quantities, so 2.5 is stored as 2.5000000000000.
            Property(x => x.Quantity)
               .HasColumnName(@"fAnzahl")
               .IsRequired()
               .HasColumnType("decimal")
               .HasPrecision(25, 13)
               ;

            Property(x => x.Rowversion)
               .HasColumnName(@"bRowversion")
               .IsRequired()
               .IsFixedLength()
               .HasColumnType("timestamp")
               .HasMaxLength(8)
               .IsRowVersion()   // required for Entity Framework Optimistic Concurrency. Can't use .IsConcurrencyToken() because byte[] can't be used in a 'where' statement
               .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)
               ;

            InitializePartial();
        }

        /// <summary>
        /// Every position must reference one delivery slip position through DeliverySlipPosId, and
        /// that entity has no collection back to these rows.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            HasRequired(x => x.DeliverySlipPos)
                .WithMany()
                .HasForeignKey(x => x.DeliverySlipPosId);
        }
    }
}
